/*
 * Builds name-and-image pair arrays from a TArticleList at three levels: its databases, the tables
 * of one named region, and the items of one named table. Region and table names are turned into
 * indexes by a linear search for the first match. An optional delegate marks which item names
 * count as active. Tables are listed only when they hold an active item, and items only when they
 * are active. Images are looked up by name in the factory's own resource dictionary.
 */
using ConnectionDesignFramework.Database;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Media;

namespace ConnectionDesignFrameworkVM.Database
{
    /// <summary>
    /// Returns whether the item with the given name should be offered.
    /// </summary>
    public delegate bool IsActiveArticleItemDelegate(string ItemName);

    public class ArticleCollectionFactory<T, E> where T : Article
    {
        /// <summary>
        /// Images are looked up here by name; nothing in this class adds entries.
        /// </summary>
        private readonly ResourceDictionary mImageResource = new ResourceDictionary();
        private readonly TArticleList<T, E> mArticleSourceList;
        private readonly IsActiveArticleItemDelegate mIsActiveArticleItem;

        /// <summary>
        /// Returns null for a blank name, a missing key, or an entry that is not an ImageSource, so
        /// a pair simply has no image.
        /// </summary>
        private ImageSource GetImageSource(string ImageName)
        {
            if (string.IsNullOrWhiteSpace(ImageName) ||
                !mImageResource.Contains(ImageName))
            {
                return null;
            }

            return mImageResource[ImageName] as ImageSource;
        }

        /// <summary>
        /// With no delegate supplied, every item counts as active.
        /// </summary>
        private bool IsActiveElementItem(string ItemName)
        {
            return (mIsActiveArticleItem == null || mIsActiveArticleItem(ItemName));
        }

        /// <summary>
        /// Returns the index of the first table in the region whose name matches exactly, or -1
        /// when none does.
        /// </summary>
        private int GetIndexToTable(int RegionIndex, string Table)
        {
            int IndexTable = -1;

            for (int index = 0; index < mArticleSourceList.TableCount(RegionIndex); index++)
            {
                if (mArticleSourceList.TableName(RegionIndex, index) == Table)
                {
                    IndexTable = index;
                    break;
                }
            }

            return IndexTable;
        }

        /// <summary>
        /// Returns the index of the first database whose name matches exactly, or -1 when none
        /// does.
        /// </summary>
        private int GetIndexToRegion(string Region)
        {
            int IndexResion = -1;
            for (int index = 0; index < mArticleSourceList.DataBaseCount; index++)
            {
                if (mArticleSourceList.DataBaseName(index) == Region)
                {
                    IndexResion = index;
                    break;
                }
            }
            return IndexResion;
        }

        public ArticleCollectionFactory(TArticleList<T, E> ArticleList,
                                        IsActiveArticleItemDelegate IsActiveItem = null)
        {
            mArticleSourceList = ArticleList;
            this.mIsActiveArticleItem = IsActiveItem;
        }

        /// <summary>
        /// Lists every database with its bitmap, with no filtering by the active delegate.
        /// </summary>
        public General.DesktopControls.PropertyEditor.NameImagePair[] CreateCollection()
        {
            List<General.DesktopControls.PropertyEditor.NameImagePair> Pairs =
                new List<General.DesktopControls.PropertyEditor.NameImagePair>();

            for (int i = 0; i < mArticleSourceList.DataBaseCount; i++)
            {
                Pairs.Add(new General.DesktopControls.PropertyEditor.NameImagePair(mArticleSourceList.DataBaseName(i),
                                                         GetImageSource(mArticleSourceList.DataBaseBitmapName(i))));
            }

            return Pairs.ToArray();
        }

        /// <summary>
        /// A table is listed once if at least one of its items is active. For example, if table A
        /// holds an inactive item x and an active item y, and table B holds only inactive items,
        /// the result is just A.
        /// </summary>
        public General.DesktopControls.PropertyEditor.NameImagePair[] CreateCollection(string Region)
        {
            List<General.DesktopControls.PropertyEditor.NameImagePair> Pairs =
                new List<General.DesktopControls.PropertyEditor.NameImagePair>();

            int ResionIndex = GetIndexToRegion(Region);

            for (int Tableindex = 0; Tableindex < mArticleSourceList.TableCount(ResionIndex); Tableindex++)
            {
                int ItemIndexMax = mArticleSourceList.ItemCount(ResionIndex, Tableindex);

                for (int ItemIndex = 0; ItemIndex < ItemIndexMax; ItemIndex++)
                {
                    string ItemName = mArticleSourceList.ItemByIndex(ResionIndex, Tableindex, ItemIndex).Name;

                    if (IsActiveElementItem(ItemName))
                    {
                        Pairs.Add(new General.DesktopControls.PropertyEditor.NameImagePair(mArticleSourceList.TableName(ResionIndex, Tableindex),
                                                                 GetImageSource(mArticleSourceList.TableBitmapName(ResionIndex, Tableindex))));
                        // Stops at the first active item, so a table with several active items is
                        // still added only once.
                        break;
                    }
                }
            }
            return Pairs.ToArray();
        }

        /// <summary>
        /// Lists the active item names of one table without images.
        /// </summary>
        public General.DesktopControls.PropertyEditor.NameImagePair[] CreateCollection(string Region,
                                                                                      string Table)
        {
            List<General.DesktopControls.PropertyEditor.NameImagePair> Pairs =
                new List<General.DesktopControls.PropertyEditor.NameImagePair>();

            int ResionIndex = GetIndexToRegion(Region);

            int TableIndex = GetIndexToTable(ResionIndex, Table);

            int ItemIndexMax = mArticleSourceList.ItemCount(ResionIndex, TableIndex);

            for (int ItemIndex = 0; ItemIndex < ItemIndexMax; ItemIndex++)
            {
                string ItemName = mArticleSourceList.ItemByIndex(ResionIndex, TableIndex, ItemIndex).Name;

                if (IsActiveElementItem(ItemName))
                {
                    Pairs.Add(new General.DesktopControls.PropertyEditor.NameImagePair(ItemName, null));
                }
            }
            return Pairs.ToArray();
        }
    }
}
