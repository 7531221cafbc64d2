/*
 * A titled catalogue of regions used as the source of an article editor; GetArticleTemplate passes
 * its Title and Collection to ArticleControlView.
 */
using System.Collections;
using System.Collections.Generic;

namespace General.DesktopControls.PropertyEditor
{
    /// <summary>
    /// Contains region(s) with tables and items.
    /// </summary>
    public class ArticleRegionData : IEnumerable
    {
        private readonly string mTitle;
        private readonly List<ArticleRegion> mRegionList = new List<ArticleRegion>(); 

        public ArticleRegionData(string Title)
        {
            mTitle = Title;
        }

        
        public void AddRegion(ArticleRegion Item)
        {
            mRegionList.Add(Item);
        }

       
        public string Title { get { return mTitle; } }

        #region Implementation of IEnumerable

        /// <summary>
        /// Enumerates the live region list in insertion order.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            return mRegionList.GetEnumerator();
        }

        /// <summary>
        /// Builds a new array on every read, so regions added later do not appear in arrays already
        /// handed out.
        /// </summary>
        public ArticleRegion[] Collection { get { return mRegionList.ToArray(); } }

        #endregion
    }
}
