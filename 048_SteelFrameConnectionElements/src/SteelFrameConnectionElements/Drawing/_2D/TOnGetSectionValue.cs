/*
 * Delegate type that returns a double for a point given as X and Y.
 */
namespace SteelFrameConnectionElements.Drawing._2D
{
    public delegate double TOnGetSectionValue(double X, double Y);
}
