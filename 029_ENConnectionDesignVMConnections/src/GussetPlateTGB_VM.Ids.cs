/*
 * Holds the fixed numbers and strings GussetPlateTGB_VM uses as IDs and keys. Four private enums
 * give explicit integer values to variable names, and two static classes hold string constants.
 * Because every enum value is written out, members can be reordered freely, but changing a value
 * changes which variable that member refers to.
 */
namespace ENConnectionDesignVM.Connections
{
    public partial class GussetPlateTGB_VM
    {
        /// <summary>
        /// Variable IDs of the upper left branch (zone 8), the lower left branch (zone 9) and the upper
        /// branch's gusset and chord weld (zone 10), as GussetPlateTGB.VariableName numbers them; no variable
        /// stands for the chord weld's two items WeldActive and Weldbrush, which take the next free numbers.
        /// </summary>
        private enum GussetPlateTGBItems
        {
            /// <summary>
            /// The LBranch_ members 97–102 run in the same order as the last six members of the
            /// LRBranch_ block that follows.
            /// </summary>
            LBranch_LSOG = 97,
            LBranch_Invert = 98,
            LBranch_OffsetWP = 99,
            LBranch_GussetPlate_Le = 100,
            LBranch_GussetPlate_LeS = 101,
            LBranch_GussetPlate_LeI = 102,
            /// <summary>
            /// LRBranch_ IDs 103–113 are consecutive, in the order Section, Material, SlopeAngle,
            /// Rotation, OSL, LSOG, Invert, OffsetWP and the three gusset lengths. This is the same
            /// order GPlateCBB_VM's brace properties use.
            /// </summary>
            LRBranch_Section = 103,
            LRBranch_Material = 104,
            LRBranch_SlopeAngle = 105,
            LRBranch_Rotation = 106,
            LRBranch_OSL = 107,
            LRBranch_LSOG = 108,
            LRBranch_Invert = 109,
            LRBranch_OffsetWP = 110,
            LRBranch_GussetPlate_Le = 111,
            LRBranch_GussetPlate_LeS = 112,
            LRBranch_GussetPlate_LeI = 113,
            /// <summary>
            /// The UBranch_ gusset IDs 114–117 are consecutive; the weld member that follows uses
            /// 119.
            /// </summary>
            UBranch_GussetPlate_t = 114,
            UBranch_GussetPlate_Material = 115,
            UBranch_GussetPlate_VerLength = 116,
            UBranch_GussetPlate_HorLength = 117,
            UChordCnx_DW_BP_welds_Weld = 119,
            /// <summary>
            /// 536 and 537 continue the 533–535 run of GussetPlateTGB_VM_LogicCode. C# checks no
            /// values across separate enums, so a new ID must be compared against all four enums by
            /// hand.
            /// </summary>
            UChordCnx_DW_BP_welds_WeldActive = 536,
            UChordCnx_DW_BP_welds_Weldbrush = 537
        }

        /// <summary>
        /// Variable IDs of the upper right branch's end connection, claw and splice (zone 12), as
        /// GussetPlateTGB.VariableName numbers them.
        /// </summary>
        private enum GussetPlateTGBPropertiesCodes
        {
            /// <summary>
            /// Codes 128–148 are consecutive; from the claw members on, the values are spaced out.
            /// </summary>
            Branch_Fin_Welded = 128,
            Branch_Fin_EndConnectionType = 129,
            Branch__s = 130,
            Branch_Fin_WithAngles = 131,
            Branch_Fin_WithPlates = 132,
            Branch_Fin_EndTeeConnectorType = 133,
            Branch_Fin_EndTeeConnectorMaterial = 134,
            Branch_Fin_EndTeeConnectorSection = 135,
            Branch_Fin_EndStub150EndPlateWeldBoltedThickness = 136,
            Branch_Fin_EndTeeConnectionPlateThickness = 137,
            Branch_Fin_EndStubPlateMaterial = 138,
            Branch_Fin_EndStubPlateThickness = 139,
            Branch_Fin_EndStub150EndPlateWeldBoltedMaterial = 140,
            Branch_Fin_EndStub150EndPlateWeldBoltedSpliceGap = 141,
            /// <summary>
            /// This member is a separate ID (142) from
            /// Branch_Fin_EndStub150EndPlateWeldBoltedThickness (136), despite the similar name.
            /// </summary>
            Branch_Fin_EndStub150EndPlateWeldBoltedThickness1 = 142,
            Branch_Fin_EndWeld = 143,
            Branch_Fin_EndWeldSize = 144,
            Branch_Fin_WeldTypeDraw = 145,
            Branch_Fin_EndTeeStemFlangeWeldSize = 146,
            Branch_Fin_SlottedWeldLength = 147,
            Branch_Fin_Bolts_bolt = 148,
            Branch_Claw_TieRod_PlateMaterial = 159,
            Branch_Claw_TieRod_Weld = 162,
            Branch_Claw_Weld = 168,
            Branch_Claw_Angle = 171,
            Branch_Claw_Material = 172,
            Branch_Claw_Bolts_bolt = 174,
            Branch_Splice_Material = 183,
            Branch_Splice_Bolts_bolt = 184
        }

        /// <summary>
        /// Variable IDs of the lower branch's claw and splice (zone 16), as GussetPlateTGB.VariableName
        /// numbers them.
        /// </summary>
        private enum GussetPlateTGBProperties
        {
            /// <summary>
            /// IDs 448–467 are consecutive, covering claw members and then splice members.
            /// </summary>
            LBranch_Claw_Gage = 448,
            LBranch_Claw_Bolts_spaV = 449,
            LBranch_Claw_Bolts_bolt_HT = 450,
            LBranch_Claw_Bolts_bolt_VertSlot = 451,
            LBranch_Claw_Leh = 452,
            LBranch_Claw_Lev = 453,
            LBranch_Claw_Ecc = 454,
            LBranch_Splice_Material = 455,
            LBranch_Splice_Bolts_bolt = 456,
            LBranch_Splice_Bolts_ncol = 457,
            LBranch_Splice_Bolts_nrow = 458,
            LBranch_Splice_Bolts_spaH = 459,
            LBranch_Splice_Bolts_spaV = 460,
            LBranch_Splice_Leh = 461,
            LBranch_Splice_Lev = 462,
            LBranch_Splice_t = 463,
            LBranch_Splice_Bolts_bolt_HT = 464,
            LBranch_Splice_Bolts_bolt_VertSlot = 465,
            LBranch_Splice_Double = 466,
            LBranch_Splice_Ecc = 467
        }

        /// <summary>
        /// Variable IDs of the lower right branch's splice (zone 17), as GussetPlateTGB.VariableName
        /// numbers them.
        /// </summary>
        private enum GussetPlateTGB_VM_LogicCode
        {
            /// <summary>
            /// These three values are contiguous and sit just below the two chord-weld IDs in
            /// GussetPlateTGBItems.
            /// </summary>
            SpliceVertical_SlotType = 533,
            SpliceVertical_DoubleSplice = 534,
            SpliceGusset_ConnectionEccentricity = 535
        }

        /// <summary>
        /// Resource keys zone 14 labels its properties with (ENStrings' keys).
        /// </summary>
        private static class StringConstants
        {
            /// <summary>
            /// nameof makes each value equal to its identifier, so renaming a constant changes the
            /// key it holds. LABEL_SCR_00000049, for example, holds the same key GPlateCBB_VM
            /// passes as a literal for LLBrace_Material.
            /// </summary>
            public const string LABEL_GON_0000001D = nameof(LABEL_GON_0000001D);
            public const string LABEL_JOA_0000002B = nameof(LABEL_JOA_0000002B);
            public const string LABEL_JOA_0000002C = nameof(LABEL_JOA_0000002C);
            public const string LABEL_JOA_0000002E = nameof(LABEL_JOA_0000002E);
            public const string LABEL_SCR_00000049 = nameof(LABEL_SCR_00000049);
            public const string LABEL_SCR_0000005D = nameof(LABEL_SCR_0000005D);
            public const string LABEL_SCR_0000005E = nameof(LABEL_SCR_0000005E);
            public const string LABEL_SCR_000000BA = nameof(LABEL_SCR_000000BA);
            public const string LABEL_SCR_00000116 = nameof(LABEL_SCR_00000116);
            public const string LABEL_SCR_0000012A = nameof(LABEL_SCR_0000012A);
            public const string LABEL_SCR_0000012B = nameof(LABEL_SCR_0000012B);
            public const string LABEL_SCR_000001B8 = nameof(LABEL_SCR_000001B8);
            public const string LABEL_SCR_000001B9 = nameof(LABEL_SCR_000001B9);
            public const string LABEL_SCR_000001BA = nameof(LABEL_SCR_000001BA);
            public const string LABEL_SCR_000001BB = nameof(LABEL_SCR_000001BB);
            public const string LABEL_SCR_000001BC = nameof(LABEL_SCR_000001BC);
            public const string LABEL_SER_00000008 = nameof(LABEL_SER_00000008);
            public const string LABEL_SER_00000016 = nameof(LABEL_SER_00000016);
            public const string LABEL_SER_00000017 = nameof(LABEL_SER_00000017);
            public const string LABEL_SER_00000018 = nameof(LABEL_SER_00000018);
            public const string LABEL_SER_00000019 = nameof(LABEL_SER_00000019);
            public const string LABEL_SER_0000001C = nameof(LABEL_SER_0000001C);
            public const string LABEL_SER_0000001D = nameof(LABEL_SER_0000001D);
            public const string LABEL_SER_0000001E = nameof(LABEL_SER_0000001E);
            public const string LABEL_SER_0000001F = nameof(LABEL_SER_0000001F);
        }

        /// <summary>
        /// Help topics zone 14 links its properties to; no text names them, so each is its own key.
        /// </summary>
        private static class HtmlConstants
        {
            /// <summary>
            /// The nameof rule applies here too. MaterialEN matches the Html string GPlateCBB_VM
            /// gives LLBrace_Material.
            /// </summary>
            public const string BoltsAS = nameof(BoltsAS);
            public const string BoltsGroupEN = nameof(BoltsGroupEN);
            public const string ClawAngles = nameof(ClawAngles);
            public const string ConnEccCBB = nameof(ConnEccCBB);
            public const string FilletWeldsEN = nameof(FilletWeldsEN);
            public const string GussetDistBetweenWeldAndPlateEnd = nameof(GussetDistBetweenWeldAndPlateEnd);
            public const string HoleSlotAllCodes = nameof(HoleSlotAllCodes);
            public const string MaterialEN = nameof(MaterialEN);
            public const string TieRodBrace = nameof(TieRodBrace);
        }
    }
}
