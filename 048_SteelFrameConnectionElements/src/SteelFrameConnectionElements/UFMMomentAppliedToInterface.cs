namespace SteelFrameConnectionElements
{
    public enum UFMMomentAppliedToInterface { ToBeam, ToColumn, ToBoth, ToBasePlate };

}
