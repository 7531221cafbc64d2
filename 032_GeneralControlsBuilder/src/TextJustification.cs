/*
 * General text alignment choices, with Left as the zero default.
 */
namespace General.ControlsBuilder
{
    public enum TextJustification 
    {
        Left,
        Center,
        Right
    }
}
