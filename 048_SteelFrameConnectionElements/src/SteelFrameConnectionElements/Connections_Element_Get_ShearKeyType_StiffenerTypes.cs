/*
 * Shear key kinds and stiffener kinds are enums whose values follow declaration order.
 */
namespace SteelFrameConnectionElements
{
    /// <summary>
    /// None is first here, so it is the default.
    /// </summary>
    public enum ShearKeyType { None, Lug, Stub, Steel,
        Square,
        Triangular,
        PerpendicularToBeamWebBehindColumnFlange,
        ParallelToBeamWebBehindColumnFlange,
        Automatic, 
        Pocket,
        ShearLug,
        WeldedShearLugs,
        WeldedStubs,
        BasePlateShearLug,
        Welded,
        NoKey,
        ShearStud,
        sktWeldedWithGrouting
    };

    /// <summary>
    /// Here None is fourth (value 3), so default(StiffenerTypes) is Angle.
    /// </summary>
    public enum StiffenerTypes { Angle, Tee, Plate, None, Continuous, Partial,
 SingleStiffenedKnee,
 DoubleStiffened,
 d814in3in8in,
 d14in34dBW,
 dBW,
 };

}
