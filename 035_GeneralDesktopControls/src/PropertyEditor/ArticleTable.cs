/*
 * Middle level of the article catalogue: a table's caption and image, plus the ordered items that
 * can be chosen from it.
 */
using System.Collections.Generic;
using System.Windows.Media;

namespace General.DesktopControls.PropertyEditor
{
    /// <summary>
    /// The class is used to store item to be selected.
    /// </summary>
    public class ArticleTable
    {
        private readonly string mCaption;
        private readonly ImageSource mImage;
        private readonly List<ArticleItem> mItemList = new List<ArticleItem>();

        public ArticleTable(string TableCaption, ImageSource TableImage)
        {
            mCaption = TableCaption;
            mImage = TableImage;
        }

        /// <summary>
        /// Store new <see cref="ArticleItem"/>.
        /// </summary>
        public void AddItem(string Caption)
        {
            mItemList.Add(new ArticleItem(Caption));
        }

        public void AddItem(ArticleItem Item)
        {
            mItemList.Add(Item);
        }

        /// <summary>
        /// Returns the live list that AssignSelected walks in order. Duplicate captions are not
        /// rejected, so a name lookup reaches only the first item with a given caption.
        /// </summary>
        public List<ArticleItem> ItemList { get { return mItemList; } }

        public string TableCaption
        {
            get { return mCaption; }
        }

        public ImageSource TableImage
        {
            get { return mImage; }
        }
    }
}
