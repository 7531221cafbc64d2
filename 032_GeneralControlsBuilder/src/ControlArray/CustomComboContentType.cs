/*
 * What a custom content combo hosts: a worksheet, a property tree or an item list.
 */
namespace General.ControlsBuilder.ControlArray
{
    public enum CustomComboContentType
    {
        Worksheet,
        PropertyTree,
        ItemList,
    }
}
