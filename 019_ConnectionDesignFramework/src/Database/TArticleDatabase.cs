/*
 * Groups articles of one type into named tables for a single database, each table addressed by its
 * position in mTables. AddTable appends a table after rejecting a name that duplicates an existing
 * one ignoring case, and returns the new table's index. AddArticle and the navigation methods
 * route each article to the table named by its own TableIndex. Index arguments are not
 * range-checked here, so a bad index surfaces as the List indexer's ArgumentOutOfRangeException.
 */
using System;
using System.Collections.Generic;

namespace ConnectionDesignFramework.Database
{

    /// <summary>
    /// Each database.
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public class TArticleDatabase<T>
        where T : Article
    {
        private readonly string mName;
        private readonly string mBitmapName;

        private readonly List<TArticleTable<T>> mTables = new List<TArticleTable<T>>();

        private TArticleTable<T> GetTableData(int Index)
        {
            return mTables[Index];
        }

        /// <summary>
        /// Linear, case-insensitive scan over table names, so "Beams" and "BEAMS" count as the same
        /// table.
        /// </summary>
        private bool TableExists(string OtherTableName)
        {
            for (int Item = 0; Item < TableCount; Item++)
            {
                if (string.Compare(TableName(Item), OtherTableName, StringComparison.OrdinalIgnoreCase) == 0)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Create an Article Database element.
        /// </summary>
        /// <param name="Name"></param>
        /// <param name="BitmapName"></param>
        public TArticleDatabase(string Name, string BitmapName)
        {
            mName = Name;
            mBitmapName = BitmapName;
        }

        /// <summary>
        /// Returns the article's position inside its table, not a database-wide index.
        /// </summary>
        public int AddArticle(T Article)
        {
            return mTables[Article.TableIndex].Add(Article);
        }

        public int AddTable(string TableName, string BitmapName)
        {
            if (TableExists(TableName))
            {
                throw new DatabaseTableAlreadyExistsException(TableName, this.mName);
            }
            mTables.Add(new TArticleTable<T>(TableName, BitmapName));
            // The new table's index is its position in mTables, for example 0 for the first table
            // added.
            return mTables.Count - 1;
        }

        public T FirstItem(T Article)
        {
            return mTables[Article.TableIndex].FirstItem(Article);
        }

        public T NextItem(T Article)
        {
            return mTables[Article.TableIndex].NextItem(Article);
        }

        public T PreviousItem(T Article)
        {
            return mTables[Article.TableIndex].PreviousItem(Article);
        }

        /// <summary>
        /// TableIndex is read from the article itself; ItemIndex is -1 when no article of the same
        /// name is in that table.
        /// </summary>
        public void GetItemLocation(T Article, out int TableIndex, out int ItemIndex)
        {
            TableIndex = Article.TableIndex;
            ItemIndex = mTables[Article.TableIndex].ItemIndexOf(Article);
        }

        public string TableName(int Index)
        {
            return GetTableData(Index).Name;
        }

        public string TableBitmap(int Index)
        {
            return GetTableData(Index).BitmapName;
        }

        public Type TableClassType(int Index)
        {
            return GetTableData(Index).ItemClassType();
        }

        public int ItemCount(int TableIndex)
        {
            return GetTableData(TableIndex).ItemCount;
        }

        /// <summary>
        /// Two-level lookup: first the table's position, then the item's position within that
        /// table.
        /// </summary>
        public T this[int TableIndex, int Index]
        {
            get { return GetTableData(TableIndex)[Index]; }
        }

        public int TableCount
        {
            get { return mTables.Count; }
        }

        public string Name
        {
            get { return mName; }
        }

        public string BitmapName
        {
            get { return mBitmapName; }
        }
    }
}
