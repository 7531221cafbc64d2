/*
 * Declares four ID tables for the data reports: two static classes of int constants for the
 * flexible end plates and two enums for the cleat angles. In each pair the column-web table runs
 * exactly one above the column-flange table for the same input. For example, BeamPlateMaterial is
 * 8 for BCF and 9 for BCW, and CnxBeamSection 7 matches EBeamSection 8. The constants compare with
 * int IDs as they are, the enum members only after a cast.
 */
namespace JalsaLiaVM.Connections
{
    // The variable IDs that the data reports gate their rows on (IsActive), under the names each
    // report uses and no file declares. The numbers are the connection's own, as its IsActive,
    // EqualData and VariableName (part 017) number its inputs.

    /// <summary>Variable IDs of FlexibleEndPlateBCF, as FlexibleEndPlateBCF_Report names them.</summary>
    public static class cdf_FlexibleEndPlateBCF
    {
        /// <summary>
        /// These are const, so each value is copied into the reading code when that code is
        /// compiled; a changed number takes effect there only after a rebuild.
        /// </summary>
        public const int IXBeamSection_ = 7;
        public const int BeamPlateMaterial = 8;
        public const int SkewAngle = 9;
        public const int SlopeAngle = 10;
        public const int ConnEccHrz = 11;
        public const int MemberLength1 = 12;
        public const int Dc1 = 13;
        public const int Ct = 14;
        public const int Dc2 = 15;
        public const int Cb = 16;
        public const int SupportSection = 17;
        public const int SupportPlateMaterial = 18;
        public const int ColumnEnd = 19;
        public const int tp = 20;
        public const int EndPlateMaterial = 21;
        public const int PosC = 22;
        public const int DistTopEdge = 23;
        public const int EndPlateWeldsWeld = 24;
        public const int EndPlateWeldsWeldSize = 25;
        public const int Bolt = 26;
        public const int Nrow = 27;
        public const int SpaH = 28;
        public const int SpaV = 29;
        public const int Lev = 30;
        public const int Leh = 31;
        /// <summary>
        /// The last four IDs come in hole-type and vertical-slot pairs, support plate first, then
        /// end plate.
        /// </summary>
        public const int SupportPlateBoltHT = 32;
        public const int SupportPlateBoltVertSlot = 33;
        public const int EndPlateBoltHT = 34;
        public const int EndPlateBoltVertSlot = 35;
    }

    /// <summary>Variable IDs of FlexibleEndPlateBCW, as FlexibleEndPlateBCW_Report names them.</summary>
    public static class cdf_FlexibleEndPlateBCW
    {
        /// <summary>
        /// Every ID here is its BCF counterpart plus one, from 8 for IXBeamSection_ to 36 for
        /// EndPlateBoltVertSlot, with no input added or dropped.
        /// </summary>
        public const int IXBeamSection_ = 8;
        public const int BeamPlateMaterial = 9;
        public const int SkewAngle = 10;
        public const int SlopeAngle = 11;
        public const int ConnEccHrz = 12;
        public const int MemberLength1 = 13;
        public const int Dc1 = 14;
        public const int Ct = 15;
        public const int Dc2 = 16;
        public const int Cb = 17;
        public const int SupportSection = 18;
        public const int SupportPlateMaterial = 19;
        public const int ColumnEnd = 20;
        public const int tp = 21;
        public const int EndPlateMaterial = 22;
        public const int PosC = 23;
        public const int DistTopEdge = 24;
        public const int EndPlateWeldsWeld = 25;
        public const int EndPlateWeldsWeldSize = 26;
        public const int Bolt = 27;
        public const int Nrow = 28;
        public const int SpaH = 29;
        public const int SpaV = 30;
        public const int Lev = 31;
        public const int Leh = 32;
        public const int SupportPlateBoltHT = 33;
        public const int SupportPlateBoltVertSlot = 34;
        public const int EndPlateBoltHT = 35;
        public const int EndPlateBoltVertSlot = 36;
    }

    /// <summary>Variable IDs of CleatAngleBCF, as CleatAngleBCF_Report names them.</summary>
    public enum ConnectionMethodInput
    {
        /// <summary>
        /// The underlying type is int, so (int)CnxBeamSection gives 7; the table runs without gaps
        /// to 47.
        /// </summary>
        CnxBeamSection = 7,
        CnxBeamPlateMaterial = 8,
        CnxMemberLength1 = 9,
        CnxSkewAngle = 10,
        CnxSlopeAngle = 11,
        CnxConnEccHrz = 12,
        CnxSetback = 13,
        CnxDc1 = 14,
        CnxCt = 15,
        CnxDc2 = 16,
        CnxCb = 17,
        CnxSupportSection = 18,
        CnxSupPlateMaterial = 19,
        CnxColumnEnd = 20,
        CnxDouble = 21,
        CnxAngle = 22,
        CnxAnglesMaterial = 23,
        CnxPosCenter = 24,
        CnxDist = 25,
        /// <summary>
        /// The beam-side bolt inputs run from 26 to 37 and the support-side ones from 38 to 47. The
        /// support side has neither a column count nor a horizontal spacing.
        /// </summary>
        CnxBoltingType = 26,
        CnxBoltRule = 27,
        CnxNc = 28,
        CnxNr = 29,
        CnxSpaH = 30,
        CnxSpaV = 31,
        CnxBeamSidePlateLev = 32,
        CnxBeamSidePlateLeh = 33,
        CnxBoltHoleType = 34,
        CnxBoltVertSlot = 35,
        CnxPlateBoltHoletype = 36,
        CnxPlateBoltVertSlot = 37,
        CnxSupportBoltingType = 38,
        CnxSupportBoltRule = 39,
        CnxSupportNr = 40,
        CnxSupportSpaV = 41,
        CnxSupportSidePlateLev = 42,
        CnxSupportSidePlateLeh = 43,
        CnxSupportBoltHoleType = 44,
        CnxSupportBoltVertSlot = 45,
        CnxSupportPlateBoltHoletype = 46,
        CnxSupportPlateBoltVertSlot = 47
    }

    /// <summary>Variable IDs of CleatAngleBCW (017's BSVariables.CleatAngleBCW_*), as CleatAngleBCW_Report names them.</summary>
    public enum CDFWindow
    {
        /// <summary>
        /// Each ID is one above the matching CleatAngleBCF entry, though the names differ:
        /// CnxBoltingType 26 lines up with EBeamPlateBoltsBolted 27, and CnxNc 28 with
        /// EBeamPlateBoltsNcol 29.
        /// </summary>
        EBeamSection = 8,
        EBeamPlateMaterial = 9,
        EMemberLength1 = 10,
        ESkewAngle = 11,
        ESlopingAngle = 12,
        EConnEccHrz = 13,
        ESetback = 14,
        EDc1 = 15,
        ECt = 16,
        EDc2 = 17,
        ECb = 18,
        ESupportSection = 19,
        ESupportPlateMaterial = 20,
        EColumnEnd = 21,
        EDouble = 22,
        EAngle = 23,
        ECangleMaterial = 24,
        EPosC = 25,
        EDistTopEdge = 26,
        EBeamPlateBoltsBolted = 27,
        EBeamPlateBoltsBolt = 28,
        EBeamPlateBoltsNcol = 29,
        EBeamPlateBoltsNrow = 30,
        EBeamPlateBoltsSpaH = 31,
        EBeamPlateBoltsSpaV = 32,
        EBeamSidePlateLev = 33,
        EBeamSidePlateLeh = 34,
        EBeamPlateBoltsBoltHT = 35,
        EBeamPlateBoltsBoltVertSlot = 36,
        EBeamSidePlateBoltHT = 37,
        EBeamSidePlateBoltVertSlot = 38,
        /// <summary>
        /// The support side starts at 39 and, as in the BCF table, lists no column count or
        /// horizontal spacing.
        /// </summary>
        ESupportPlateBoltsBolted = 39,
        ESupportPlateBoltsBolt = 40,
        ESupportPlateBoltsNrow = 41,
        ESupportPlateBoltsSpaV = 42,
        ESupSidePlateLev = 43,
        ESupSidePlateLeh = 44,
        ESupportPlateBoltsBoltHT = 45,
        ESupportPlateBoltsBoltVertSlot = 46,
        ESupSidePlateBoltHT = 47,
        /// <summary>
        /// Last ID, one above CnxSupportPlateBoltVertSlot at 47.
        /// </summary>
        ESupSidePlateBoltVertSlot = 48
    }
}
