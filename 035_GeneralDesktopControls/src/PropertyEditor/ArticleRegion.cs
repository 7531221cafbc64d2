/*
 * Top level of the article catalogue: a caption and image for a region, plus the tables under it
 * in insertion order.
 */
using System.Collections.Generic;
using System.Windows.Media;

namespace General.DesktopControls.PropertyEditor
{
    public class ArticleRegion
    {
        private readonly ImageSource mRegion;
        private readonly string mCaption;
        private readonly List<ArticleTable> mTableList = new List<ArticleTable>(); 

        public ArticleRegion(string Caption, ImageSource Image)
        {
            mCaption = Caption;
            mRegion  = Image;
        }

        /// <summary>
        /// Creates and stores the table first, then hands it to the callback so the caller can fill
        /// it with items; the callback is invoked unconditionally.
        /// </summary>
        public void AddTable(string Caption, ImageSource Image, DOnNewTable Table)
        {
            ArticleTable value = new ArticleTable (Caption, Image);
            AddTable(value);

            Table(value);
        }

        /// <summary>
        /// Store a table.
        /// </summary>
        public void AddTable(ArticleTable Value)
        {
            mTableList.Add(Value);
        }

        public string RegionCaption { get { return mCaption; } }

        public ImageSource RegionImage { get { return mRegion; } }

        /// <summary>
        /// Returns the live list, not a copy, so callers that change it change the region.
        /// </summary>
        public List<ArticleTable> TableList { get { return mTableList; } }
    }
}
