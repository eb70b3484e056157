using System;
using System.IO;

namespace DORTEVIK
{
    /// <summary>
    /// Appends dated lines to one log file, creating its folder when missing
    /// </summary>
	public class Logger
	{
		private string logPath;

		public Logger(string path)
		{
			logPath = path;
		}
		public void InfoMsg(string message)
		{
			WriteMsg("INFO", message);
		}
		public void ErrorMsg(string message)
		{
			WriteMsg("ERROR", message);
		}
		private void WriteMsg(string level, string message)
		{
			Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(logPath)));
			File.AppendAllText(logPath, string.Format("{0} {1}: {2}\r\n", DateTime.Now, level, message));
		}
	}
}
