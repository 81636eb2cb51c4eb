/*
 * Unit tests for the sync item types (document heading, content block and tombstone), covering
 * their ids, argument checks and content comparison. The Heading and Block factories build fully
 * valid items. Their optional parameters each change one input, so every assertion tests a single
 * field against an otherwise identical item. All items share the same media and the fixed
 * s_modified timestamp.
 */
using System;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Lorvinix.SermonWriterApi.Tests
{
	public class SyncItemTests
	{
		[Fact]
		public void HeadingCarriesTheRenderedIdAndComparesContent()
		{
			var heading = Heading();
			Assert.Equal("42", heading.Id);
			// Id is the text form of the SyncId passed in, here the bare document id.
			Assert.Equal(SyncId.Parse("42"), heading.SyncId);
			Assert.False(heading.IsDeleted);

			Assert.True(heading.IsContentEquivalentTo(Heading()));
			Assert.False(heading.IsContentEquivalentTo(Heading(exportId: "drive-89")));
			Assert.False(heading.IsContentEquivalentTo(Heading(title: "Hope")));
			// A different group id still counts as equivalent content, unlike a different export
			// id or title.
			Assert.True(heading.IsContentEquivalentTo(Heading(groupId: 8)));
			Assert.False(heading.IsContentEquivalentTo(Block()));
		}

		[Fact]
		public void HeadingChecksItsText()
		{
			// A null title raises the null-specific exception, and an empty one raises a plain
			// ArgumentException, both naming the parameter.
			Assert.Equal("title", Assert.Throws<ArgumentNullException>(() => Heading(title: null)).ParamName);
			Assert.Equal("title", Assert.Throws<ArgumentException>(() => Heading(title: "")).ParamName);
			// Title and series allow at most 500 characters, so 501 throws while 500 passes below.
			// Language fails at 51.
			Assert.Throws<ArgumentException>(() => Heading(title: new string('t', 501)));
			Assert.Throws<ArgumentException>(() => Heading(series: new string('s', 501)));
			Assert.Throws<ArgumentException>(() => Heading(language: new string('l', 51)));
			// A heading needs a bare document id, so a block-shaped path is rejected.
			Assert.Equal("syncId", Assert.Throws<ArgumentException>(() => Heading(syncId: SyncId.Parse("42/blocks/b7"))).ParamName);
			Assert.Equal(500, Heading(title: new string('t', 500), series: new string('s', 500)).Title.Length);
		}

		[Fact]
		public void BlockIsBuiltWithItsChecksAndComparesContent()
		{
			var block = Block();
			Assert.Equal("42/blocks/b7", block.Id);
			Assert.False(block.IsContentEquivalentTo(Block(style: "Other")));
			Assert.False(block.IsContentEquivalentTo(Block(content: "Other")));
			// The default slide group lists block "b8", so listing "b9" instead counts as a
			// content change.
			Assert.False(block.IsContentEquivalentTo(Block(blockId: "b9")));
			Assert.False(block.IsContentEquivalentTo(Heading()));

			Assert.Equal("syncId", Assert.Throws<ArgumentException>(() => Block(syncId: SyncId.Parse("42"))).ParamName);
			Assert.Throws<ArgumentException>(() => Block(kind: null));
			// The default "normal" passes but "Normal" throws, so kind is matched
			// case-sensitively.
			Assert.Throws<ArgumentException>(() => Block(kind: "Normal"));
		}

		[Fact]
		public void PassageAndClippingBelongOnlyToTheirKinds()
		{
			var resource = new ResourceInfo("LLS:ESV", null, "ESV", null);
			var passage = new Passage(resource, "John 3:16", null);
			var clipping = new Clipping(resource, "John 3", null, null);

			Assert.Equal(passage, Block(kind: "passage", passage: passage).Passage);
			Assert.Equal(clipping, Block(kind: "clipping", clipping: clipping).Clipping);
			// A passage block must carry a passage, and a normal block must not. Clippings follow
			// the same rule below.
			Assert.Equal("passage", Assert.Throws<ArgumentException>(() => Block(kind: "passage")).ParamName);
			Assert.Equal("passage", Assert.Throws<ArgumentException>(() => Block(passage: passage)).ParamName);
			Assert.Equal("clipping", Assert.Throws<ArgumentException>(() => Block(kind: "clipping")).ParamName);
			Assert.Equal("clipping", Assert.Throws<ArgumentException>(() => Block(clipping: clipping)).ParamName);
			// Passages are compared by value, so separately built but equal objects still match.
			Assert.True(Block(kind: "passage", passage: passage).IsContentEquivalentTo(
				Block(kind: "passage", passage: new Passage(new ResourceInfo("LLS:ESV", null, "ESV", null), "John 3:16", null))));
		}

		[Fact]
		public void TombstoneIsDeletedAndCannotCompareContent()
		{
			var tombstone = new TombstoneSyncItem(SyncId.Parse("42/blocks/b7"), 4, 1, s_modified);
			Assert.True(tombstone.IsDeleted);
			Assert.Equal("42/blocks/b7", tombstone.Id);
			// Tombstones have no content, so comparison throws even against the same instance.
			Assert.Throws<NotSupportedException>(() => tombstone.IsContentEquivalentTo(tombstone));
		}

		/// <summary>
		/// Default values give a valid heading. Null syncId falls back to document "42".
		/// </summary>
		static DocumentHeadingSyncItem Heading(string title = "Grace", string series = "Advent", string language = "en",
			string exportId = "drive-88", int? groupId = 7, SyncId syncId = null)
		{
			var date = new DateTime(2026, 1, 4);
			return new DocumentHeadingSyncItem(syncId ?? SyncId.Parse("42"), false, 3, 1, s_modified, title, groupId, null,
				new AuthorInfo("Ann", 5), new ChurchInfo("First Church", null), series, date,
				new DocumentTagsInfo(new[] { "John 3:16" }, null), new[] { "general" }, "notes", "description",
				new HeadingSlideGroupInfo(Media(), false), null, false, new LectionaryInfo("LLS:RCL", "John 3", "Sunday", "Advent", "A"),
				new[] { new ExportInfo(SermonWriterExportKind.Proclaim, exportId, date, null) },
				new[] { new OccasionInfo(date, "Main", "Morning") },
				new AutoPublishInfo(new DateTime(2026, 1, 4, 0, 0, 0, DateTimeKind.Utc), 5, "Ann", true), language, 2, null);
		}

		/// <summary>
		/// Defaults give a normal block at "42/blocks/b7" whose slide group lists blockId.
		/// </summary>
		static BlockSyncItem Block(string kind = "normal", Passage passage = null, Clipping clipping = null,
			string content = "Text", string style = null, string blockId = "b8", SyncId syncId = null)
		{
			return new BlockSyncItem(syncId ?? SyncId.Parse("42/blocks/b7"), false, 3, 1, s_modified, kind, false, false, true, 0,
				content, style, passage, clipping, null, null, 100, new[] { new SlideGroupInfo(Media(), new[] { blockId }, false) }, 2, "{}");
		}

		static MediaInfo Media()
		{
			return new MediaInfo("m1", "Image/JPEG", JObject.Parse("{\"width\":640}"));
		}

		/// <summary>
		/// A fixed timestamp keeps items from separate factory calls comparable.
		/// </summary>
		static readonly DateTimeOffset s_modified = new DateTimeOffset(2026, 1, 4, 9, 0, 0, TimeSpan.Zero);
	}
}
