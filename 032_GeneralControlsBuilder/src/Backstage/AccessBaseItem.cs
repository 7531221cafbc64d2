/*
 * Entry types for the backstage access list that BackstageStructure fills. There is a bare base, a
 * separator with no data, a caption-and-hint base, and two subclasses that add either a ListItem
 * array or an IMethodLinker action.
 */
namespace General.ControlsBuilder.Backstage
{
    public class AccessBaseItem
    {
        public AccessBaseItem()
        {
        }
    }

    public class AccessSeparatorItem : AccessBaseItem
    {
        public AccessSeparatorItem()
        {
        }
    }

    /// <summary>
    /// Derives from AccessCaptionBaseItem, declared below. The list array is kept as passed and is
    /// not copied.
    /// </summary>
    public class AccessListItem : AccessCaptionBaseItem
    {
        public AccessListItem(string caption, string hint, ListItem[] list)
            : base(caption, hint)
        {
            List = list;
        }

        public ListItem[] List { get; private set; }
    }

    public class AccessCaptionBaseItem : AccessBaseItem
    {
        public AccessCaptionBaseItem(string caption, string hint)
        {
            Caption = caption;
            Hint = hint;
        }

        public string Caption { get; private set; }

        public string Hint { get; private set; }
    }

    public class AccessActionItem : AccessCaptionBaseItem
    {
        public AccessActionItem(string caption, string hint, IMethodLinker action)
            : base(caption, hint)
        {
            Action = action;
        }

        public IMethodLinker Action { get; private set; }
    }
}
