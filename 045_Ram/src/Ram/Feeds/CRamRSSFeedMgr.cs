/*
 * Loads an RSS document from a URL into a RamRSSFeed by streaming it through XmlTextReader and a
 * small state machine: each start element sets m_CurrentFeedItemEnum, and the next text or CDATA
 * node is stored into either the channel-level feed or the item being built. LoadFeed resets the
 * feed and the state, then turns exceptions into a RamRSSFeedLoadResult. LoadFeeds chooses the
 * test path or the real load and reports the result through the m_NotifyLoadStatus event. Callers
 * run a load on their own thread (GetRssFeedSynch) or on a new thread (GetRssFeedASynch), and both
 * paths share the same instance fields, so each load replaces the previous feed.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Xml;
using System.Threading;

namespace Ram.Feeds
{
	/// <summary>
	/// Parser states. The declaration order matters: GetFeedText compares with &lt;
	/// rss_channel_title_Enum to decide whether a state is item-level, so item values must stay
	/// declared before the rss_ values.
	/// </summary>
	internal enum FeedItem
	{
		NotHandled_Enum,		// Default - pay no heed to the element
		Item_Enum,
		Title_Enum,
		Description_Enum,
		Link_Enum,
		Author_Enum,
		Category_Enum,
		Comments_Enum,
		Guid_Enum,
		PubDate_Enum,
		Text_Enum,
		rss_Enum,				// Found rss element
		rss_channel_title_Enum,	// via rss found channel title element
		rss_channel_Enum,		// Found channel element
		rss_link_Enum,
		rss_description_Enum,
		rss_pubDate_Enum,
		rss_lastBuildDate_Enum,
		rss_docs_Enum,
		rss_generator_Enum
	};
	/// <summary>
	/// Outcome passed to m_NotifyLoadStatus subscribers; LoadFeed returns Complete, Failed or one
	/// of the two exception-specific codes, and LoadFeeds sends URL_Is_null.
	/// </summary>
	public enum RamRSSFeedLoadResult
	{
		Failed,
		Complete,
		URL_Is_null,
		Timed_Out,
		Load_Unknown,
		Net_Web_Exception_pos404,
		Xml_Xml_Exception_posFormat,
	};
	public class RamRSSFeedMgr
	{
		/// <summary>
		/// Both public load methods set this before LoadFeeds reads it; the constructor starts it
		/// non-null, so it is null only when a caller passes null.
		/// </summary>
		string m_strFeedURL;

		/// <summary>
		/// Feed being filled or last filled; every load replaces it with a new RamRSSFeed, and it
		/// stays null until the first load runs.
		/// </summary>
		RamRSSFeed m_FeedItems;
		/// <summary>
		/// Persists across nodes, so a text node is stored according to whichever element last
		/// changed it.
		/// </summary>
		FeedItem m_CurrentFeedItemEnum;

		/// <summary>
		/// Two spaces per depth level for the dump text, so 3 gives six spaces.
		/// </summary>
		private string GetIndent(int nIndent)
		{
			String indent = "";
			while (nIndent-- > 0)
				indent += "  ";

			return indent;
		}

		/// <summary>
		/// Reads the whole document in one pass. Besides filling m_FeedItems, it builds outText,
		/// one indented line per node, and stores it in parsedFeedString only after the reader
		/// finishes. If an exception stops the read, that string stays unset, but items already
		/// added stay in the feed.
		/// </summary>
		private void GetFeedText(String url)
		{
			String outText = "";
			XmlTextReader reader = new XmlTextReader(url);
			// Any DOCTYPE in the feed is skipped rather than processed.
			reader.DtdProcessing = DtdProcessing.Ignore;
			int indent = 0;
			bool VerboseFeeds = true;

			// Item under construction; it is committed only when the next <item> starts or after
			// the last node, not at </item>.
			RamRSSFeedItem item = null;

			while (reader.Read())
			{
				// Reset per node; end elements and unlisted node types clear it so they add no
				// line break to the dump.
				VerboseFeeds = true;

				switch (reader.NodeType)
				{
					case XmlNodeType.CDATA:
						outText += GetIndent(indent);
						outText += string.Format("CDATA: {0}", reader.Value);
						// A channel description stored here ends that field and returns to
						// NotHandled, while an item description leaves the state unchanged for
						// later nodes.
						if (m_CurrentFeedItemEnum == FeedItem.rss_description_Enum)
						{
							m_FeedItems.description = reader.Value;
							m_CurrentFeedItemEnum = FeedItem.NotHandled_Enum;
							item = null;
						}
						else if (item != null && m_CurrentFeedItemEnum == FeedItem.Description_Enum)
						{
							item.description = reader.Value;
						}
						break;
					case XmlNodeType.Comment:
						outText += GetIndent(indent);
						outText += string.Format("COMMENT: {0}", reader.Value);
						break;
					case XmlNodeType.DocumentType:
						outText += GetIndent(indent);
						outText += string.Format("DOCTYPE: {0}={1}", reader.Name, reader.Value);
						break;
					case XmlNodeType.Element:
						outText += GetIndent(indent);
						outText += string.Format("ELEM: {0}", reader.Name);

						// A new <item> commits the previous item; the next child element then
						// creates a fresh one.
						if (reader.Name.Equals("item"))
						{
							m_CurrentFeedItemEnum = FeedItem.Item_Enum;
							if (item != null)
							{
								m_FeedItems.Add(ref item);
								item = null;
							}
						}
						else if (m_CurrentFeedItemEnum != FeedItem.NotHandled_Enum)
						{
							// Any state other than NotHandled reaches here, including
							// channel-level ones. Only item-level states (below
							// rss_channel_title_Enum) create an item. So a <title> right after
							// <channel> (state rss_channel_Enum, value 13) creates none and
							// becomes the channel title.
							if (m_CurrentFeedItemEnum < FeedItem.rss_channel_title_Enum)
							{
								if (item == null)
								{
									item = new RamRSSFeedItem();
								}
							}

							if (reader.Name.Equals("title"))
							{
								if (m_CurrentFeedItemEnum == FeedItem.rss_channel_Enum)
									m_CurrentFeedItemEnum = FeedItem.rss_channel_title_Enum;
								else
									m_CurrentFeedItemEnum = FeedItem.Title_Enum;
							}
							else
								if (reader.Name.Equals("description"))
							{
								m_CurrentFeedItemEnum = FeedItem.Description_Enum;
							}
							else
								if (reader.Name.Equals("link"))
							{
								m_CurrentFeedItemEnum = FeedItem.Link_Enum;
							}
							else
								if (reader.Name.Equals("category"))
							{
								m_CurrentFeedItemEnum = FeedItem.Category_Enum;
							}
							else
								if (reader.Name.Equals("guid"))
							{
								m_CurrentFeedItemEnum = FeedItem.Guid_Enum;
							}
							else
								if (reader.Name.Equals("pubDate"))
							{
								m_CurrentFeedItemEnum = FeedItem.PubDate_Enum;
							}
							else
								if (reader.Name.Equals("author"))
							{
								m_CurrentFeedItemEnum = FeedItem.Author_Enum;
							}
							else
								if (reader.Name.Equals("comments"))
							{
								m_CurrentFeedItemEnum = FeedItem.Comments_Enum;
							}
						}
						else
							// is rss - feed item
							if (reader.Name.Equals("rss"))
						{
							// rss_Enum lasts only until the attribute loop below, which stores the
							// first attribute value as the feed version and returns to NotHandled.
							m_CurrentFeedItemEnum = FeedItem.rss_Enum;
						}
						else
							// is rss-channel - top level feed item
							if (reader.Name.Equals("channel"))
						{
							// Because this state is not NotHandled, the next child element goes
							// through the branch above. Channel link, description and dates are
							// captured only when their element arrives in NotHandled, which the
							// channel title's text restores.
							m_CurrentFeedItemEnum = FeedItem.rss_channel_Enum;
						}
						else
							// is rss-channel-title - top level feed item
							if (m_CurrentFeedItemEnum == FeedItem.rss_channel_Enum && reader.Name.Equals("title"))
						{
							m_CurrentFeedItemEnum = FeedItem.rss_channel_title_Enum;
						}
						else
							// is link
						if (reader.Name.Equals("link"))
						{
							m_CurrentFeedItemEnum = FeedItem.rss_link_Enum;
						}

						else
							// is description
							if (reader.Name.Equals("description"))
						{
							m_CurrentFeedItemEnum = FeedItem.rss_description_Enum;
						}
						else
							// is pubDate
							if (reader.Name.Equals("pubDate"))
						{
							m_CurrentFeedItemEnum = FeedItem.rss_pubDate_Enum;
						}
						else
							// is lastBuildDate
							if (reader.Name.Equals("lastBuildDate"))
						{
							m_CurrentFeedItemEnum = FeedItem.rss_lastBuildDate_Enum;
						}
						else
							// is docs
							if (reader.Name.Equals("docs"))
						{
							m_CurrentFeedItemEnum = FeedItem.rss_docs_Enum;
						}
						else
							// is generator
							if (reader.Name.Equals("generator"))
						{
							m_CurrentFeedItemEnum = FeedItem.rss_generator_Enum;
						}

						// Depth rises for every element and falls on each EndElement, setting the
						// dump indentation.
						indent++;
						while (reader.MoveToNextAttribute())
						{
							outText += Environment.NewLine;
							outText += GetIndent(indent);
							outText += string.Format("ATTR: {0}='{1}'", reader.Name, reader.Value);
							// For <rss>, the first attribute value becomes the version and the
							// state drops to NotHandled, so any further attributes are only
							// dumped.
							if (m_CurrentFeedItemEnum == FeedItem.rss_Enum)
							{
								m_FeedItems.version = reader.Value;
								m_CurrentFeedItemEnum = FeedItem.NotHandled_Enum;
								item = null;
							}
							else
								if (m_CurrentFeedItemEnum == FeedItem.rss_channel_Enum)
							{
								// A <channel> that carries attributes moves straight to the
								// channel-title state.
								m_CurrentFeedItemEnum = FeedItem.rss_channel_title_Enum;
							}
						}
						break;
					case XmlNodeType.EndElement:
						indent--;
						// Closing tags only lower the depth; they neither change the parser state
						// nor add a dump line.
						VerboseFeeds = false;
						break;
					case XmlNodeType.EntityReference:
						outText += GetIndent(indent);
						outText += string.Format("ENTITY: {0}", reader.Name);
						break;
					case XmlNodeType.ProcessingInstruction:
						outText += GetIndent(indent);
						outText += string.Format("INSTR: {0}={1}", reader.Name, reader.Value);
						break;
					case XmlNodeType.Text:
						outText += GetIndent(indent);
						outText += string.Format("TEXT: {0}", reader.Value);
						// With an item under construction, text fills the field named by the
						// state. The state is not reset, so a later text node in the same state
						// overwrites that field.
						if (item != null)
						{
							switch (m_CurrentFeedItemEnum)
							{
								case FeedItem.Title_Enum:
									item.title = reader.Value;
									break;
								case FeedItem.Description_Enum:
									item.description = reader.Value;
									break;
								case FeedItem.Link_Enum:
									item.link = reader.Value;
									break;
								case FeedItem.Category_Enum:
									item.category = reader.Value;
									break;
								case FeedItem.Guid_Enum:
									item.guid = reader.Value;
									break;
								case FeedItem.PubDate_Enum:
									item.pubDate = reader.Value;
									break;
								case FeedItem.Author_Enum:
									item.author = reader.Value;
									break;
								case FeedItem.Comments_Enum:
									item.comments = reader.Value;
									break;
								case FeedItem.Text_Enum:
									break;
							}
						}
						else
						{
							// Without an item, text fills channel fields; each case returns to
							// NotHandled so the next element is read through the channel-level
							// chain.
							switch (m_CurrentFeedItemEnum)
							{
								case FeedItem.rss_channel_title_Enum:
									m_FeedItems.title = reader.Value;
									m_CurrentFeedItemEnum = FeedItem.NotHandled_Enum;
									item = null;
									break;
								case FeedItem.rss_description_Enum:
									m_FeedItems.description = reader.Value;
									m_CurrentFeedItemEnum = FeedItem.NotHandled_Enum;
									item = null;
									break;
								case FeedItem.rss_link_Enum:
									m_FeedItems.link = reader.Value;
									m_CurrentFeedItemEnum = FeedItem.NotHandled_Enum;
									item = null;
									break;
								case FeedItem.rss_pubDate_Enum:
									m_FeedItems.pubDate = reader.Value;
									m_CurrentFeedItemEnum = FeedItem.NotHandled_Enum;
									item = null;
									break;
								case FeedItem.rss_lastBuildDate_Enum:
									m_FeedItems.lastBuildDate = reader.Value;
									m_CurrentFeedItemEnum = FeedItem.NotHandled_Enum;
									item = null;
									break;
								case FeedItem.rss_docs_Enum:
									m_FeedItems.docs = reader.Value;
									m_CurrentFeedItemEnum = FeedItem.NotHandled_Enum;
									item = null;
									break;
								case FeedItem.rss_generator_Enum:
									m_FeedItems.generator = reader.Value;
									m_CurrentFeedItemEnum = FeedItem.NotHandled_Enum;
									item = null;
									break;
							}
						}
						break;
					case XmlNodeType.XmlDeclaration:
						outText += GetIndent(indent);
						outText += string.Format("DECL: {0}={1}", reader.Name, reader.Value);
						break;
					default:
						// Whitespace and other unlisted node types add nothing to the dump.
						VerboseFeeds = false;
						break;
				}
				if (VerboseFeeds)
					outText += Environment.NewLine;
			}
			reader.Close();
			// Commits the last item, since no following <item> will add it.
			if (item != null)
			{
				m_FeedItems.Add(ref item);
				item = null;
			}
			m_FeedItems.parsedFeedString = outText;

		}
		/// <summary>
		/// Raised once per load by LoadFeeds, or with Failed when the worker thread cannot start;
		/// on the asynchronous path handlers run on the worker thread.
		/// </summary>
		public delegate void NotifyLoadStatusDelegate(RamRSSFeedLoadResult result);
		public event NotifyLoadStatusDelegate m_NotifyLoadStatus;

		/// <summary>
		/// Gates the WriteLog calls for load status and exceptions; the test path logs regardless.
		/// </summary>
		private bool m_ShowMessageBoxes;
		private List<string> m_logs;

		private void WriteLog(string log)
		{
			m_logs.Add(log);
		}

		/// <summary>
		/// Appends two &lt;log&gt; children to the channel: the given text, then the current local
		/// date and time. The document element needs a &lt;channel&gt; child, or channelNode is
		/// null and AppendChild throws.
		/// </summary>
		private void AddLog(XmlDocument xmlDoc, string title)
		{
			//<channel>
			// <log>tekst</log>
			//</channel>
			XmlNode channelNode = xmlDoc.DocumentElement.SelectSingleNode("channel");

			XmlNode logNode = xmlDoc.CreateElement("log");
			logNode.InnerText = title;
			channelNode.AppendChild(logNode);

			logNode = xmlDoc.CreateElement("log");
			logNode.InnerText = String.Format("{0} {1}", DateTime.Now.ToLongDateString(), DateTime.Now.ToShortTimeString());
			channelNode.AppendChild(logNode);
		}

		/// <summary>
		/// Replaces the feed with two fixed items and reads them back, comparing six fields of
		/// each. A wrong count or a mismatch throws, and LoadFeeds passes the exception on to its
		/// caller; no load status is raised on this path.
		/// </summary>
		private bool TestLoadFeed()
		{
			m_FeedItems = new RamRSSFeed();
			WriteLog("collection created");

			RamRSSFeedItem item1 = m_FeedItems.Add();
			if (item1 != null)
			{
				item1.author = "Gomer Pile";
				item1.category = "RSS";
				item1.comments = "First test feed item";
				item1.description = "Click on me the first feed item test description";
				item1.link = "http:\\gomer.pile.com";
				item1.title = "Gomer Lives!";
				item1.guid = "guid";
				item1.pubDate = "Tue, 18 Sep 2007 18:11:10 EST";
			}
			else
			{
				WriteLog("Test feed items creation failed - could not create 1st item");
				throw new Exception("Test feed items creation failed - could not create 1st item");
			}
			RamRSSFeedItem item2 = m_FeedItems.Add();
			if (item2 != null)
			{
				item2.author = "Elmer Fud";
				item2.category = "RSS";
				item2.comments = "Second test feed item";
				item2.description = "Click on me the second feed item test description";
				item2.link = "http:\\elmer.fud.com";
				item2.title = "Elmer Lives!";
				item2.guid = "guid";
				item2.pubDate = "Tue, 18 Sep 2007 18:11:10 EST";
			}
			else
			{
				WriteLog("Test feed items creation failed - could not create 2nd item");
				throw new Exception("Test feed items creation failed - could not create 2nd item");
			}
			if (m_FeedItems.Count != 2)
			{
				throw new Exception("Test feed items creation failed - count incorrect");
			}

			WriteLog("2 items added");

			RamRSSFeedItem readItem = m_FeedItems[0];
			if (readItem != null)
			{
				if (readItem.author.Equals("Gomer Pile")
					&& readItem.category.Equals("RSS")
					&& readItem.comments.Equals("First test feed item")
					&& readItem.description.Equals("Click on me the first feed item test description")
					&& readItem.link.Equals("http:\\gomer.pile.com")
					&& readItem.title.Equals("Gomer Lives!")
					)
				{
					readItem = m_FeedItems[1];
					if (readItem.author.Equals("Elmer Fud")
						&& readItem.category.Equals("RSS")
						&& readItem.comments.Equals("Second test feed item")
						&& readItem.description.Equals("Click on me the second feed item test description")
						&& readItem.link.Equals("http:\\elmer.fud.com")
						&& readItem.title.Equals("Elmer Lives!")
					)
					{
						WriteLog("Test data read back succeeded");
					}
					else
					{
						WriteLog("2nd item data check failed");
						throw new Exception("2nd item data check failed");
					}
				}
				else
				{
					WriteLog("1st item data check failed");
					throw new Exception("1st item data check failed");
				}
			}

			WriteLog("Test load leeds simulated succeeded");
			return true;
		}

		/// <summary>
		/// Dispatches on m_strFeedURL. A null URL notifies URL_Is_null and throws; the fixed test
		/// string runs TestLoadFeed; anything else is loaded and its result sent to subscribers.
		/// With no subscribers the result is dropped, so a synchronous caller sees a failure only
		/// as an empty or partial feed.
		/// </summary>
		private void LoadFeeds()
		{
			if (m_strFeedURL != null)
			{
				if (m_strFeedURL.Equals("Test with simulated Feeds"))
				{
					TestLoadFeed();
					return;
				}
				RamRSSFeedLoadResult result = LoadFeed(m_strFeedURL);
				if (m_NotifyLoadStatus != null)
				{
					if (m_ShowMessageBoxes)
					{
						WriteLog(result.ToString());
					}

					m_NotifyLoadStatus(result);
				}
			}
			else
			{
				if (m_NotifyLoadStatus != null)
				{
					if (m_ShowMessageBoxes)
					{
						WriteLog("NotifyLoadStatus(ERamRSSFeedLoadResult.URL_Is_null)");
					}
					m_NotifyLoadStatus(RamRSSFeedLoadResult.URL_Is_null);
				}
				// Throws after notifying; on the background thread the worker catches and logs it.
				throw new Exception("URL is null");
			}
		}

		/// <summary>
		/// Resets the feed and the parser state first, so nothing carries over from a previous
		/// load. Exceptions become result codes instead of propagating: WebException and
		/// XmlException get their own codes and everything else gives Failed. Items parsed before
		/// the exception stay in the new feed.
		/// </summary>
		private RamRSSFeedLoadResult LoadFeed(string URL)
		{
			try
			{
				m_FeedItems = new RamRSSFeed();
				m_CurrentFeedItemEnum = FeedItem.NotHandled_Enum;
				GetFeedText(URL);
			}
			catch (WebException webEx)
			{
				if (m_ShowMessageBoxes)
					WriteLog(webEx.Message);
				return RamRSSFeedLoadResult.Net_Web_Exception_pos404;
			}
			catch (XmlException xmlEx)
			{
				if (m_ShowMessageBoxes)
					WriteLog(xmlEx.Message);
				return RamRSSFeedLoadResult.Xml_Xml_Exception_posFormat;
			}
			catch (Exception ex)
			{
				if (m_ShowMessageBoxes)
				{
					WriteLog(ex.Message);
				}
				return RamRSSFeedLoadResult.Failed;
			}
			return RamRSSFeedLoadResult.Complete;
		}
		/// <summary>
		/// Starts with a non-null URL and an empty log list; m_FeedItems stays null until a load.
		/// </summary>
		public RamRSSFeedMgr()
		{
			m_strFeedURL = "";
			m_logs = new List<string>();
		}

		/// <summary>
		/// Stores the URL, runs LoadFeeds on a new thread and returns at once. Exceptions inside
		/// the thread, including the null-URL one, never reach the caller; they are logged only
		/// when messages are on. Only a failure to create or start the thread raises Failed and is
		/// rethrown, carrying just the message.
		/// </summary>
		public void GetRssFeedASynch(string URL)
		{
			m_strFeedURL = URL;

			try
			{
				Thread loadThread = new Thread(() =>
				{
					try
					{
						LoadFeeds();
					}
					catch (Exception loadEx)
					{
						if (m_ShowMessageBoxes)
							WriteLog(loadEx.Message);
					}
				});
				loadThread.Start();
			}
			catch (Exception ex)
			{
				if (m_NotifyLoadStatus != null)
				{
					if (m_ShowMessageBoxes)
					{
						WriteLog(ex.Message);
					}
					m_NotifyLoadStatus(RamRSSFeedLoadResult.Failed);
				}

				throw new Exception(ex.Message);
			}
		}

		/// <summary>
		/// Runs the load on the calling thread and returns the feed it produced. A null URL or a
		/// failing test path throws here, while load errors arrive only through the event.
		/// </summary>
		public RamRSSFeed GetRssFeedSynch(string URL)
		{
			m_strFeedURL = URL;
			LoadFeeds();
			return m_FeedItems;
		}

		/// <summary>
		/// Returns the combined handler delegate, or null when none is attached.
		/// </summary>
		public NotifyLoadStatusDelegate GetNotifyLoadStatusEventDelegate()
		{
			return m_NotifyLoadStatus;
		}

		/// <summary>
		/// Standard delegate combination, so a handler added twice is invoked twice per result.
		/// </summary>
		public void AddConnection(NotifyLoadStatusDelegate newConnection)
		{
			m_NotifyLoadStatus += newConnection;
		}

		public void ShowMessages(bool Show)
		{
			m_ShowMessageBoxes = Show;
		}

		public string FeedURL
		{
			get
			{
				return m_strFeedURL;
			}
		}

		/// <summary>
		/// Feed from the most recent load; during an asynchronous load it may still be filling.
		/// </summary>
		public RamRSSFeed Feeds
		{
			get
			{
				return m_FeedItems;
			}
		}
	}
}
