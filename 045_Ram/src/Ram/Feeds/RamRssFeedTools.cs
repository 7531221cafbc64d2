/*
 * Downloads an RSS document, removes or rewrites some channel children, and saves the result as an
 * indented XML file. SaveToXml runs the steps in order: download as UTF-8, parse, UpdateFeeds,
 * then write. Download and parse errors propagate to the caller. XmlConst supplies the element
 * names that UpdateFeeds matches against.
 */
using System;
using System.Net;
using System.Text;
using System.Xml;

namespace Ram.Feeds
{
	public static class XmlConst
	{
		public const string ElementChannel = "channel";
		public const string ElementItem = "item";
		public const string ElementCategory = "category";
		public const string ElementAtomLink = "atom:link";
		public const string ElementLastBuildDate = "lastBuildDate";
		public const string ElementDocs = "docs";
		public const string ElementGenerator = "generator";
		public const string ElementManagingEditor = "managingEditor";
		public const string ElementLog = "log";
		public const string ElementPubDate = "pubDate";
		public const string ElementReadDate = "readDate";
	}
	internal static class RamRssFeedTools
	{
		/// <summary>
		/// Splits on '$' without trimming. The four-part sample above yields its last part, "
		/// Framework 4" with its leading space; a three-part value yields the middle part; any
		/// other count gives an empty category.
		/// </summary>
		private static string SpellCategory(string feedCategory)
		{
			// <category>CLR $ Framework 4 $ Enterprise.NET $ Framework 4</category>
			string[] spellCategory = feedCategory.Split('$');
			// 3 = .NET
			// 4 = JavaScript
			if (spellCategory.Length == 3)
			{
				return spellCategory[1];
			}
			if (spellCategory.Length == 4)
			{
				return spellCategory[3];
			}

			return "";
		}

		private static void UpdateFeeds(XmlDocument xmlDoc)
		{
			string[] removeElements = new string[] { XmlConst.ElementAtomLink, XmlConst.ElementLastBuildDate, XmlConst.ElementDocs, XmlConst.ElementGenerator, XmlConst.ElementManagingEditor };
			XmlNode channelNode = xmlDoc.DocumentElement.SelectSingleNode(XmlConst.ElementChannel);

			// Walking backwards keeps removals and insertions from shifting indices not yet
			// visited: a removal only moves later nodes, and a readDate is inserted after the
			// current, already-visited position.
			for (int i = channelNode.ChildNodes.Count - 1; i >= 0; i--)
			{
				XmlNode node = channelNode.ChildNodes[i];
				if (Array.IndexOf(removeElements, node.Name) > -1)
				{
					channelNode.RemoveChild(node);
				}

				// Only the first category child of each item is rewritten.
				if (node.Name == XmlConst.ElementItem)
				{
					XmlNode categoryNode = node.SelectSingleNode(XmlConst.ElementCategory);
					if (categoryNode != null)
					{
						categoryNode.InnerText = RamRssFeedTools.SpellCategory(categoryNode.InnerText);
					}
				}

				// A channel-level pubDate gets a readDate sibling holding the local short date and
				// time of the rewrite.
				if (node.Name == XmlConst.ElementPubDate)
				{
					XmlNode newNode = xmlDoc.CreateElement(XmlConst.ElementReadDate);
					newNode.InnerText = String.Format("{0} {1}", DateTime.Now.ToShortDateString(), DateTime.Now.ToShortTimeString());
					channelNode.InsertAfter(newNode, node);
				}
			}
		}

		public static void SaveToXml(string url, string fileName)
		{
			WebClient webClient = new WebClient { Encoding = System.Text.Encoding.UTF8 };
			string content = webClient.DownloadString(url);
			XmlDocument xmlDoc = new XmlDocument();
			xmlDoc.LoadXml(content);

			UpdateFeeds(xmlDoc);
			XmlWriterSettings settings = new XmlWriterSettings();
			settings.Indent = true;
			XmlWriter writer = XmlWriter.Create(fileName, settings);

			// Closing in finally flushes and releases the file even when Save throws.
			try
			{
				xmlDoc.Save(writer);
			}
			finally
			{
				writer.Close();
			}

		}
	}
}
