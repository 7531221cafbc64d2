namespace SteelFrameConnectionElements
{
    public enum TrussBranchPlacementOrder { OverlappedOrder, OverlappingOrder };

}
