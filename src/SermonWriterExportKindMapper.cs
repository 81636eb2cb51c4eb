using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Libronix.Utility;

namespace Lorvinix.SermonWriterApi
{
	/// <summary>
	/// Encapsulates mapping between string-based representation of interop export kinds
	/// and <c>SermonWriterExportKind</c> enums.
	/// </summary>
	public sealed class SermonWriterExportKindMapper
	{
		/// <summary>
		/// Maps a string-based export kind to a <c>SermonWriterExportKind</c> enum value.
		/// </summary>
		/// <param name="kind">The string-based export kind.</param>
		/// <returns>The equivalent <c>SermonWriterExportKind</c> value.</returns>
		public static SermonWriterExportKind Map(string kind)
		{
			// Lookup is ordinal and case-sensitive, so "Proclaim" is rejected while "proclaim" is
			// accepted.
			if (kind == null)
				throw new ArgumentNullException("kind");
			if (kind.Length == 0)
				throw new ArgumentException("kind must not be empty", "kind");

			SermonWriterExportKind enumKind;
			if (!s_mappings.TryGetValue(kind, out enumKind))
				throw new ArgumentException("kind is not a valid value", "kind");

			return enumKind;
		}

		/// <summary>
		/// Maps a <c>SermonWriterExportKind</c> enum value to a string-based export kind.
		/// </summary>
		/// <param name="kind">The <c>SermonWriterExportKind</c> value to convert.</param>
		/// <returns>The equivalent string-based export kind.</returns>
		public static string Map(SermonWriterExportKind kind)
		{
			// Only enum values listed in the table map back; an undefined cast value such as
			// (SermonWriterExportKind)99 throws.
			string exportKind;
			if (!s_reverseMappings.TryGetValue(kind, out exportKind))
				throw new ArgumentException("kind is not a valid value", "kind");

			return exportKind;
		}

		/// <summary>
		/// Indicates whether the specified string-based export kind is valid.
		/// </summary>
		/// <param name="kind">The string to assess for validity.</param>
		/// <returns><c>true</c> if the string is a valid export kind; otherwise, <c>false</c>.</returns>
		public static bool IsValidExportKind(string kind)
		{
			// This returns false instead of throwing for null, empty or unknown strings, so
			// callers can check before calling Map.
			return kind != null && s_mappings.ContainsKey(kind);
		}

		private static readonly ReadOnlyDictionary<string, SermonWriterExportKind> s_mappings = new Dictionary<string, SermonWriterExportKind>
		{
			{ "proclaim", SermonWriterExportKind.Proclaim },
			{ "sermon", SermonWriterExportKind.Sermon },
			{ "soundfaith", SermonWriterExportKind.SoundFaith },
		}.AsReadOnly();

		/// <summary>
		/// The reverse table is built from s_mappings and must be declared after it, because static
		/// fields initialize in textual order. ToDictionary throws if two strings ever map to the
		/// same enum value.
		/// </summary>
		private static readonly ReadOnlyDictionary<SermonWriterExportKind, string> s_reverseMappings = s_mappings.ToDictionary(x => x.Value, x => x.Key).AsReadOnly();
	}
}
