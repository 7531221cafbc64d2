/*
 * Internal two-case enum; an unset value defaults to AnchorTension, which is 0.
 */
namespace SteelFrameConnectionElements.Drawing._2D
{
    enum BasePlateDrawType
    {
        AnchorTension,
        ConcreteCompression
    }
}
