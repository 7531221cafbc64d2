namespace ConnectionDesignFramework.Database
{
    /// <summary>
    /// Base for each stored item.
    /// </summary>
    public abstract class Article
    {
        /// <summary>
        /// Base item with a name, ID and database/table position. The name is the lookup key.
        /// </summary>
        private readonly string mName;              // Name is also the identificator.
        private readonly int mID;                   // ID number for fast obtaining.
        private readonly int mTableIndex;           // Table in which is included.
        private readonly int mDataBaseIndex;        // DataBase in which is included.
        /// <summary>
        /// Null until the item is added to a table, so the navigation methods return null before
        /// that.
        /// </summary>
        private ITableCrawler mTableCrawler;        // Interface for crawling the table.

        /// <summary>
        /// Abstract instruction for data invalidation.
        /// </summary>
        public abstract void Invalidate();

        /// <summary>
        /// Implements internal default functionality.
        /// </summary>
        /// <returns></returns>
        protected string GetKey()
        {
            return mName;
        }

        /// <summary>
        /// Implements internal default functionality.
        /// </summary>
        /// <param name="Key"></param>
        /// <returns></returns>
        protected int CompareWith(string Key)
        {
            // Ordinal, case-insensitive comparison, consistent with the name dictionary.
            return string.Compare(mName, Key, System.StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Base methods for table manipulation.
        /// </summary>
        /// <returns></returns>
        protected Article First()
        {
            if (mTableCrawler == null)
            {
                return null;
            }
            // Navigation stays within this item's own table.
            return mTableCrawler.First(this) as Article;
        }
        
        protected Article Last()
        {
            if (mTableCrawler == null)
            {
                return null;
            }
            return mTableCrawler.Last(this) as Article;
        }

        protected Article Next()
        {
            if (mTableCrawler == null)
            {
                return null;
            }
            return mTableCrawler.Next(this) as Article;
        }

        protected Article Previous()
        {
            if (mTableCrawler == null)
            {
                return null;
            }
            return mTableCrawler.Previous(this) as Article;
        }

        /// <summary>
        /// Create an Article element.
        /// </summary>
        /// <param name="Name"></param>
        /// <param name="ID"></param>
        /// <param name="TableIndex"></param>
        /// <param name="DataBaseIndex"></param>
        public Article(string Name, int ID, int TableIndex, int DataBaseIndex)
        {
            mName = Name;
            mID = ID;
            mTableIndex = TableIndex;
            mDataBaseIndex = DataBaseIndex;
        }

        /// <summary>
        /// Set by TArticleTable.Add. A later Add to another table replaces it.
        /// </summary>
        internal void AssignTableCrawler(ITableCrawler Value)
        {
            mTableCrawler = Value;
        }

        public string Name
        {
            get { return mName; }
        }

        public int ID
        {
            get { return mID; }
        }

        public int TableIndex
        {
            get { return mTableIndex; }
        }

        public int DataBaseIndex
        {
            get { return mDataBaseIndex; }
        }
    }
}
