/*
 * Ribbon edit box that reports its value kind as RibbonToolbar.EditorDataType.
 */
namespace General.ControlsBuilder.RibbonToolbar
{
    public interface IEditBoxItem
    {
        EditorDataType EditorDataType { get; }
    }
}
