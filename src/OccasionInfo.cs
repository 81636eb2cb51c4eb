/*
 * Holds an unchangeable date, venue and service, any of which may be null, and counts two
 * instances equivalent only when all three match.
 */
using System;
using Libronix.Utility;
using Libronix.Utility.Json.Converters;
using Newtonsoft.Json;

namespace Lorvinix.SermonWriterApi
{
	public class OccasionInfo : IHasEquivalence<OccasionInfo>
	{
		[JsonConverter(typeof(IsoDateOnlyJsonConverter))]
		public DateTime? Date
		{
			get { return m_date; }
		}
		
		public string Venue
		{
			get { return m_venue; }
		}
		
		public string Service
		{
			get { return m_service; }
		}
		
		public OccasionInfo(DateTime? date, string venue, string service)
		{
			m_date = date;
			m_venue = venue;
			m_service = service;
		}
		
		public bool IsEquivalentTo(OccasionInfo other)
		{
			// Two null dates match, but a null and a set date do not; set dates compare by ticks
			// alone, ignoring DateTimeKind.
			return other is object &&
				Date == other.Date &&
				Venue == other.Venue &&
				Service == other.Service;
		}
		
		readonly DateTime? m_date;
		readonly string m_venue;
		readonly string m_service;
	}
}
