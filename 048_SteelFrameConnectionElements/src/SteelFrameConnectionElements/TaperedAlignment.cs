/*
 * Three alignment options; Center is first and so is the default.
 */
namespace SteelFrameConnectionElements
{
    public enum TaperedAlignment { Center, InnerFlange, OuterFlange };
}
