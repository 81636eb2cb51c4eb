using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Libronix.Utility;

namespace Lorvinix.SermonWriterApi
{
	/// <summary>
	/// Provides mapping functionality from <see cref="BlockKind"/> to <see cref="string"/>.
	/// </summary>
	public static class BlockKindMapper
	{
		/// <summary>
		/// Keys are the wire text for each block kind; lookup is case-sensitive, so "Heading1" is
		/// not valid.
		/// </summary>
		private static readonly ReadOnlyDictionary<string, BlockKind> s_mappings = new Dictionary<string, BlockKind>()
			{
				{ "normal", BlockKind.Normal },
				{ "heading1", BlockKind.Heading1 },
				{ "heading2", BlockKind.Heading2 },
				{ "heading3", BlockKind.Heading3 },
				{ "heading4", BlockKind.Heading4 },
				{ "heading5", BlockKind.Heading5 },
				{ "bullet", BlockKind.Bullet },
				{ "number", BlockKind.Number },
				{ "blockquote", BlockKind.Blockquote },
				{ "prompt", BlockKind.Prompt },
				{ "passage", BlockKind.Passage },
				{ "clipping", BlockKind.Clipping },
				{ "illustration", BlockKind.Illustration },
			}.AsReadOnly();

		/// <summary>
		/// Each BlockKind must appear only once in the forward table, or inverting it throws when
		/// the type is first used.
		/// </summary>
		private static readonly ReadOnlyDictionary<BlockKind, string> s_reverseMappings =
			s_mappings.ToDictionary(x => x.Value, x => x.Key).AsReadOnly();

		/// <summary>
		/// Maps the specified mapping to a <see cref="BlockKind"/>.
		/// </summary>
		/// <param name="kind"></param>
		/// <returns></returns>
		public static BlockKind Map(string kind)
		{
			// Null and empty text throw before lookup so each case reports its own exception type.
			if (kind == null)
				throw new ArgumentNullException("kind");

			if (kind.Length == 0)
				throw new ArgumentException("kind must not be empty", "kind");

			BlockKind blockKind;
			// Any other unknown text, including a differently cased name, throws rather than
			// defaulting to Normal.
			if (!s_mappings.TryGetValue(kind, out blockKind))
				throw new ArgumentException("kind is not a valid value", "kind");

			return blockKind;
		}

		/// <summary>
		/// Maps the specified <see cref="BlockKind"/> to a <see cref="string"/>.
		/// </summary>
		/// <param name="kind"></param>
		/// <returns></returns>
		public static string Map(BlockKind kind)
		{
			string mapping;
			if (!s_reverseMappings.TryGetValue(kind, out mapping))
				throw new ArgumentException("kind is not a valid value", "kind");

			return mapping;
		}

		/// <summary>
		/// Indicates whether the specified kind corresponds to a valid <see cref="BlockKind"/>.
		/// </summary>
		/// <param name="kind">The kind.</param>
		/// <returns><c>true</c> if the kind is a valid value; otherwise <c>false</c>.</returns>
		public static bool IsValidBlockKind(string kind)
		{
			// Returns false for null instead of throwing, so callers can check untrusted text
			// before calling Map.
			return kind != null && s_mappings.ContainsKey(kind);
		}
	}
}
