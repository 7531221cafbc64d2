/*
 * Two text flow directions: left to right or right to left.
 */
namespace General.Core.Drawing
{
    public enum FlowDirection
    {
        LeftToRight,
        RightToLeft
    }
}
