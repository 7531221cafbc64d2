/*
 * Kinds of context menu entry: plain action, on-off toggle or group.
 */
namespace General.ControlsBuilder.ContextMenu
{
    public enum ContextMenuItemType
    {
        Action,
        Toggle,
        Group
    }
}
