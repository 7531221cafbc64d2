/*
 * Holds one parsed feed: channel-level text fields that start as empty strings, plus an ordered
 * list of items. The setters and both Add methods are internal, so outside code only reads the
 * feed while the parser in this assembly fills it. The parser either takes a new empty item from
 * Add() or hands over a finished one through Add(ref).
 */
using System;
using System.Collections.Generic;

namespace Ram.Feeds
{
	public class RamRSSFeed
	{
		/// <summary>
		/// Items in insertion order; the indexer and GetAFeedItem read from it.
		/// </summary>
		List<RamRSSFeedItem> m_FeedItems;
		public RamRSSFeed()
		{
			m_FeedItems = new List<RamRSSFeedItem>();
		}

		string strVersion = "";
		public string version
		{
			get
			{
				return strVersion;
			}
			// Feedserv controls this!
			internal set
			{
				strVersion = value;
			}
		}

		string strTitle = "";
		public string title
		{
			get
			{
				return strTitle;
			}
			// Feedserv controls this!
			internal set
			{
				strTitle = value;
			}
		}

		string strDescription = "";
		public string description
		{
			get
			{
				return strDescription;
			}
			// Feedserv controls this!
			internal set
			{
				strDescription = value;
			}
		}

		string strPubDate = "";
		public string pubDate
		{
			get
			{
				return strPubDate;
			}
			// Feedserv controls this!
			internal set
			{
				strPubDate = value;
			}
		}

		string strLastBuildDate = "";
		public string lastBuildDate
		{
			get
			{
				return strLastBuildDate;
			}
			// Feedserv controls this!
			internal set
			{
				strLastBuildDate = value;
			}
		}

		string strDocs = "";
		public string docs
		{
			get
			{
				return strDocs;
			}
			// Feedserv controls this!
			internal set
			{
				strDocs = value;
			}
		}

		string strGenerator = "";
		public string generator
		{
			get
			{
				return strGenerator;
			}
			// Feedserv controls this!
			internal set
			{
				strGenerator = value;
			}
		}

		string strLink = "";
		public string link
		{
			get
			{
				return strLink;
			}
			// Feedserv controls this!
			internal set
			{
				strLink = value;
			}
		}

		string strXmlns_blogChannel = "";
		public string xmlns_blogChannel
		{
			get
			{
				return strXmlns_blogChannel;
			}
			// Feedserv controls this!
			internal set
			{
				strXmlns_blogChannel = value;
			}
		}

		string strRawFeedString = "";
		public string rawFeedString
		{
			get
			{
				return strRawFeedString;
			}
			// Feedserv controls this!
			internal set
			{
				strRawFeedString = value;
			}
		}

		/// <summary>
		/// Node-by-node dump that the manager's parser writes after a complete read.
		/// </summary>
		string strParsedFeedString = "";
		public string parsedFeedString
		{
			get
			{
				return strParsedFeedString;
			}
			// Feedserv controls this!
			internal set
			{
				strParsedFeedString = value;
			}
		}

		public int Count
		{
			get
			{
				return m_FeedItems.Count;
			}
		}
		/// <summary>
		/// Checks only the upper bound: an index equal to Count or above throws a plain Exception,
		/// while a negative index goes to the list, which throws ArgumentOutOfRangeException.
		/// </summary>
		public RamRSSFeedItem GetAFeedItem(int index)
		{
			if (index < m_FeedItems.Count)
			{
				return m_FeedItems[index];
			}
			throw new Exception(string.Format("index{0} > FeedItemCount{1}", index, m_FeedItems.Count));
		}

		/// <summary>
		/// Same bounds behavior as GetAFeedItem, e.g. Index 2 on a two-item feed throws.
		/// </summary>
		public RamRSSFeedItem this[int Index]
		{
			get
			{
				if (Index < m_FeedItems.Count)
				{
					return m_FeedItems[Index];
				}
				throw new Exception(string.Format("Index{0} > FeedItemCount{1}", Index, m_FeedItems.Count));
			}
		}

		/// <summary>
		/// Appends an empty item and returns that same reference, so the caller fills it in place.
		/// </summary>
		internal RamRSSFeedItem Add()
		{
			RamRSSFeedItem feedItem = new RamRSSFeedItem();
			m_FeedItems.Add(feedItem);

			return feedItem;
		}
		/// <summary>
		/// Ignores null. The ref parameter is not changed here, so callers clear their own variable
		/// after adding.
		/// </summary>
		internal void Add(ref RamRSSFeedItem item)
		{
			if (item == null)
				return;

			m_FeedItems.Add(item);
		}

	}
}
