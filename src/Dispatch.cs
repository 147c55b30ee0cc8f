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
			string text = MainWorker.userPathSettings;
			// The watch list lives in the companion logger's settings folder, found by swapping
			// this program's folder name in the user settings path.
			text = text.Replace("ON-QSO-Party-OutOfProvince", "ACLog");
			if (!ApplicationPath.DirectoryExists(text))
			{
				return;
			}
			text += "\\WatchList.txt";

			try
			{
				// The list is cleared before the file check, so a missing file leaves it empty
				// rather than stale.
				WatchListRecords.WatchlistRecords.Clear();
				if (ApplicationPath.FileExists(text))
				{
					List<string> list = FileFunctions.ReadAsciiFile(text, true);
					foreach (string text2 in list)
					{
						VariablesWatchListRecords variablesWatchListRecords = new VariablesWatchListRecords();
						List<string> list2 = StringFunctions.ParseCommaDelimitedData(text2);
						// A line with no comma throws here; the catch shows the error and keeps
						// only the records read before it.
						variablesWatchListRecords.Call = list2[0];
						variablesWatchListRecords.Description = list2[1];
						WatchListRecords.WatchlistRecords.Add(variablesWatchListRecords);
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
			// Matching is exact and case-sensitive; with duplicate calls only the first record's
			// description is returned.
			VariablesWatchListRecords variablesWatchListRecords = WatchListRecords.WatchlistRecords.Find((VariablesWatchListRecords c) => c.Call == Callsign);
			if (variablesWatchListRecords != null)
			{
				return variablesWatchListRecords.Description;
			}
			// An empty string means the call is not on the list.
			return "";
		}

		public static bool SearchWatchListBool(string Callsign)
		{
			bool result;
			try
			{
				VariablesWatchListRecords variablesWatchListRecords = WatchListRecords.WatchlistRecords.Find((VariablesWatchListRecords c) => c.Call == Callsign);
				if (variablesWatchListRecords != null)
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
