/*
 * Owns a set of article databases plus a case-insensitive name index spanning all of them, so an
 * article name must be unique across every database and table. Databases are added first and
 * addressed by their returned index, and tables are then added to a database. Items are routed by
 * the DataBaseIndex and TableIndex they carry, so both must already exist when an item is added.
 * Name lookups go through the dictionary, while position and navigation queries pass down to
 * TArticleDatabase and its tables. Subclasses supply the typed add methods and the filter mapping
 * for E.
 */
using System;
using System.Collections.Generic;

namespace ConnectionDesignFramework.Database
{

    public abstract class TArticleList<T, E>
        where T : Article
    {
        /// <summary>
        /// Databases are addressed by position; the index returned by AddDatabase is the position
        /// in this list.
        /// </summary>
        private readonly List<TArticleDatabase<T>> mDatabaseList = new List<TArticleDatabase<T>>();
        /// <summary>
        /// This name index is shared across every database, and its case-insensitive comparer makes
        /// all name lookups ignore letter case.
        /// </summary>
        private readonly Dictionary<string, T> mArticles = new Dictionary<string, T>(StringComparer.OrdinalIgnoreCase);

        private bool DatabaseExists(string DatabaseName)
        {
            for (int Item = 0; Item < mDatabaseList.Count; Item++)
            {
                if (string.Compare(mDatabaseList[Item].Name, DatabaseName, StringComparison.OrdinalIgnoreCase) == 0)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Add an item
        /// </summary>
        /// <param name="Article"></param>
        protected void AddItem(T Article)
        {
            // Duplicate names are refused across all databases, not just the target one. The
            // exception names the database the new item was meant for.
            if (mArticles.ContainsKey(Article.Name))
            {
                throw new DatabaseItemAlreadyExistsException(Article.Name, mDatabaseList[Article.DataBaseIndex].Name);
            }
            // Intender is to don't have repeated elements.
            mArticles.Add(Article.Name, Article);
            // The item is routed only after its name is registered. The database then places it in
            // the table given by the item's TableIndex.
            mDatabaseList[Article.DataBaseIndex].AddArticle(Article);
        }

        /// <summary>
        /// A null article maps to an empty string instead of throwing.
        /// </summary>
        protected string GetName(T Article)
        {
            if (Article == null)
            {
                return string.Empty;
            }
            return Article.Name;
        }

        public int DataBaseCount
        {
            get { return mDatabaseList.Count; }
        }

        public T ItemByIndex(int DataBaseIndex, int TableIndex, int Index)
        {
            return mDatabaseList[DataBaseIndex][TableIndex, Index];
        }

        public virtual void Clear()
        {
            // Both stores are emptied, so any database, table or item index handed out earlier no
            // longer applies.
            mArticles.Clear();
            mDatabaseList.Clear();
        }

        public abstract void AssignFilters(E Filter, out Type[] SelectedFilters);

        /// <summary>
        /// Localize an item.
        /// </summary>
        /// <param name="ItemName"></param>
        /// <param name="DataBaseIndex"></param>
        /// <param name="TableIndex"></param>
        /// <param name="ItemIndex"></param>
        public void GetItemLocation(string ItemName, out int DataBaseIndex, out int TableIndex, out int ItemIndex)
        {
            // All three outputs start at -1 and stay at -1 when the name is unknown.
            DataBaseIndex = -1;
            TableIndex = -1;
            ItemIndex = -1;
            mArticles.TryGetValue(ItemName, out T Article);
            if (Article == null)
            {
                return;
            }
            DataBaseIndex = Article.DataBaseIndex;
            // The table and item positions come from the owning database; ItemIndex can still be
            // -1 if the table does not contain the name.
            mDatabaseList[DataBaseIndex].GetItemLocation(Article, out TableIndex, out ItemIndex);
        }

        /// <summary>
        /// The item passed shall be of the same type.
        /// </summary>
        /// <param name="AItem"></param>
        /// <returns></returns>
        public T FirstItem(T AItem)
        {
            // The item's own DataBaseIndex picks the database, so navigation stays within the
            // item's own database and table.
            return mDatabaseList[AItem.DataBaseIndex].FirstItem(AItem);
        }

        /// <summary>
        /// The item passed shall be of the same type.
        /// </summary>
        /// <param name="AItem"></param>
        /// <returns></returns>
        public T NextItem(T AItem)
        {
            return mDatabaseList[AItem.DataBaseIndex].NextItem(AItem);
        }

        /// <summary>
        /// The item passed shall be of the same type.
        /// </summary>
        /// <param name="AItem"></param>
        /// <returns></returns>
        public T PreviousItem(T AItem)
        {
            return mDatabaseList[AItem.DataBaseIndex].PreviousItem(AItem);
        }

        /// <summary>
        /// Invalidate all cache in all items.
        /// </summary>
        public void InvalidateAllItems()
        {
            // Reaches each article once through the name index. Invalidate is abstract, so its
            // effect depends on the subclass.
            foreach (T Item in mArticles.Values)
            {
                Item.Invalidate();
            }
        }

        /// <summary>
        /// Name of a database index provided.
        /// </summary>
        /// <param name="Index"></param>
        /// <returns></returns>
        public string DataBaseName(int Index)
        {
            return mDatabaseList[Index].Name;
        }

        public string DataBaseBitmapName(int Index)
        {
            return mDatabaseList[Index].BitmapName;
        }

        public int TableCount(int DataBaseIndex)
        {
            return mDatabaseList[DataBaseIndex].TableCount;
        }

        /// <summary>
        /// Find part name with ID.
        /// </summary>
        /// <param name="ID"></param>
        /// <returns></returns>
        public string ItemNameByID(int ID)
        {
            // Linear scan that returns an empty string if no item has the ID. If several items
            // share the ID, whichever the dictionary enumerates first is returned.
            foreach (T Item in mArticles.Values)
            {
                Article Article = Item;
                if (Article.ID == ID)
                {
                    return Article.Name;
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// Indexer.
        /// </summary>
        /// <param name="NameItem"></param>
        /// <returns></returns>
        public T this[string NameItem]
        {
            get
            {
                // Null or empty names return null before the dictionary is touched.
                if (string.IsNullOrEmpty(NameItem))
                {
                    return null;
                }
                if (mArticles.TryGetValue(NameItem, out T Item))
                {
                    return Item;
                }
                return null;
            }
        }

        public int AddDatabase(string Name, string BitmapName)
        {
            if (DatabaseExists(Name))
            {
                // Database names must be unique, ignoring case.
                throw new DatabaseAlreadyExistsException(Name);
            }
            mDatabaseList.Add(new TArticleDatabase<T>(Name, BitmapName));
            return mDatabaseList.Count - 1;
        }

        public int AddTable(int DatabaseIndex, string Name, string BitmapName)
        {
            return mDatabaseList[DatabaseIndex].AddTable(Name, BitmapName);
        }

        public string TableBitmapName(int DataBaseIndex, int Index)
        {
            return mDatabaseList[DataBaseIndex].TableBitmap(Index);
        }

        public Type TableClassType(int DataBaseIndex, int Index)
        {
            return mDatabaseList[DataBaseIndex].TableClassType(Index);
        }

        public string TableName(int DataBaseIndex, int Index)
        {
            return mDatabaseList[DataBaseIndex].TableName(Index);
        }

        public int ItemCount(int DataBaseIndex, int TableIndex)
        {
            return mDatabaseList[DataBaseIndex].ItemCount(TableIndex);
        }
    }
}
