namespace SteelFrameConnectionElements
{
    public enum WebDoublerLocation { OneSide, BothSide };

}
