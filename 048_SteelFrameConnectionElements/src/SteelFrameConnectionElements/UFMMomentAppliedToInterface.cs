namespace SteelFrameConnectionElements
{
    public enum UFMMomentAppliedToInterface { ToBeam, ToColumn, ToBoth, ToBasePlate, Equilibrium, BeamRigid, ColumnRigid, Flexible, ColumnIsRigidRotation, BeamIsRigidRotation, MajorAxis, Vector, MinorAxis, NormalOutOfPlane, None, ShearPlate, BackingPlate, };

}
