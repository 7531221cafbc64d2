/*
 * Names four brace quadrants and gives each a multiple of 90, from 0 to 270.
 */
namespace SteelFrameConnectionElements.Drawing.Geometry
{
    public enum HorizontalBraceQuadrants
    {
        FrontRight = 0, RearRight = 90, RearLeft = 180, FrontLeft = 270
    }
}
