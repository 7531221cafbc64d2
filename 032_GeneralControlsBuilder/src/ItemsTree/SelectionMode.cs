/*
 * Whether an items tree allows one selected item or several.
 */
namespace General.ControlsBuilder.ItemsTree
{
    public enum SelectionMode
    {
        Single,
        Multiple
    }
}
