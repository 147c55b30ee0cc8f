/*
 * Loads the watch list once, then prints for each command-line argument whether it is listed, with
 * its entry.
 */
using System;
using ZalleDor;

class Example
{
	static void Main(string[] args)
	{
		WatchList.OpenWatchListFile();
		foreach (string call in args)
		{
			if (WatchList.SearchWatchListBool(call))
			{
				Console.WriteLine(call + " is on the watch list: " + WatchList.SearchWatchList(call));
			}
			else
			{
				Console.WriteLine(call + " is not on the watch list");
			}
		}
	}
}
