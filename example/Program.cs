/*
 * Runs one pass through the library from the command line. It parses a sync ID from the first
 * argument, or from a built-in default when there is none, and builds a matching item. It then
 * checks that item against a fresh copy for content equivalence, maps a block kind and an export
 * kind, and round-trips a status and an occasion through Newtonsoft.Json. Main returns 0 at the
 * end. A parse failure that throws ArgumentException stops it early with exit code 1. CreateItem
 * picks the item type from the ID's kind: a block ID gives a block item, and any other kind gives
 * a document heading item.
 */
using System;
using Lorvinix.Sync.V3;
using Newtonsoft.Json;

namespace Lorvinix.SermonWriterApi.Example
{
	/// <summary>
	/// Does a caller's part through the library: parses a sync ID, builds its item and writes JSON.
	/// </summary>
	public static class Program
	{
		public static int Main(string[] args)
		{
			SyncId syncId;
			// ArgumentNullException derives from ArgumentException, so this one catch covers both
			// the null case and the malformed case that Parse is tested to throw for.
			try
			{
				// With no arguments, the default "42/blocks/b7" parses as a block ID, so
				// CreateItem takes its block branch.
				syncId = SyncId.Parse(args.Length != 0 ? args[0] : "42/blocks/b7");
			}
			catch (ArgumentException exception)
			{
				Console.Error.WriteLine(exception.Message);
				return 1;
			}

			Console.WriteLine("Sync ID: {0} ({1})", syncId.Render(), syncId.Kind);
			SyncItem item = CreateItem(syncId);
			// The two CreateItem calls build items with the same values, so this prints whether
			// content equivalence holds for identical inputs.
			Console.WriteLine("Item: {0} {1}, equal copy is content-equivalent: {2}", item.GetType().Name, item.Id, item.IsContentEquivalentTo(CreateItem(syncId)));

			Console.WriteLine("Block kind \"heading2\": {0}", BlockKindMapper.Map("heading2"));
			Console.WriteLine("Export kind {0}: \"{1}\"", SermonWriterExportKind.SoundFaith, SermonWriterExportKindMapper.Map(SermonWriterExportKind.SoundFaith));

			string statusJson = JsonConvert.SerializeObject(SermonDocumentStatus.InProgress);
			Console.WriteLine("Status JSON: {0}, read back: {1}", statusJson, JsonConvert.DeserializeObject<SermonDocumentStatus>(statusJson));

			// As the JSON tests show for occasions, the date is written without its time, so the
			// 18:30 here reads back as 00:00.
			string occasionJson = JsonConvert.SerializeObject(new OccasionInfo(new DateTime(2026, 12, 24, 18, 30, 0), "Main hall", "Christmas Eve"));
			var occasion = JsonConvert.DeserializeObject<OccasionInfo>(occasionJson);
			Console.WriteLine("Occasion JSON: {0}, read back: {1:yyyy-MM-dd HH:mm}, {2}, {3}", occasionJson, occasion.Date, occasion.Venue, occasion.Service);
			return 0;
		}

		static SermonWriterSyncItem CreateItem(SyncId syncId)
		{
			// A fixed date, rather than the current time, makes every call build the same values.
			var modifiedDate = new DateTimeOffset(2026, 12, 13, 9, 0, 0, TimeSpan.Zero);
			if (syncId.Kind == SyncItemKind.Block)
			{
				return new BlockSyncItem(syncId, false, 1, null, modifiedDate, "normal", false, false, false, 0,
					"Grace is unearned.", null, null, null, null, null, 100, null, 1, null);
			}

			return new DocumentHeadingSyncItem(syncId, false, 1, null, modifiedDate, "Grace", null, null,
				new AuthorInfo("Ann Example", null), null, null, null, null, null, null, null, null, null, null, null,
				new[] { new ExportInfo(SermonWriterExportKind.Sermon, "doc-1", new DateTime(2026, 12, 1), null) }, null, null, "en", 1, null);
		}
	}
}
