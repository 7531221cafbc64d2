/*
 * Names four corner positions, pairing top or bottom with left or right.
 */
namespace DxfDrawing
{
    public enum TitleType
    {
        TopLeft,
        TopRight,
        BottomLeft,
        BottomRight
    }
}
