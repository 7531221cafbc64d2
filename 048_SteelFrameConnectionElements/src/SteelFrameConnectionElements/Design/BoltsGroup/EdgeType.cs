/*
 * None is -1 and Internal is 0, so default(EdgeType) is Internal, not None.
 */
namespace SteelFrameConnectionElements.Design.BoltsGroup
{
    public enum EdgeType
    {
        None = -1,
        Internal = 0,
        External = 1,
        BackOfConnectedPartToBoltCentre = 2,
        BackOfConnectedPartToConnectedPartEdgeToBoltCentre = 3,
        ConnectedPartEdgeToBoltCentre = 4
    }
}
