/*
 * Value kinds that an edit box reports through ControlArray.IEditBoxItem.
 */
namespace General.ControlsBuilder.ControlArray
{
    public enum EditorDataType
    {
        Integer,
        Double,
        Quantity,
        String
    }
}
