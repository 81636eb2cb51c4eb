/*
 * Tests the scripture and clipping values and the resource they point to. Each constructor checks
 * required fields and text lengths, naming the parameter that fails. IsEquivalentTo compares every
 * field, and nested values such as the resource and the passage options are compared by content. A
 * passage may have every field null, but clippings need a resource and a text range, and editable
 * values need a group ID.
 */
using System;
using Xunit;

namespace Lorvinix.SermonWriterApi.Tests
{
	public class ScriptureValueTests
	{
		[Fact]
		public void ScriptureAndClippingValuesCheckTheirArgumentsAndCompareByContent()
		{
			// These options are built apart from the copy they are compared with, so the match
			// shows that options compare by content.
			var options = new PassageOptions("Plain", true, null, false);
			Assert.True(new Passage(Resource(), "John 3:16", options).IsEquivalentTo(new Passage(Resource(), "John 3:16", new PassageOptions("Plain", true, null, false))));
			Assert.True(new Clipping(Resource(), "John 3", "p", "t").IsEquivalentTo(new Clipping(Resource(), "John 3", "p", "t")));
			Assert.True(new EditablePassage(Resource(), "John 3:16", true, "b7", null).IsEquivalentTo(new EditablePassage(Resource(), "John 3:16", true, "b7", null)));
			Assert.True(new EditableClipping(Resource(), "John 3", "p", "t", null, "b7").IsEquivalentTo(new EditableClipping(Resource(), "John 3", "p", "t", null, "b7")));
			// A 51-character reference is one past the passage's 50-character limit.
			Assert.Throws<ArgumentException>(() => new Passage(Resource(), new string('r', 51), null));
		}

		[Fact]
		public void ResourceIdIsRequiredAndOtherTextsAreLimited()
		{
			Assert.Equal("id", Assert.Throws<ArgumentNullException>(() => new ResourceInfo(null, null, null, null)).ParamName);
			Assert.Equal("id", Assert.Throws<ArgumentException>(() => new ResourceInfo("", null, null, null)).ParamName);
			Assert.Throws<ArgumentException>(() => new ResourceInfo(new string('i', 51), null, null, null));
			// An empty title and an empty abbreviated title are accepted, unlike an empty version,
			// which the next line shows being refused.
			Assert.Equal(50, new ResourceInfo(new string('i', 50), null, "", "").Id.Length);
			Assert.Equal("version", Assert.Throws<ArgumentException>(() => new ResourceInfo("r", "", null, null)).ParamName);
			Assert.Equal("title", Assert.Throws<ArgumentException>(() => new ResourceInfo("r", null, new string('t', 501), null)).ParamName);
			Assert.Equal("abbreviatedTitle", Assert.Throws<ArgumentException>(() => new ResourceInfo("r", null, null, new string('t', 501))).ParamName);
			// The resources differ only in version, "2" against null, and that alone makes them
			// not equivalent.
			Assert.False(Resource().IsEquivalentTo(new ResourceInfo("LLS:ESV", "2", "ESV", null)));
		}

		[Fact]
		public void PassageOptionsKeepNullApartFromFalse()
		{
			Assert.Equal("styleName", Assert.Throws<ArgumentException>(() => new PassageOptions("", null, null, null)).ParamName);
			Assert.Equal("styleName", Assert.Throws<ArgumentException>(() => new PassageOptions(new string('s', 101), null, null, null)).ParamName);
			// Null and false are distinct values for this nullable flag, so these options differ.
			Assert.False(new PassageOptions(null, null, null, null).IsEquivalentTo(new PassageOptions(null, false, null, null)));
			Assert.True(new Passage(null, null, null).IsEquivalentTo(new Passage(null, null, null)));
			// Null options and options with every field null are not equivalent.
			Assert.False(new Passage(null, null, null).IsEquivalentTo(new Passage(null, null, new PassageOptions(null, null, null, null))));
		}

		[Fact]
		public void ClippingsNeedAResourceAndATextRange()
		{
			Assert.Equal("resource", Assert.Throws<ArgumentNullException>(() => new Clipping(null, "John 3", null, null)).ParamName);
			Assert.Equal("textRange", Assert.Throws<ArgumentNullException>(() => new Clipping(Resource(), null, null, null)).ParamName);
			Assert.Equal("textRange", Assert.Throws<ArgumentException>(() => new Clipping(Resource(), "", null, null)).ParamName);
			// The text range and the next text each allow up to 2000 characters, and the last text
			// allows up to 500.
			Assert.Throws<ArgumentException>(() => new Clipping(Resource(), new string('r', 2001), null, null));
			Assert.Throws<ArgumentException>(() => new Clipping(Resource(), "John 3", new string('p', 2001), null));
			Assert.Throws<ArgumentException>(() => new Clipping(Resource(), "John 3", null, new string('t', 501)));
			// Only the resource id differs, and that alone breaks equivalence.
			Assert.False(new Clipping(Resource(), "John 3", null, null).IsEquivalentTo(new Clipping(new ResourceInfo("LLS:NIV", null, null, null), "John 3", null, null)));

			Assert.Equal("resource", Assert.Throws<ArgumentNullException>(() => new EditableClipping(null, "John 3", null, null, null, "b7")).ParamName);
			Assert.Equal("textRange", Assert.Throws<ArgumentException>(() => new EditableClipping(Resource(), "", null, null, null, "b7")).ParamName);
		}

		[Fact]
		public void EditableValuesNeedAGroupIdThatTakesPartInEquivalence()
		{
			// An empty group ID is expected to throw ArgumentNullException naming "groupId", while
			// the other null arguments here are accepted.
			Assert.Equal("groupId", Assert.Throws<ArgumentNullException>(() => new EditablePassage(null, null, null, "", null)).ParamName);
			Assert.Throws<ArgumentException>(() => new EditablePassage(null, null, null, new string('g', 51), null));
			// The editable passage limits its reference to 50 characters, as a passage does.
			Assert.Throws<ArgumentException>(() => new EditablePassage(null, new string('r', 51), null, "b7", null));
			// Null against false for the flag makes these values differ, as it does for passage
			// options.
			Assert.False(new EditablePassage(null, null, null, "b7", null).IsEquivalentTo(new EditablePassage(null, null, false, "b7", null)));

			Assert.Equal("groupId", Assert.Throws<ArgumentNullException>(() => new EditableClipping(Resource(), "John 3", null, null, null, null)).ParamName);
			Assert.Throws<ArgumentException>(() => new EditableClipping(Resource(), "John 3", null, null, null, new string('g', 51)));
			// Two editable clippings that differ only in group ID are not equivalent.
			Assert.False(new EditableClipping(Resource(), "John 3", null, null, null, "b7").IsEquivalentTo(new EditableClipping(Resource(), "John 3", null, null, null, "b8")));
		}

		static ResourceInfo Resource()
		{
			// Each call makes a new instance, so every equivalence check compares separate
			// objects.
			return new ResourceInfo("LLS:ESV", null, "ESV", null);
		}
	}
}
