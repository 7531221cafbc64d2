/*
 * A leaf of the article catalogue holding only a caption. The caption is both its display text,
 * through ToString, and its key in name lookups.
 */
namespace General.DesktopControls.PropertyEditor
{
    /// <summary>
    /// Store name for the item.
    /// </summary>
    public class ArticleItem
    {
        private string mCaption;

        public ArticleItem(string Caption)
        {
            mCaption = Caption;
        }

        public string ItemCaption { get { return mCaption; } set {mCaption = value;} }

        public override string ToString()
        {
            return ItemCaption;
        }
    }
}
