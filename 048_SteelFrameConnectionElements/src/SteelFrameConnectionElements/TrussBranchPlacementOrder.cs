/*
 * Branch placement order options; OverlappedOrder is first and so is the default value.
 */
namespace SteelFrameConnectionElements
{
    public enum TrussBranchPlacementOrder { OverlappedOrder, OverlappingOrder, In_numerical_order, Optimum_Order, Collinear, SameDirection, ABC, InterfaceLocationA_FirstPlaced, InterfaceLocationB_FirstPlaced };

}
