/*
 * Loads a comma-separated watch list into one shared static list and answers exact-match lookups
 * against it. OpenWatchListFile must run first, since both search methods read
 * WatchListRecords.WatchlistRecords; an unloaded list gives "" or false. CheckIfInList returns
 * false for any call.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ZalleDor
{
	public static class LoTWUsers
	{
		public static bool CheckIfInList(string call)
		{
			return false;
		}
	}

	public static class WatchList
	{
		public static void OpenWatchListFile()
		{
			string path = MainWorker.userPathSettings;
			// The file is looked for in a sibling ACLog folder, found by swapping that folder name
			// in the settings path; a missing folder leaves the list as it was.
			path = path.Replace("ON-QSO-Party-OutOfProvince", "ACLog");
			if (!ApplicationPath.DirectoryExists(path))
			{
				return;
			}
			path += "\\WatchList.txt";

			try
			{
				// Clearing first makes a reload replace the list rather than append to it.
				WatchListRecords.WatchlistRecords.Clear();
				if (ApplicationPath.FileExists(path))
				{
					List<string> lines = FileFunctions.ReadAsciiFile(path, true);
					foreach (string line in lines)
					{
						VariablesWatchListRecords record = new VariablesWatchListRecords();
						List<string> fields = StringFunctions.ParseCommaDelimitedData(line);
						// A line with fewer than two fields throws here, stopping the load and
						// keeping the records already added.
						record.Call = fields[0];
						record.Description = fields[1];
						WatchListRecords.WatchlistRecords.Add(record);
					}
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "Error Opening Watch List", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
		}

		public static string SearchWatchList(string Callsign)
		{
			// Matching is exact and case-sensitive, and the first of any duplicate calls wins.
			VariablesWatchListRecords record = WatchListRecords.WatchlistRecords.Find(c => c.Call == Callsign);
			if (record != null)
			{
				return record.Description;
			}
			return "";
		}

		public static bool SearchWatchListBool(string Callsign)
		{
			bool result;
			try
			{
				VariablesWatchListRecords record = WatchListRecords.WatchlistRecords.Find(c => c.Call == Callsign);
				if (record != null)
				{
					result = true;
				}
				else
				{
					result = false;
				}
			}
			catch
			{
				result = false;
			}
			return result;
		}
	}

	public class WatchListRecords
	{
		public static List<VariablesWatchListRecords> WatchlistRecords = new List<VariablesWatchListRecords>();
	}

	public class VariablesWatchListRecords
	{
		public string Call;
		public string Description;
	}

	public class DXSpotsListACLog
	{
		public static List<VariablesWatchListRecords> DXSpotslist = new List<VariablesWatchListRecords>();
	}
}
