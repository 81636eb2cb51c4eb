/*
 * Tests the string-backed service enums and the JSON forms of values. Enum values parse
 * case-insensitively, compare and hash the same way, and their converters write them as their
 * declared text. Statuses and facet fields write in Pascal case, sorts in camel case. The occasion
 * value writes its date as yyyy-MM-dd, dropping the time, and writes null fields as JSON null.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Xunit;

namespace Lorvinix.SermonWriterApi.Tests
{
	public class JsonTests
	{
		[Fact]
		public void ServiceEnumsIgnoreCaseAndRoundTripThroughTheirConverters()
		{
			// Construction from text ignores case, so "inprogress" and "INPROGRESS" both equal the
			// InProgress value.
			Assert.Equal(SermonDocumentStatus.InProgress, new SermonDocumentStatus("inprogress"));
			Assert.True(SermonDocumentStatus.InProgress == new SermonDocumentStatus("INPROGRESS"));
			Assert.True(SermonDocumentFacetField.Status != SermonDocumentFacetField.Series);
			Assert.Equal(SermonDocumentSort.DateAsc, new SermonDocumentSort("DateAsc"));
			// Equals against a plain string is false: only a value of the same enum type can be
			// equal.
			Assert.False(SermonDocumentStatus.Idea.Equals("Idea"));

			Assert.Equal("\"InProgress\"", JsonConvert.SerializeObject(SermonDocumentStatus.InProgress));
			Assert.Equal("\"dateDesc\"", JsonConvert.SerializeObject(SermonDocumentSort.DateDesc));
			Assert.Equal("\"KeyTopics\"", JsonConvert.SerializeObject(SermonDocumentFacetField.KeyTopics));
			// Reading accepts lowercase "delivered" even though statuses are written in Pascal
			// case.
			Assert.Equal(SermonDocumentStatus.Delivered, JsonConvert.DeserializeObject<SermonDocumentStatus>("\"delivered\""));
			Assert.Equal(SermonDocumentSort.TitleAsc, JsonConvert.DeserializeObject<SermonDocumentSort>("\"titleAsc\""));
			Assert.Equal("Tradition", JsonConvert.DeserializeObject<SermonDocumentFacetField>("\"Tradition\"").ToString());
		}

		[Fact]
		public void ServiceEnumsHashAsTheyCompare()
		{
			Assert.Contains(new SermonDocumentStatus("planned"), new HashSet<SermonDocumentStatus> { SermonDocumentStatus.Planned });
			Assert.Contains(new SermonDocumentSort("SERIESASC"), new HashSet<SermonDocumentSort> { SermonDocumentSort.SeriesAsc });
			Assert.Contains(new SermonDocumentFacetField("author"), new HashSet<SermonDocumentFacetField> { SermonDocumentFacetField.Author });
			// The empty string builds a value equal to default, with the same hash, and default
			// renders as the empty string.
			Assert.Equal(default(SermonDocumentStatus), new SermonDocumentStatus(""));
			Assert.Equal(default(SermonDocumentStatus).GetHashCode(), new SermonDocumentStatus("").GetHashCode());
			Assert.Equal("", default(SermonDocumentSort).ToString());
		}

		[Fact]
		public void OccasionDateIsWrittenAsADateOnlyAndReadBack()
		{
			// The 10:30 time is dropped on write, since the JSON holds only "2026-01-04", so the
			// value read back matches a midnight date.
			var json = JsonConvert.SerializeObject(new OccasionInfo(new DateTime(2026, 1, 4, 10, 30, 0), "Main", "Morning"));
			Assert.Equal("{\"Date\":\"2026-01-04\",\"Venue\":\"Main\",\"Service\":\"Morning\"}", json);
			var occasion = JsonConvert.DeserializeObject<OccasionInfo>(json);
			Assert.True(occasion.IsEquivalentTo(new OccasionInfo(new DateTime(2026, 1, 4), "Main", "Morning")));

			json = JsonConvert.SerializeObject(new OccasionInfo(null, null, "Evening"));
			Assert.Equal("{\"Date\":null,\"Venue\":null,\"Service\":\"Evening\"}", json);
			// A JSON null date reads back as a null Date.
			Assert.Null(JsonConvert.DeserializeObject<OccasionInfo>(json).Date);
		}
	}
}
