/*
 * Holds one chosen catalogue entry: the item's name together with the region, table and item it
 * belongs to. It is built either from three selections directly or from a name alone. In the
 * name-only case, AssignSelected must find a match in a catalogue before IsValid becomes true.
 */
namespace General.DesktopControls.PropertyEditor
{
    class ArticleSelectedItem
    {
        private readonly string mName;
        private ArticleItem mArticleItem;
        private ArticleRegion mArticleRegion;
        private ArticleTable mArticleTable;

        public ArticleSelectedItem(string Caption)
        {
            mName = Caption;
        }

        /// <summary>
        /// The name is read from the item's caption, so Item is dereferenced here.
        /// </summary>
        public ArticleSelectedItem(ArticleRegion Region, ArticleTable Table, ArticleItem Item)
        {
            mName           = Item.ItemCaption;
            mArticleRegion  = Region;
            mArticleTable   = Table;
            mArticleItem    = Item;
        }

        /// <summary>
        /// Searches regions, then tables, then items, in list order, and stops at the first caption
        /// equal to the name, so duplicate captions resolve to the earliest. With no match the
        /// three links stay as they were and IsValid stays false for a name-only instance.
        /// </summary>
        public void AssignSelected(ArticleRegion[] Collection)
        {
            foreach (var region in Collection)
            {
                foreach (var table in region.TableList)
                {
                    foreach (ArticleItem item in table.ItemList)
                    {
                        if (item.ItemCaption == mName)
                        {
                            mArticleItem   = item;
                            mArticleRegion = region;
                            mArticleTable  = table;
                            return;
                        }
                    }
                }
            }
        }

        #region Public Interface

        public string Name { get { return mName; } }

        /// <summary>
        /// True only when region, table and item are all set.
        /// </summary>
        public bool IsValid
        {
            get { return mArticleItem != null && mArticleTable != null && mArticleRegion != null; }
        }

        public ArticleRegion ArticleRegion { get { return mArticleRegion; } }

        public ArticleTable ArticleTable { get { return mArticleTable; } }

        public ArticleItem ArticleItem { get { return mArticleItem; } }

        #endregion
    }
}
