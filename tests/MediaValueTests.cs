/*
 * Tests the media and slide-group values. Media needs a non-empty id and kind and non-null JSON
 * data, and compares its data by content, so separately parsed equal objects match while a changed
 * number does not. Slide groups require media, copy their block IDs when built, and compare those
 * IDs in order.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Lorvinix.SermonWriterApi.Tests
{
	public class MediaValueTests
	{
		[Fact]
		public void MediaAndSlideValuesCompareJsonDataByContent()
		{
			var media = Media("{\"width\":640,\"tags\":[\"a\"]}");
			Assert.True(media.IsEquivalentTo(Media("{\"width\":640,\"tags\":[\"a\"]}")));
			// Data that differs only in 640 against 641 is enough to break equivalence.
			Assert.False(media.IsEquivalentTo(Media("{\"width\":641,\"tags\":[\"a\"]}")));
			Assert.True(new HeadingSlideGroupInfo(media, true).IsEquivalentTo(new HeadingSlideGroupInfo(Media("{\"width\":640,\"tags\":[\"a\"]}"), true)));
			Assert.True(new SlideGroupInfo(media, new[] { "b8" }, false).IsEquivalentTo(new SlideGroupInfo(Media("{\"width\":640,\"tags\":[\"a\"]}"), new[] { "b8" }, false)));
			Assert.Equal("media", Assert.Throws<ArgumentNullException>(() => new SlideGroupInfo(null, null, false)).ParamName);
		}

		[Fact]
		public void MediaNeedsAnIdAKindAndData()
		{
			Assert.Equal("id", Assert.Throws<ArgumentNullException>(() => new MediaInfo(null, "k", new JObject())).ParamName);
			Assert.Equal("id", Assert.Throws<ArgumentException>(() => new MediaInfo("", "k", new JObject())).ParamName);
			Assert.Equal("kind", Assert.Throws<ArgumentNullException>(() => new MediaInfo("m", null, new JObject())).ParamName);
			Assert.Equal("kind", Assert.Throws<ArgumentException>(() => new MediaInfo("m", "", new JObject())).ParamName);
			Assert.Equal("data", Assert.Throws<ArgumentNullException>(() => new MediaInfo("m", "k", null)).ParamName);
			Assert.Equal("media", Assert.Throws<ArgumentNullException>(() => new HeadingSlideGroupInfo(null, false)).ParamName);
			// The flag counts too: the same media with true against false is not equivalent.
			Assert.False(new HeadingSlideGroupInfo(Media("{}"), true).IsEquivalentTo(new HeadingSlideGroupInfo(Media("{}"), false)));
		}

		[Fact]
		public void SlideGroupsCopyTheirBlockIdsAndCompareThemInOrder()
		{
			var ids = new List<string> { "b8", "b9" };
			var group = new SlideGroupInfo(Media("{}"), ids, false);
			// Adding to the source list after construction leaves the group's IDs unchanged, which
			// shows the constructor kept a copy.
			ids.Add("b10");
			Assert.Equal(new[] { "b8", "b9" }, group.AdditionalBlockIds);
			Assert.False(group.IsEquivalentTo(new SlideGroupInfo(Media("{}"), new[] { "b9", "b8" }, false)));
			// A null ID list stays null rather than becoming empty.
			Assert.Null(new SlideGroupInfo(Media("{}"), null, false).AdditionalBlockIds);
		}

		static MediaInfo Media(string json)
		{
			// Each call parses the JSON afresh, so no equivalence check here rests on two values
			// sharing one JObject.
			return new MediaInfo("m1", "Image/JPEG", JObject.Parse(json));
		}
	}
}
