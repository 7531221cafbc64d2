/*
 * Three vertical text alignments, passed together with the horizontal ones to
 * IGfx.TextJustification.
 */
namespace SteelFrameConnectionElements.Drawing._2D
{
    public enum VerticalTextJustification
    {
        GFX_TEXT_TOP,
        GFX_TEXT_BOTTOM,
        GFX_TEXT_MIDDLE
    }
}
