using System;
using System.IO;
using System.Text;

namespace SolroLin.Scripts
{
	/// <summary>
	/// Server script for SolroLin Log Analyzer. Put it in the shard server's scripts folder: the
	/// server calls Initialize at start-up, and from then on every console line still goes to the
	/// screen and is also appended to Logs/Console.log, starting with the date in the format
	/// "[MMMM dd hh:mm:ss.f tt]" and two spaces, after a ">>>Logging started on ..." line.
	/// That file is the log the analyzer loads with its default options.
	/// </summary>
	public class OutputRedirector : TextWriter
	{
		private const string LogFolder = "Logs";
		private const string LogName = "Console.log";
		private const string DateFormat = "[MMMM dd hh:mm:ss.f tt]";

		private TextWriter m_Console;
		private TextWriter m_Log;
		private bool m_LineStart = true;

		public static void Initialize()
		{
			Directory.CreateDirectory(LogFolder);
			StreamWriter log = new StreamWriter(Path.Combine(LogFolder, LogName), true);
			log.AutoFlush = true;
			log.WriteLine(">>>Logging started on {0}.", DateTime.Now);
			Console.SetOut(new OutputRedirector(Console.Out, log));
		}

		public OutputRedirector(TextWriter console, TextWriter log)
		{
			m_Console = console;
			m_Log = log;
		}

		public override Encoding Encoding
		{
			get { return m_Console.Encoding; }
		}

		/// <summary>
		/// Every character goes to the screen unchanged; in the file each line gets the date first.
		/// </summary>
		public override void Write(char value)
		{
			m_Console.Write(value);
			if (m_LineStart && value != '\r' && value != '\n')
			{
				m_Log.Write(DateTime.Now.ToString(DateFormat));
				m_Log.Write("  ");
				m_LineStart = false;
			}
			m_Log.Write(value);
			if (value == '\n')
				m_LineStart = true;
		}

		public override void Flush()
		{
			m_Console.Flush();
			m_Log.Flush();
		}
	}
}
