/*
 * Tests watch-list loading and lookup against a list file written in a random temp folder.
 * WriteWatchList writes the file, redirects the static settings path and reloads, so each test
 * must call it before looking anything up.
 */
using System.IO;
using Xunit;

namespace ZalleDor
{
	public class WatchListTests
	{
		private readonly string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

		private string WriteWatchList(params string[] lines)
		{
			// The list goes in an ACLog folder beside the settings folder, which itself is never
			// created.
			Directory.CreateDirectory(Path.Combine(folder, "ACLog"));
			string file = Path.Combine(folder, "ACLog", "WatchList.txt");
			File.WriteAllLines(file, lines);
			MainWorker.userPathSettings = Path.Combine(folder, "ON-QSO-Party-OutOfProvince");
			WatchList.OpenWatchListFile();
			return file;
		}

		[Fact]
		public void LoadsTheListAndLooksCallsUp()
		{
			WriteWatchList("VE3ABC,Club station", "  ", "K1XYZ,\"Friend, from Maine\"");
			Assert.Equal("Club station", WatchList.SearchWatchList("VE3ABC"));
			Assert.Equal("Friend, from Maine", WatchList.SearchWatchList("K1XYZ"));
			Assert.True(WatchList.SearchWatchListBool("K1XYZ"));
			Assert.Equal("", WatchList.SearchWatchList("W1AW"));
			Assert.False(WatchList.SearchWatchListBool("W1AW"));
			// Lookup is expected to be case-sensitive.
			Assert.False(WatchList.SearchWatchListBool("ve3abc"));
		}

		[Fact]
		public void MissingFileEmptiesTheListAndMissingFolderLeavesIt()
		{
			File.Delete(WriteWatchList("VE3ABC,Club station"));
			// Reloading after deleting the file is expected to empty the list.
			WatchList.OpenWatchListFile();
			Assert.False(WatchList.SearchWatchListBool("VE3ABC"));

			WriteWatchList("VE3ABC,Club station");
			MainWorker.userPathSettings = Path.Combine(folder, "Missing", "ON-QSO-Party-OutOfProvince");
			// With a missing parent folder, the previously loaded entries are expected to stay.
			WatchList.OpenWatchListFile();
			Assert.True(WatchList.SearchWatchListBool("VE3ABC"));
		}
	}
}
