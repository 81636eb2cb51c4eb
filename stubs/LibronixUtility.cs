// Stand-in for the outside library Libronix.Utility, which no registry serves: only the members
// that the src files call, written from those callers. The real library replaces it.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;

namespace Libronix.Utility
{
	/// <summary>
	/// Implemented by types whose instances can be compared by content.
	/// </summary>
	public interface IHasEquivalence<T>
	{
		/// <summary>
		/// Determines whether this instance is equivalent to the specified other instance.
		/// </summary>
		bool IsEquivalentTo(T other);
	}

	/// <summary>
	/// Compares values and sequences of values that implement <see cref="IHasEquivalence{T}"/>.
	/// </summary>
	public static class Equivalence
	{
		/// <summary>
		/// True when both are null, false when only one is, else whether they are equivalent.
		/// </summary>
		public static bool AreEquivalent<T>(T first, T second)
			where T : class, IHasEquivalence<T>
		{
			if (first == null || second == null)
				return first == null && second == null;

			return first.IsEquivalentTo(second);
		}

		/// <summary>
		/// True when both are null, false when only one is, else whether they have the same count
		/// and are equivalent pairwise, in order.
		/// </summary>
		public static bool AreSequencesEquivalent<T>(IEnumerable<T> first, IEnumerable<T> second)
			where T : class, IHasEquivalence<T>
		{
			if (first == null || second == null)
				return first == null && second == null;

			var firstList = first.ToList();
			var secondList = second.ToList();
			return firstList.Count == secondList.Count && firstList.Zip(secondList, AreEquivalent).All(x => x);
		}
	}

	/// <summary>
	/// Provides string helpers.
	/// </summary>
	public static class StringUtility
	{
		/// <summary>
		/// Formats the string with the invariant culture.
		/// </summary>
		public static string FormatInvariant(this string format, params object[] args)
		{
			return string.Format(CultureInfo.InvariantCulture, format, args);
		}

		/// <summary>
		/// Indicates whether the string is null, empty or only white space.
		/// </summary>
		public static bool IsNullOrWhiteSpace(this string value)
		{
			return string.IsNullOrWhiteSpace(value);
		}

		/// <summary>
		/// Indicates whether the string is null or empty.
		/// </summary>
		public static bool IsNullOrEmpty(string value)
		{
			return string.IsNullOrEmpty(value);
		}
	}

	/// <summary>
	/// Provides sequence helpers.
	/// </summary>
	public static class EnumerableUtility
	{
		/// <summary>
		/// Copies the sequence into a read-only collection.
		/// </summary>
		public static ReadOnlyCollection<T> ToReadOnlyCollection<T>(this IEnumerable<T> source)
		{
			return source.ToList().AsReadOnly();
		}

		/// <summary>
		/// Returns the sequence, or an empty one for null.
		/// </summary>
		public static IEnumerable<T> EmptyIfNull<T>(this IEnumerable<T> source)
		{
			return source ?? Enumerable.Empty<T>();
		}

		/// <summary>
		/// True when both are null, false when only one is, else whether they hold equal elements in
		/// the same order.
		/// </summary>
		public static bool AreEqual<T>(this IEnumerable<T> first, IEnumerable<T> second)
		{
			if (first == null || second == null)
				return first == null && second == null;

			return first.SequenceEqual(second);
		}
	}

	/// <summary>
	/// Combines hash codes.
	/// </summary>
	public static class HashCodeUtility
	{
		/// <summary>
		/// Combines two hash codes.
		/// </summary>
		public static int CombineHashCodes(int hashCode1, int hashCode2)
		{
			return HashCode.Combine(hashCode1, hashCode2);
		}

		/// <summary>
		/// Combines three hash codes.
		/// </summary>
		public static int CombineHashCodes(int hashCode1, int hashCode2, int hashCode3)
		{
			return HashCode.Combine(hashCode1, hashCode2, hashCode3);
		}
	}

	/// <summary>
	/// Provides <see cref="DateTime"/> helpers.
	/// </summary>
	public static class DateTimeUtility
	{
		/// <summary>
		/// Indicates whether both dates fall in the same whole second.
		/// </summary>
		public static bool AreSameSecond(this DateTime first, DateTime second)
		{
			return first.Ticks / TimeSpan.TicksPerSecond == second.Ticks / TimeSpan.TicksPerSecond;
		}
	}
}
