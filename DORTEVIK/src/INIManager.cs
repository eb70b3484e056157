using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace DORTEVIK
{
    /// <summary>
    /// Reads and writes one INI file as Windows profile files behave: section and key names match
    /// without regard to case, and a missing file, section or key reads as an empty string
    /// </summary>
	public class INIManager
	{
		/// <summary>
		/// Latin-1 maps every byte to one character and back, so lines that are not written stay
		/// byte for byte as they were.
		/// </summary>
		private static readonly Encoding FileEncoding = Encoding.GetEncoding(28591);
		private string iniPath;

		public INIManager(string path)
		{
			iniPath = path;
		}
		public string IniReadValue(string section, string key)
		{
			int insertAt;
			List<string> lines = ReadLines();
			int index = FindKey(lines, section, key, out insertAt);
			if (index < 0)
				return string.Empty;
			return lines[index].Substring(lines[index].IndexOf('=') + 1).Trim();
		}
		/// <summary>
		/// Replaces the key's line in place, or adds it after the last entry of its section, or
		/// adds the section at the end of the file.
		/// </summary>
		public void IniWriteValue(string section, string key, string value)
		{
			int insertAt;
			List<string> lines = ReadLines();
			int index = FindKey(lines, section, key, out insertAt);
			string entry = key + "=" + value;
			if (index >= 0)
				lines[index] = entry;
			else if (insertAt >= 0)
				lines.Insert(insertAt, entry);
			else
			{
				lines.Add("[" + section + "]");
				lines.Add(entry);
			}
			File.WriteAllText(iniPath, string.Join("\r\n", lines) + "\r\n", FileEncoding);
		}
		private List<string> ReadLines()
		{
			if (!File.Exists(iniPath))
				return new List<string>();
			return new List<string>(File.ReadAllLines(iniPath, FileEncoding));
		}
		/// <summary>
		/// Returns the line of the key in the first section of that name, or -1. insertAt is the
		/// line after that section's last entry, or -1 when there is no such section.
		/// </summary>
		private static int FindKey(List<string> lines, string section, string key, out int insertAt)
		{
			insertAt = -1;
			bool inSection = false;
			for (int i = 0; i < lines.Count; i++)
			{
				string line = lines[i].Trim();
				if (line.StartsWith("[") && line.IndexOf(']') > 0)
				{
					if (inSection)
						break;
					inSection = string.Equals(line.Substring(1, line.IndexOf(']') - 1).Trim(), section, StringComparison.OrdinalIgnoreCase);
					if (inSection)
						insertAt = i + 1;
				}
				else if (inSection && line != string.Empty)
				{
					insertAt = i + 1;
					int equals = line.IndexOf('=');
					if (equals > 0 && string.Equals(line.Substring(0, equals).Trim(), key, StringComparison.OrdinalIgnoreCase))
						return i;
				}
			}
			return -1;
		}
	}
}
