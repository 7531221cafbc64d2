/*
 * Stores one table's articles in insertion order and serves as the ITableCrawler that articles use
 * to step to their neighbours. Add appends an article and hands it this table as its crawler, so
 * Article.First, Last, Next and Previous then resolve within this table. Positions are found by a
 * case-insensitive name scan, so each Next or Previous call costs a linear search.
 */
using System;
using System.Collections.Generic;

namespace ConnectionDesignFramework.Database
{

    /// <summary>
    /// Each item of the table.
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public class TArticleTable<T> : ITableCrawler
        where T : Article
    {
        private readonly string mName;
        private readonly string mBitmapName;

        private readonly List<T> mArticles = new List<T>();

        public TArticleTable(string Name, string BitmapName)
        {
            mName = Name;
            mBitmapName = BitmapName;
        }

        public int Add(T Article)
        {
            mArticles.Add(Article);
            // Without this step, the article's own navigation methods return null.
            Article.AssignTableCrawler(this);
            return mArticles.Count - 1;
        }

        /// <summary>
        /// The argument is not used; the result is simply the first item, or null for an empty
        /// table.
        /// </summary>
        public T FirstItem(T AItem)
        {
            if (ItemCount == 0)
            {
                return null;
            }
            return this[0];
        }

        public T LastItem(T AItem)
        {
            if (ItemCount == 0)
            {
                return null;
            }
            return this[ItemCount - 1];
        }

        public T NextItem(T AItem)
        {
            T Result = null;
            int Pos = ItemIndexOf(AItem);
            if (Pos == -1)
            {
                return Result;
            }
            // The last item has no successor: with three items, Pos 2 gives null.
            if (Pos < (ItemCount - 1))
            {
                Result = this[Pos + 1];
            }
            return Result;
        }

        public T PreviousItem(T AItem)
        {
            T Result = null;
            int Pos = ItemIndexOf(AItem);
            if (Pos == -1)
            {
                return Result;
            }
            // Pos 0 has no predecessor, so it gives null.
            if (Pos < 1)
            {
                return Result;
            }
            Result = this[Pos - 1];
            return Result;
        }

        /// <summary>
        /// Find item index.
        /// </summary>
        /// <param name="AItem"></param>
        /// <returns></returns>
        public int ItemIndexOf(T AItem)
        {
            // Matches by name, ignoring case, rather than by reference, and returns the first
            // match or -1.
            for (int Item = 0; Item < ItemCount; Item++)
            {
                T Article = this[Item];
                if (string.Compare(Article.Name, AItem.Name, StringComparison.OrdinalIgnoreCase) == 0)
                {
                    return Item;
                }
            }
            return -1;
        }

        /// <summary>
        /// The table's class type is taken from its first item; an empty table gives null.
        /// </summary>
        public Type ItemClassType()
        {
            if (ItemCount == 0)
            {
                return null;
            }
            T Item = this[0];
            return Item.GetType();
        }
        
        public string Name
        {
            get { return mName; }
        }
        
        public string BitmapName
        {
            get { return mBitmapName; }
        }
        
        public int ItemCount
        {
            get { return mArticles.Count; }
        }

        /// <summary>
        /// An out-of-range index raises the List indexer's ArgumentOutOfRangeException.
        /// </summary>
        public T this[int Index]
        {
            // Accept query faster, No controlling bounds.
            get { return mArticles[Index]; }
        }

        /// <summary>
        /// These explicit ITableCrawler members convert the object with as T and forward it to the
        /// typed methods.
        /// </summary>
        object ITableCrawler.First(object Item)
        {
            return FirstItem(Item as T);
        }

        object ITableCrawler.Last(object Item)
        {
            return LastItem(Item as T);
        }

        object ITableCrawler.Previous(object Item)
        {
            return PreviousItem(Item as T);
        }

        object ITableCrawler.Next(object Item)
        {
            return NextItem(Item as T);
        }
    }
}
