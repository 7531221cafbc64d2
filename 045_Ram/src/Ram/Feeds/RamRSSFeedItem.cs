namespace Ram.Feeds
{
	/// <summary>
	/// One RSS item; every field stays null until the parser sees matching text, so callers must
	/// expect null.
	/// </summary>
	public class RamRSSFeedItem
	{
		// RSS 2.0 item elements: http://cyber.law.harvard.edu/rss/rss.html#hrelementsOfLtitemgt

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

		public string author
		{
			get
			{
				return strAuthor;
			}
			// Feedserv controls this!
			internal set
			{
				strAuthor = value;
			}
		}

		public string category
		{
			get
			{
				return strCategory;
			}
			// Feedserv controls this!
			internal set
			{
				strCategory = value;
			}
		}

		public string comments
		{
			get
			{
				return strComment;
			}
			// Feedserv controls this!
			internal set
			{
				strComment = value;
			}
		}

		public string guid
		{
			get
			{
				return strguid;
			}
			// Feedserv controls this!
			internal set
			{
				strguid = value;
			}
		}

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

		string strAuthor;
		string strCategory;
		string strComment;
		string strDescription;
		string strLink;
		string strTitle;
		string strPubDate;
		string strguid;

	}
}
