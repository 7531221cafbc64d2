namespace SteelFrameConnectionElements
{
    public enum WebDoublerLocation { OneSide, BothSide, Full, Strip };

}
