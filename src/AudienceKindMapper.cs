using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Libronix.Utility;

namespace Lorvinix.SermonWriterApi
{
	/// <summary>
	/// Provides mapping functionality from <see cref="AudienceKind"/> to <see cref="string"/>.
	/// </summary>
	public sealed class AudienceKindMapper
	{
		/// <summary>
		/// Keys are the wire text for each audience kind and are case-sensitive, so "YouthGroup" or
		/// "Kids" would not match.
		/// </summary>
		private static readonly ReadOnlyDictionary<string, AudienceKind> s_mappings = new Dictionary<string, AudienceKind>()
			{
				{ "conference", AudienceKind.Conference },
				{ "general", AudienceKind.General },
				{ "kids", AudienceKind.Kids },
				{ "men", AudienceKind.Men },
				{ "other", AudienceKind.Other },
				{ "women", AudienceKind.Women },
				{ "youthGroup", AudienceKind.YouthGroup },
			}.AsReadOnly();

		/// <summary>
		/// Built by inverting the forward table, so each kind must appear once; a duplicate value
		/// would make ToDictionary throw when the type is first used.
		/// </summary>
		private static readonly ReadOnlyDictionary<AudienceKind, string> s_reverseMappings =
			s_mappings.ToDictionary(x => x.Value, x => x.Key).AsReadOnly();

		/// <summary>
		/// Maps the specified <see cref="AudienceKind"/> to a <see cref="string"/>.
		/// </summary>
		/// <param name="kind"></param>
		/// <returns></returns>
		public static string Map(AudienceKind kind)
		{
			string mapping;
			// An AudienceKind value absent from the table, such as a cast integer, is rejected
			// here rather than mapped to null.
			if (!s_reverseMappings.TryGetValue(kind, out mapping))
				throw new ArgumentException("kind is not a valid value", "kind");

			return mapping;
		}
	}
}
