namespace SteelFrameConnectionElements
{
    public enum ShearKeyType { None, Lug, Stub, Steel,
        Square,
        Triangular,
        PerpendicularToBeamWebBehindColumnFlange,
        ParallelToBeamWebBehindColumnFlange,
        Automatic, 
        Pocket,
        SHEAR_LUG,
        ShearLug,
        ShearStub,
        WeldedShearLugs,
        WeldedStubs,};

    public enum StiffenerTypes { Angle, Tee, Plate, None, Continuous, Partial, };

}
