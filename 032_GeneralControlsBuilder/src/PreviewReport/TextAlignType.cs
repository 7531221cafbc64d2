/*
 * Nine text positions, ordered by row (bottom, middle, top), each left, center and right; Last
 * comes after them with value 9.
 */
namespace General.ControlsBuilder.PreviewReport
{
    public enum TextAlignType
    {
        Botleft,
        Botcenter,
        Botright,
        Midleft,
        Midcenter,
        Midright,
        Topleft,
        Topcenter,
        Topright,
        Last,
    }
}
