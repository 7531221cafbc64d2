namespace SteelFrameConnectionElements
{
    public enum ShearKeyType { None, Lug, Stub, Steel,
        Square,
        Triangular,
        PerpendicularToBeamWebBehindColumnFlange,
        ParallelToBeamWebBehindColumnFlange,
        Automatic };

    public enum StiffenerTypes { Angle, Tee, Plate, None, Continuous, Partial, };

}
