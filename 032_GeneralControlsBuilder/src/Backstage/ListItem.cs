/*
 * Button description used by AddCustomListButton. The caption and action are fixed at
 * construction, while enablement and text can come through property linkers. It derives from
 * Notifier, but its setters here are plain auto-properties.
 */
namespace General.ControlsBuilder.Backstage
{
    public class ListItem : Notifier
    {
        public ListItem(string caption, IMethodLinker action)
        {
            MainCaption = caption;
            Action = action;
        }

        public string MainCaption { get; private set; }

        public string Description { get; set; }
        public IPropertyLinker<bool> IsEnabledLinker { get; set; }

        public IconDescriptor Icon { get; set; }

        public ListItemType ListItemType { get; set; }

        public IPropertyLinker<string> TextLinker { get; set; }

        public IMethodLinker Action { get; private set; }

        public string Hint { get; set; }
    }

    /// <summary>
    /// Button is the zero member, so it is the default kind.
    /// </summary>
    public enum ListItemType
    {
        Button,
        BrowserButton,
        LinkButton
    }
}
