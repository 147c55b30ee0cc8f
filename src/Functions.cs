/*
 * Shared helpers for the watch-list code: a per-user settings folder path under application data,
 * existence checks, an ASCII line reader and a quote-aware comma splitter.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace ZalleDor
{
	public static class MainWorker
	{
		/// <summary>
		/// Public and writable, so callers such as the tests can point lookups at another folder.
		/// </summary>
		public static string userPathSettings = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "ON-QSO-Party-OutOfProvince");
	}

	public static class ApplicationPath
	{
		public static bool DirectoryExists(string path)
		{
			return Directory.Exists(path);
		}

		public static bool FileExists(string fileName)
		{
			return File.Exists(fileName);
		}
	}

	public static class FileFunctions
	{
		public static List<string> ReadAsciiFile(string fileName, bool skipBlankLines)
		{
			List<string> list = new List<string>();
			foreach (string line in File.ReadAllLines(fileName, Encoding.ASCII))
			{
				// Whitespace-only lines like "  " are dropped only when skipBlankLines is true.
				if (!skipBlankLines || line.Trim().Length > 0)
				{
					list.Add(line);
				}
			}
			return list;
		}
	}

	public static class StringFunctions
	{
		public static List<string> ParseCommaDelimitedData(string data)
		{
			List<string> list = new List<string>();
			StringBuilder field = new StringBuilder();
			bool quoted = false;
			foreach (char c in data)
			{
				if (c == '"')
				{
					// Quotes toggle the state and are not copied, so `K1XYZ,"Friend, from Maine"`
					// yields "K1XYZ" and "Friend, from Maine".
					quoted = !quoted;
				}
				else if (c == ',' && !quoted)
				{
					list.Add(field.ToString());
					field.Length = 0;
				}
				else
				{
					field.Append(c);
				}
			}
			// The last field is always added, so empty input gives one empty field and a trailing
			// comma gives an empty last field.
			list.Add(field.ToString());
			return list;
		}
	}
}
