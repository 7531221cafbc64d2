/*
 * Delegate type that returns a double for an integer index.
 */
namespace SteelFrameConnectionElements.Drawing._2D
{
    public delegate double TOnGetBarValue(int Index);
}
