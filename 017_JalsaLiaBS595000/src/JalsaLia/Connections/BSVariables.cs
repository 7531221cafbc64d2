namespace JalsaLia.Connections
{
    /// <summary>
    /// Input IDs of the BS connections that name them through this shared enumeration (CleatAngleBCW).
    /// ID 1 is the loads sheet, which VariableName labels by number; the inputs follow from 2 in the
    /// order of the connection's descriptors, as in CleatAngleBCF's numbered IDs, and NVariables is one
    /// more than the highest ID (the count GetDataCount returns, IDs running 0 to NVariables - 1).
    /// </summary>
    public enum BSVariables
    {
        CleatAngleBCW_IsCorrosionExposed = 2,
        CleatAngleBCW_ConsiderStructuralIntegrity = 3,
        CleatAngleBCW_HasCLTRestraint = 4,
        CleatAngleBCW_OppositeConnection = 5,
        CleatAngleBCW_HoleDef = 6,
        CleatAngleBCW_ShearedEdges = 7,
        CleatAngleBCW_BeamSection = 8,
        CleatAngleBCW_BeamPlateMaterial = 9,
        CleatAngleBCW_MemberLength1 = 10,
        CleatAngleBCW_SkewAngle = 11,
        CleatAngleBCW_SlopeAngle = 12,
        CleatAngleBCW_ConnEccHrz = 13,
        CleatAngleBCW_Setback = 14,
        CleatAngleBCW_Dc1 = 15,
        CleatAngleBCW_Ct = 16,
        CleatAngleBCW_Dc2 = 17,
        CleatAngleBCW_Cb = 18,
        CleatAngleBCW_SupportSection = 19,
        CleatAngleBCW_SupportPlateMaterial = 20,
        CleatAngleBCW_ColumnEnd = 21,
        CleatAngleBCW_Double = 22,
        CleatAngleBCW_Angle = 23,
        CleatAngleBCW_CangleMaterial = 24,
        CleatAngleBCW_PosC = 25,
        CleatAngleBCW_DistTopEdge = 26,
        CleatAngleBCW_BeamPlateBoltsBolted = 27,
        CleatAngleBCW_BeamPlateBoltsBolt = 28,
        CleatAngleBCW_BeamPlateBoltsNcol = 29,
        CleatAngleBCW_BeamPlateBoltsNrow = 30,
        CleatAngleBCW_BeamPlateBoltsSpaH = 31,
        CleatAngleBCW_BeamPlateBoltsSpaV = 32,
        CleatAngleBCW_BeamSidePlateLev = 33,
        CleatAngleBCW_BeamSidePlateLeh = 34,
        CleatAngleBCW_BeamPlateBoltsBoltHT = 35,
        CleatAngleBCW_BeamPlateBoltsBoltVertSlot = 36,
        CleatAngleBCW_BeamSidePlateBoltHT = 37,
        CleatAngleBCW_BeamSidePlateBoltVertSlot = 38,
        CleatAngleBCW_SupportPlateBoltsBolted = 39,
        CleatAngleBCW_SupportPlateBoltsBolt = 40,
        CleatAngleBCW_SupportPlateBoltsNrow = 41,
        CleatAngleBCW_SupportPlateBoltsSpaV = 42,
        CleatAngleBCW_SupSidePlateLev = 43,
        CleatAngleBCW_SupSidePlateLeh = 44,
        CleatAngleBCW_SupportPlateBoltsBoltHT = 45,
        CleatAngleBCW_SupportPlateBoltsBoltVertSlot = 46,
        CleatAngleBCW_SupSidePlateBoltHT = 47,
        CleatAngleBCW_SupSidePlateBoltVertSlot = 48,
        CleatAngleBCW_NVariables = 49
    }
}
