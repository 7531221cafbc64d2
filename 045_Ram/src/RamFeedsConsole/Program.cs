/*
 * Console entry point that takes url:, xml: and log: arguments, saves the rewritten feed through
 * RamRssFeedTools.SaveToXml, and records progress in an in-memory log. The log list must exist
 * before argument parsing writes to it. The list is written to the log file after parsing and
 * again after the save, each time replacing the file with the whole list; with no valid log path
 * nothing is written.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Ram.Feeds;

namespace RamFeedsConsole
{
	class Program
	{
		static String m_logFileName;
		static List<String> m_logs;
		static void Main(string[] args)
		{
			Console.WriteLine("Ram feeds console");

			InitializeLog(args);

			string url;
			string xmlFileName;

			// TryGetParameters always assigns m_logFileName, which WriteLogFile reads next.
			bool isOk = TryGetParameters(args, out url, out xmlFileName, out m_logFileName);
			WriteLogFile();

			if (isOk)
			{
				ReadRapidFeeds(url, xmlFileName);
				WriteLogFile();
			}


			Console.WriteLine("End.");
		}

		private static void ReadRapidFeeds(string url, string xmlFileName)
		{
			m_logs.Add("RamRSSFeedMgr::SaveToXml");
			Console.WriteLine(String.Format(" url: {0}", url));
			Console.WriteLine(String.Format(" xml: {0}", xmlFileName));
			// Every exception is caught and logged in full, so "Complete" is recorded even when
			// the save failed.
			try
			{
				RamRssFeedTools.SaveToXml(url, xmlFileName);
			}
			catch (Exception ex)
			{
				m_logs.Add(String.Format("Exception information: {0}", ex));
				Console.WriteLine(String.Format("Exception information: {0}", ex));
			}
			m_logs.Add("Complete");
		}

		private static bool TryGetParameters(string[] args, out string url, out string xmlFileName, out string logFileName)
		{
			url = String.Empty;
			xmlFileName = String.Empty;
			logFileName = String.Empty;
			// Fewer than three arguments fail before any parsing; extra arguments are allowed.
			if (args.Length < 3)
			{
				m_logs.Add("Insufficient parameters");
				return false;
			}

			foreach (string arg in args)
			{
				// Matching uses Contains and Replace, so a key may appear anywhere in an argument
				// and every occurrence is removed. For example, "xml: C:\out\feed.xml" becomes
				// "C:\out\feed.xml", and a later argument with the same key overrides an earlier
				// one.
				if (arg.Contains("url:"))
				{
					url = arg.Replace("url:", "").Trim();
				}
				if (arg.Contains("xml:"))
				{
					xmlFileName = arg.Replace("xml:", "").Trim();
				}
				if (arg.Contains("log:"))
				{
					logFileName = arg.Replace("log:", "").Trim();
				}
			}

			// A path whose folder does not exist is cleared, which makes the check below fail.
			if (!xmlFileName.Equals(String.Empty) && !Directory.Exists(Path.GetDirectoryName(xmlFileName)))
			{
				xmlFileName = String.Empty;
			}

			if (!logFileName.Equals(String.Empty) && !Directory.Exists(Path.GetDirectoryName(logFileName)))
			{
				logFileName = String.Empty;
			}

			if (url.Equals(String.Empty) || xmlFileName.Equals(String.Empty) || logFileName.Equals(String.Empty))
			{
				m_logs.Add("Bad command line parameters");
				return false;
			}

			m_logs.Add("Right parameters");
			return true;

		}

		private static void InitializeLog(String[] args)
		{
			m_logs = new List<string>();
			m_logs.Add("RAM Rapid Feeds reader");
			m_logs.Add("---------------------");
			m_logs.Add(String.Format("{0} {1}", DateTime.Now.ToShortDateString(), DateTime.Now.ToShortTimeString()));
			m_logs.Add(String.Format("Parameters: {0}", String.Join(" ", args)));
		}
		private static void WriteLogFile()
		{
			if (m_logFileName.Equals(String.Empty))
			{
				return;
			}
			// Overwrites the file with every line logged so far.
			File.WriteAllLines(m_logFileName, m_logs);

		}

	}
}
