/*
 * Tests the mappers between kind enums and their wire text. Block and export kinds map both ways,
 * every enum value round-trips, and matching is exact, so a capitalized form is invalid. Bad input
 * throws an exception naming "kind". Audience kinds map only to text, and no two may share it.
 */
using System;
using System.Linq;
using Xunit;

namespace Lorvinix.SermonWriterApi.Tests
{
	public class KindMapperTests
	{
		[Fact]
		public void BlockKindMapsBothWaysAndTellsValidity()
		{
			Assert.Equal(BlockKind.Heading1, BlockKindMapper.Map("heading1"));
			Assert.Equal("blockquote", BlockKindMapper.Map(BlockKind.Blockquote));
			// Mapping each value to text and back must return the same value, so every member
			// needs its own text in both directions.
			foreach (var kind in Enum.GetValues<BlockKind>())
				Assert.Equal(kind, BlockKindMapper.Map(BlockKindMapper.Map(kind)));

			Assert.True(BlockKindMapper.IsValidBlockKind("illustration"));
			// Matching is case-sensitive: "Heading1" is invalid though "heading1" maps. The
			// validity check answers false for null instead of throwing.
			Assert.False(BlockKindMapper.IsValidBlockKind("Heading1"));
			Assert.False(BlockKindMapper.IsValidBlockKind(null));
		}

		[Fact]
		public void BlockKindMapperRejectsUnknownValues()
		{
			Assert.Equal("kind", Assert.Throws<ArgumentNullException>(() => BlockKindMapper.Map(null)).ParamName);
			Assert.Equal("kind", Assert.Throws<ArgumentException>(() => BlockKindMapper.Map("")).ParamName);
			Assert.Equal("kind", Assert.Throws<ArgumentException>(() => BlockKindMapper.Map("Normal")).ParamName);
			// An undefined numeric value such as 99 is refused rather than written out.
			Assert.Equal("kind", Assert.Throws<ArgumentException>(() => BlockKindMapper.Map((BlockKind) 99)).ParamName);
		}

		[Fact]
		public void AudienceKindMapsToItsWireText()
		{
			Assert.Equal("youthGroup", AudienceKindMapper.Map(AudienceKind.YouthGroup));
			Assert.Equal("general", AudienceKindMapper.Map(AudienceKind.General));
			// Comparing the count of all texts with the count of distinct ones proves that no two
			// audience kinds share a wire form.
			var texts = Enum.GetValues<AudienceKind>().Select(AudienceKindMapper.Map).ToList();
			Assert.Equal(texts.Count, texts.Distinct().Count());
			Assert.Equal("kind", Assert.Throws<ArgumentException>(() => AudienceKindMapper.Map((AudienceKind) 99)).ParamName);
		}

		[Fact]
		public void ExportKindMapsBothWaysAndTellsValidity()
		{
			// Export text is all lowercase, so SoundFaith maps from "soundfaith".
			Assert.Equal(SermonWriterExportKind.SoundFaith, SermonWriterExportKindMapper.Map("soundfaith"));
			Assert.Equal("proclaim", SermonWriterExportKindMapper.Map(SermonWriterExportKind.Proclaim));
			foreach (var kind in Enum.GetValues<SermonWriterExportKind>())
				Assert.Equal(kind, SermonWriterExportKindMapper.Map(SermonWriterExportKindMapper.Map(kind)));

			Assert.True(SermonWriterExportKindMapper.IsValidExportKind("sermon"));
			Assert.False(SermonWriterExportKindMapper.IsValidExportKind("Proclaim"));
			Assert.False(SermonWriterExportKindMapper.IsValidExportKind(null));
		}

		[Fact]
		public void ExportKindMapperRejectsUnknownValues()
		{
			Assert.Equal("kind", Assert.Throws<ArgumentNullException>(() => SermonWriterExportKindMapper.Map(null)).ParamName);
			Assert.Equal("kind", Assert.Throws<ArgumentException>(() => SermonWriterExportKindMapper.Map("")).ParamName);
			// Only the exception type is checked here, not the parameter name.
			Assert.Throws<ArgumentException>(() => SermonWriterExportKindMapper.Map("Proclaim"));
			Assert.Equal("kind", Assert.Throws<ArgumentException>(() => SermonWriterExportKindMapper.Map((SermonWriterExportKind) 99)).ParamName);
		}
	}
}
