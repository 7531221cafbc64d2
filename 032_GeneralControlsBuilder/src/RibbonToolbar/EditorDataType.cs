/*
 * Value kinds for ribbon edit boxes, matching the ControlArray enum member for member.
 */
namespace General.ControlsBuilder.RibbonToolbar
{
    public enum EditorDataType
    {
        Integer,
        Double,
        Quantity,
        String
    }
}
