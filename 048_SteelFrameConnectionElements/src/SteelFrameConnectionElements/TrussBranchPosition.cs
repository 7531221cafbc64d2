/*
 * Eight branch positions; UpperRight is first and so is the default value.
 */
namespace SteelFrameConnectionElements
{
    public enum TrussBranchPosition { UpperRight, Upper, UpperLeft, LowerLeft, Lower, LowerRight, Left, Right };

}
