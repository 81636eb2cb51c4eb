/*
 * Tests the heading metadata values. Each constructor checks its arguments and names the parameter
 * that fails, and IsEquivalentTo compares by content with every field counted. Dates compare
 * differently by type: auto-publish dates refuse a Local kind and compare to the whole second,
 * while export dates compare to the tick. Tags treat a null list as empty but keep their order.
 */
using System;
using Xunit;

namespace Lorvinix.SermonWriterApi.Tests
{
	public class HeadingMetadataTests
	{
		[Fact]
		public void MetadataValuesCheckTheirArgumentsAndCompareByContent()
		{
			var date = new DateTime(2026, 1, 4, 12, 0, 0, DateTimeKind.Utc);
			Assert.True(new AuthorInfo("Ann", 5).IsEquivalentTo(new AuthorInfo("Ann", 5)));
			Assert.True(new ChurchInfo("First", null).IsEquivalentTo(new ChurchInfo("First", null)));
			Assert.True(new AutoPublishInfo(date, 5, "Ann", true).IsEquivalentTo(new AutoPublishInfo(date, 5, "Ann", true)));
			Assert.True(new ExportInfo(SermonWriterExportKind.Sermon, "d1", date, "m").IsEquivalentTo(new ExportInfo(SermonWriterExportKind.Sermon, "d1", date, "m")));
			Assert.True(new LectionaryInfo("r", "John 3", "d", "s", "A").IsEquivalentTo(new LectionaryInfo("r", "John 3", "d", "s", "A")));
			Assert.True(new OccasionInfo(date, "Main", "Morning").IsEquivalentTo(new OccasionInfo(date, "Main", "Morning")));
			Assert.True(new DocumentTagsInfo(new[] { "a" }, new[] { "b" }).IsEquivalentTo(new DocumentTagsInfo(new[] { "a" }, new[] { "b" })));
			Assert.Throws<ArgumentNullException>(() => new AuthorInfo(null, 5));
			// Only the kind differs from the accepted date: SpecifyKind keeps the ticks and marks
			// them Local, and that alone makes the constructor throw.
			Assert.Throws<ArgumentException>(() => new AutoPublishInfo(DateTime.SpecifyKind(date, DateTimeKind.Local), 5, "Ann", true));
		}

		[Fact]
		public void NamesAndTitlesAreRequiredUpToTheirLimits()
		{
			// An empty name throws ArgumentException naming "name", unlike null, which throws
			// ArgumentNullException. 101 characters is one past the 100-character limit checked
			// next.
			Assert.Equal("name", Assert.Throws<ArgumentException>(() => new AuthorInfo("", 5)).ParamName);
			Assert.Throws<ArgumentException>(() => new AuthorInfo(new string('a', 101), 5));
			Assert.Equal(100, new AuthorInfo(new string('a', 100), null).Name.Length);

			// Church titles allow up to 500 characters. Null and empty both name "title" but throw
			// different exception types.
			Assert.Equal("title", Assert.Throws<ArgumentNullException>(() => new ChurchInfo(null, 1)).ParamName);
			Assert.Equal("title", Assert.Throws<ArgumentException>(() => new ChurchInfo("", 1)).ParamName);
			Assert.Throws<ArgumentException>(() => new ChurchInfo(new string('c', 501), 1));
			Assert.Equal(500, new ChurchInfo(new string('c', 500), 1).Title.Length);

			var date = new DateTime(2026, 1, 4, 12, 0, 0, DateTimeKind.Utc);
			// Unlike the author's name, the auto-publish author name is optional: null is kept,
			// and only an overlong name is refused.
			Assert.Null(new AutoPublishInfo(date, 5, null, false).AuthorName);
			Assert.Throws<ArgumentException>(() => new AutoPublishInfo(date, 5, new string('a', 101), false));

			Assert.Equal("id", Assert.Throws<ArgumentNullException>(() => new ExportInfo(SermonWriterExportKind.Sermon, null, date, null)).ParamName);
			// A single space is refused too, so the id check rejects white space, not just
			// emptiness.
			Assert.Equal("id", Assert.Throws<ArgumentException>(() => new ExportInfo(SermonWriterExportKind.Sermon, " ", date, null)).ParamName);
		}

		[Fact]
		public void EveryFieldTakesPartInEquivalence()
		{
			Assert.False(new AuthorInfo("Ann", 5).IsEquivalentTo(new AuthorInfo("Ann", null)));
			// Comparing with null gives false rather than throwing.
			Assert.False(new AuthorInfo("Ann", 5).IsEquivalentTo(null));
			Assert.False(new ChurchInfo("First", 1).IsEquivalentTo(new ChurchInfo("First", 2)));
			// Reference text compares case-sensitively: "John 3" and "john 3" differ.
			Assert.False(new LectionaryInfo("r", "John 3", "d", "s", "A").IsEquivalentTo(new LectionaryInfo("r", "john 3", "d", "s", "A")));
			// A null date differs from any date, while occasions with all fields null still match
			// each other.
			Assert.False(new OccasionInfo(null, "Main", "Morning").IsEquivalentTo(new OccasionInfo(new DateTime(2026, 1, 4), "Main", "Morning")));
			Assert.True(new OccasionInfo(null, null, null).IsEquivalentTo(new OccasionInfo(null, null, null)));

			var date = new DateTime(2026, 1, 4, 12, 0, 0, DateTimeKind.Utc);
			Assert.False(new ExportInfo(SermonWriterExportKind.Sermon, "d1", date, null).IsEquivalentTo(new ExportInfo(SermonWriterExportKind.Proclaim, "d1", date, null)));
			// One millisecond apart is enough for export dates to differ, unlike the auto-publish
			// dates below, which compare to the second.
			Assert.False(new ExportInfo(SermonWriterExportKind.Sermon, "d1", date, null).IsEquivalentTo(new ExportInfo(SermonWriterExportKind.Sermon, "d1", date.AddMilliseconds(1), null)));
		}

		[Fact]
		public void AutoPublishDatesCompareToTheSecond()
		{
			var date = new DateTime(2026, 1, 4, 12, 0, 0, DateTimeKind.Utc);
			var info = new AutoPublishInfo(date, 5, "Ann", true);
			// 400 ms later is still within 12:00:00, so the whole-second comparison counts it as
			// equal. One second later crosses into 12:00:01 and differs.
			Assert.True(info.IsEquivalentTo(new AutoPublishInfo(date.AddMilliseconds(400), 5, "Ann", true)));
			Assert.False(info.IsEquivalentTo(new AutoPublishInfo(date.AddSeconds(1), 5, "Ann", true)));
			Assert.False(info.IsEquivalentTo(new AutoPublishInfo(date, 5, "Ann", false)));
		}

		[Fact]
		public void TagsTreatNullAsEmptyAndKeepTheirOrder()
		{
			// A null first list matches an empty one, but the same tags in swapped order do not
			// match.
			var tags = new DocumentTagsInfo(null, new[] { "grace", "hope" });
			Assert.True(tags.IsEquivalentTo(new DocumentTagsInfo(new string[0], new[] { "grace", "hope" })));
			Assert.False(tags.IsEquivalentTo(new DocumentTagsInfo(null, new[] { "hope", "grace" })));
		}
	}
}
