/*
 * Names sides; None is first, so a default Side is None.
 */
namespace ISConnectionDesign.Connections
{
    internal enum Side
    {
        None,
        Left,
        Right
    }
}
