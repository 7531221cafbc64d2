/*
 * Gives report code named integer IDs for the inputs of four connections, one enum per connection,
 * each a gapless run of explicitly numbered members. The enums share no numbering, so the same
 * integer names a different input in each enum, and a value has meaning only alongside the
 * connection it came from. Nothing here holds state or runs; every member is a compile-time
 * constant.
 */
namespace ENConnectionDesign.Connections
{
    // The variable IDs that part 029's data reports gate their rows on (IsActive), under the names
    // those reports use. The numbers are the connection's own, as its EqualData and AcquireData
    // number its inputs.

    public static class SteelEN1993Ids
    {
        /// <summary>Variable IDs of EndPlateCS's inputs, as EndPlateCS_Report names them.</summary>
        public enum eENEndPlateCSInfo
        {
            /// <summary>
            /// The run climbs by one from 36 to 50. Each value is written out, so reordering
            /// members changes no ID, but every value must still equal the number the connection
            /// gives that input.
            /// </summary>
            ColumnSection = 36,
            ColumnMat = 37,
            PlateTp = 38,
            PlateMat = 39,
            EndPlateWeldsWeld = 40,
            EndPlateWeldsWeldSize = 41,
            BoltsBolt = 42,
            Ncol = 43,
            Nbolts = 44,
            SpaH = 45,
            LevExt = 46,
            LehExt = 47,
            DistToColumn = 48,
            ENBoltsHT = 49,
            ENBoltsVertSlot = 50
        }

        /// <summary>Variable IDs of FinPlateBCF's inputs, as FinPlateBCF_Report names them.</summary>
        public enum eENBCFInfo
        {
            /// <summary>
            /// Here 40 is BeamSection, while in eENEndPlateCSInfo 40 is EndPlateWeldsWeld, so an
            /// integer ID may be cast only to the enum of the connection that produced it. This run
            /// climbs by one from 40 to 74.
            /// </summary>
            BeamSection = 40,
            BeamMat = 41,
            L1 = 42,
            SkewAngle = 43,
            Slope = 44,
            ConnEcc = 45,
            Setback = 46,
            BeamFlangePosition = 47,
            Rotation = 48,
            DC1 = 49,
            CT = 50,
            DC2 = 51,
            CB = 52,
            SupportSection = 53,
            SupportMat = 54,
            ColumnEnd = 55,
            SupportFlangePostion = 56,
            PlateTp = 57,
            PlateMat = 58,
            PosC = 59,
            D1 = 60,
            BoltsBolt = 61,
            NRow = 62,
            NCol = 63,
            SpaH = 64,
            SpaV = 65,
            Lev = 66,
            Leh = 67,
            DToBeam = 68,
            ENBoltsHT = 69,
            ENBoltsVertSlot = 70,
            BeamBoltsHT = 71,
            BeamBoltsVertSlot = 72,
            Weld = 73,
            WeldSize = 74
        }
    }

    /// <summary>
    /// Wraps its enum under the name ID, so callers write ENFinPlateBCW.ID. Unlike the two enums
    /// above, it is not nested in SteelEN1993Ids.
    /// </summary>
    public static class ENFinPlateBCW
    {
        /// <summary>Variable IDs of FinPlateBCW's inputs, as FinPlateBCW_Report names them.</summary>
        public enum ID
        {
            /// <summary>
            /// Every member after BeamSection and BeamPlateMaterial ends in Need. The run climbs by
            /// one from 42 to 78 with no gaps, overlapping eENBCFInfo's range value for value.
            /// </summary>
            BeamSection = 42,
            BeamPlateMaterial = 43,
            MemberLength1Need = 44,
            SkewAngleNeed = 45,
            slopeAngleNeed = 46,
            EccNeed = 47,
            SetbackNeed = 48,
            IsBeamEndInsideSupportNeed = 49,
            StiffenPlateNeed = 50,
            BeamFlangePositionNeed = 51,
            RotationNeed = 52,
            dc1Need = 53,
            ctNeed = 54,
            dc2Need = 55,
            cbNeed = 56,
            SupportSectionNeed = 57,
            SupportPlateMaterialNeed = 58,
            ColumnEndNeed = 59,
            SupportFlangePositionNeed = 60,
            plateTpNeed = 61,
            PlateMaterialNeed = 62,
            PosCNeed = 63,
            DistTopPlateEdgeNeed = 64,
            BoltNeed = 65,
            NrowNeed = 66,
            NcolNeed = 67,
            SpaHNeed = 68,
            SpaVNeed = 69,
            LevNeed = 70,
            LehNeed = 71,
            ANeed = 72,
            PlateBoltsHTNeed = 73,
            PlateBoltsVertSlotNeed = 74,
            BeamPlateBoltsHTNeed = 75,
            BeamPlateBoltsVertSlotNeed = 76,
            WeldNeed = 77,
            WeldSizeNeed = 78
        }
    }

    /// <summary>Variable IDs of FullyWeldedBCF's inputs, as FullyWeldedBCF_Report names them.</summary>
    public enum E_InputData
    {
        /// <summary>
        /// Declared directly in the namespace rather than inside a class, so callers reach it as
        /// E_InputData. Its run climbs by one from 34 to 82. It starts lower and spans more IDs
        /// than any of the other three enums.
        /// </summary>
        E_HasOppositeConnection = 34,
        E_CenteredBeamMembers = 35,
        E_BeamSection = 36,
        E_BeamPlateMaterial = 37,
        E_SlopeAngle = 38,
        E_ConnEccHrz = 39,
        E_BeamFlangePosition = 40,
        E_LeftBeamSection = 41,
        E_LeftBeamMaterial = 42,
        E_LeftBeamSkewAngle = 43,
        E_LeftBeamSlopeAngle = 44,
        E_LeftBeamConnectorType = 45,
        E_SupportSection = 46,
        E_SupportPlateMaterial = 47,
        E_IsColumnEnd = 48,
        E_ColumnFlangePosition = 49,
        E_BeamFlangeWeldType = 50,
        E_FlangeWeld = 51,
        E_BeamFlangeWeldSize = 52,
        E_BeamWebWeldType = 53,
        E_WebShearWeld = 54,
        E_BeamWebWeldSize = 55,
        E_TransverseStiffenersLocation = 56,
        E_IsFullDepth = 57,
        E_IsSloped = 58,
        E_IsCapPlate = 59,
        E_Ls = 60,
        E_Bs = 61,
        E_CcLength = 62,
        E_CcWidth = 63,
        E_Ts = 64,
        E_StiffenersMaterial = 65,
        E_StiffenerWeldType = 66,
        E_StiffenersWeld = 67,
        E_StiffenersWeldSize = 68,
        E_WebPanelZoneStiffenersType = 69,
        E_MorrisStiffenerLocation = 70,
        E_DoublerLocation = 71,
        E_WebStiffenerWidth = 72,
        E_WebStiffenerTp = 73,
        E_WebStiffenerCcLength = 74,
        E_WebStiffenerCcWidth = 75,
        E_DoublersFlush = 76,
        E_DoublersExtensionLength = 77,
        E_MorrisStiffenerHorizontalLength = 78,
        E_WebStiffenerMaterial = 79,
        E_WebStiffenerWeldType = 80,
        E_WebStiffenerWeld = 81,
        E_WebStiffenerWeldSize = 82
    }
}
