/*
 * Three horizontal text alignments; CENTER comes last with value 2, not between LEFT and RIGHT.
 */
namespace SteelFrameConnectionElements.Drawing._2D
{
    public enum GfxHorizontalTextJustification
    {
        GFX_TEXT_LEFT,
        GFX_TEXT_RIGHT,
        GFX_TEXT_CENTER
    }
}
