/*
 * Tests the sync ID value. A document heading ID is a bare digit string, and a block ID adds
 * "/blocks/" and a block ID. Parse throws naming "syncId", TryParse returns null for malformed
 * text, and the Create methods check each part. Equality keeps the doc ID as text, so leading
 * zeros matter, and it ignores a heading's secondary ID.
 */
using System;
using Xunit;

namespace Lorvinix.SermonWriterApi.Tests
{
	public class SyncIdTests
	{
		[Fact]
		public void ParsesCreatesAndRendersHeadingAndBlockIds()
		{
			var heading = SyncId.Parse("123");
			Assert.Equal(SyncItemKind.DocumentHeading, heading.Kind);
			Assert.Equal("123", heading.DocId);
			Assert.Null(heading.BlockId);
			Assert.Equal("123", heading.Render());
			// Parsing and the factory give equal values for the same heading.
			Assert.Equal(SyncId.CreateHeadingId("123"), heading);

			var block = SyncId.TryParse("123/blocks/abc");
			Assert.Equal(SyncItemKind.Block, block.Kind);
			Assert.Equal("abc", block.BlockId);
			Assert.Equal("123/blocks/abc", block.Render());
			var created = SyncId.CreateBlockId("123", "abc");
			Assert.Equal(created, block);
			// Equal IDs must also hash alike, or hash-based collections would treat them as
			// different keys.
			Assert.Equal(created.GetHashCode(), block.GetHashCode());
			Assert.NotEqual(heading, block);
		}

		[Theory]
		[InlineData(null)]
		[InlineData(" ")]
		[InlineData("12a")]
		[InlineData("-1")]
		[InlineData("1/verses/2")]
		[InlineData("1/blocks")]
		[InlineData("1/blocks/a/b")]
		[InlineData("1/blocks/")]
		public void TryParseRejectsMalformedIds(string text)
		{
			// Each case fails at one point: blank text, a letter or a minus sign in the doc ID, a
			// segment other than "blocks", or a block part that is missing, extra or empty.
			Assert.Null(SyncId.TryParse(text));
		}

		[Fact]
		public void ParseThrowsNamingTheArgument()
		{
			Assert.Equal("syncId", Assert.Throws<ArgumentNullException>(() => SyncId.Parse(null)).ParamName);
			Assert.Equal("syncId", Assert.Throws<ArgumentException>(() => SyncId.Parse("1/verses/2")).ParamName);
		}

		[Fact]
		public void CreateChecksEachId()
		{
			Assert.Equal("docId", Assert.Throws<ArgumentNullException>(() => SyncId.CreateHeadingId(null)).ParamName);
			Assert.Equal("docId", Assert.Throws<ArgumentException>(() => SyncId.CreateHeadingId("")).ParamName);
			Assert.Equal("docId", Assert.Throws<ArgumentException>(() => SyncId.CreateBlockId(" ", "b")).ParamName);
			Assert.Equal("blockId", Assert.Throws<ArgumentNullException>(() => SyncId.CreateBlockId("1", null)).ParamName);
			Assert.Equal("blockId", Assert.Throws<ArgumentException>(() => SyncId.CreateBlockId("1", "")).ParamName);
			Assert.Equal("blockId", Assert.Throws<ArgumentException>(() => SyncId.CreateBlockId("1", " ")).ParamName);
		}

		[Fact]
		public void EqualityKeepsTheDocIdTextAndIgnoresAHeadingsSecondaryId()
		{
			// Doc IDs compare as text, so "007" and "7" differ.
			Assert.NotEqual(SyncId.Parse("007"), SyncId.Parse("7"));
			Assert.NotEqual(SyncId.CreateBlockId("1", "a"), SyncId.CreateBlockId("1", "b"));
			Assert.False(SyncId.Parse("7").Equals((object) "7"));

			// The third argument is left out of a heading's equality, hash and rendered form.
			var withSecondary = new SyncId(SyncItemKind.DocumentHeading, "7", "x");
			Assert.Equal(SyncId.Parse("7"), withSecondary);
			Assert.Equal(SyncId.Parse("7").GetHashCode(), withSecondary.GetHashCode());
			Assert.Equal("7", withSecondary.Render());
		}
	}
}
