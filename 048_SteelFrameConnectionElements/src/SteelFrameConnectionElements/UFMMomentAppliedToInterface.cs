/*
 * A positional enum of moment interface options, so ToBeam is the default and None is 14.
 * Inserting a member renumbers every member after it.
 */
namespace SteelFrameConnectionElements
{
    public enum UFMMomentAppliedToInterface { ToBeam, ToColumn, ToBoth, ToBasePlate, Equilibrium, BeamRigid, ColumnRigid, Flexible, ColumnIsRigidRotation, BeamIsRigidRotation, MajorAxis, Vector, MinorAxis, NormalOutOfPlane, None, ShearPlate, BackingPlate, BasePlate, BothPlates, TopPlate,
        Top_Weld_Line,
        Bottom_Weld_Line,
        CG,
        IC,
        TopFlanges,
        BottomFlanges,
        BothFlanges,
        Brace_and_GussetsWithoutEndPlate,
        GussetAndEndPlate,
        OnlyGirder,
        LocatedAtColum,
        Center,
        OutsideFlange,
        InsideFlange };

}
