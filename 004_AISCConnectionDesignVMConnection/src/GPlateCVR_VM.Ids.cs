/*
 * Holds the fixed integer variable IDs that the GPlateCVR_VM zone code passes around. They sit in
 * four private nested static classes of const ints, so only code inside GPlateCVR_VM can reach
 * them. Nothing here runs: each name stands for one ID, and the compiler copies the value into
 * every place that uses it, so editing a number changes which variable every caller addresses.
 * Each class is one contiguous run. The last two continue each other: PropertiesInConnectionDialog
 * ends at 482 and UIHook starts at 483.
 */
namespace AISCConnectionDesignVM.Connections
{
    public partial class GPlateCVR_VM
    {
        /// <summary>
        /// Variable IDs zone 8 (GPlateCVR_VM.Zone8Connector.cs) names under PropertyIds: each is its property's OrderIndex + 135,
        /// the zone's offset (GPlateCVR_VM.Zone8EndAssemblyAndClaw.cs: 171 at OrderIndex 36).
        /// </summary>
        private static class PropertyIds
        {
            /// <summary>
            /// The run covers 143 to 170 with no gap, 28 IDs in all. Under the offset of 135,
            /// LABEL_SEL_0000002E sits at OrderIndex 8 (143 − 135) and LABEL_SCR_00000175 at
            /// OrderIndex 35 (170 − 135).
            /// </summary>
            public const int LABEL_SEL_0000002E = 143;
            public const int LABEL_CCB_0000016B = 144;
            public const int LABEL_CCB_0000016C = 145;
            public const int LABEL_SCB_00000030 = 146;
            public const int LABEL_SCR_0000007F = 147;
            public const int LABEL_JOA_0000009B = 148;
            public const int LABEL_SCR_0000016E = 149;
            public const int LABEL_MAR_0000003C = 150;
            public const int LABEL_MAR_0000003D = 151;
            public const int LABEL_SCR_00000080 = 152;
            public const int LABEL_SCR_00000081 = 153;
            public const int LABEL_SCR_00000083 = 154;
            public const int LABEL_SCR_00000082 = 155;
            public const int LABEL_SCR_000000DA = 156;
            public const int LABEL_SCR_000000D9 = 157;
            public const int LABEL_SCR_000000A6 = 158;
            public const int LABEL_SCR_00000037 = 159;
            public const int LABEL_SEF_00000001 = 160;
            public const int LABEL_SCR_00000153 = 161;
            /// <summary>
            /// The SEM names are not adjacent: 162 to 164, then 168 and 169, with three SCR IDs
            /// between them. The values follow OrderIndex, not the name prefix, so renumbering by
            /// prefix would shift other IDs.
            /// </summary>
            public const int LABEL_SEM_00000030 = 162;
            public const int LABEL_SEM_00000031 = 163;
            public const int LABEL_SEM_00000032 = 164;
            public const int LABEL_SCR_0000016F = 165;
            public const int LABEL_SCR_00000170 = 166;
            public const int LABEL_SCR_00000171 = 167;
            public const int LABEL_SEM_00000033 = 168;
            public const int LABEL_SEM_00000034 = 169;
            public const int LABEL_SCR_00000175 = 170;
        }

        /// <summary>
        /// Variable IDs zone 9 (GPlateCVR_VM.Zone9.cs) names under GPlateCVR_Groups: each is its property's OrderIndex + 213,
        /// the zone's offset (GPlateCVR_VM.Zone9Setup.cs: 213 at OrderIndex 0); the end connection type's list is that of
        /// its property (GPlateCVR_VM.Zone9Connector.cs: 248).
        /// </summary>
        private static class GPlateCVR_Groups
        {
            /// <summary>
            /// 248 − 213 puts the end connection type at OrderIndex 35, and the last ID, 275, at
            /// OrderIndex 62, so this group holds 28 IDs.
            /// </summary>
            public const int Zone9ULBrace_DC_EndConnectionType = 248;
            public const int Zone9ULBrace_DC_EndTeeConnectorType = 249;
            public const int Zone9ULBrace_DC_EndTeeConnectorMaterial = 250;
            public const int Zone9ULBrace_DC_EndTeeSection = 251;
            public const int Zone9ULBrace_DC_EndTeePlateThickness = 252;
            public const int Zone9ULBrace_DC_EndFlangePlateThickness = 253;
            public const int Zone9ULBrace_FlattenedEndClearance = 254;
            public const int Zone9ULBrace_DC_EndPlateMaterial = 255;
            public const int Zone9ULBrace_DC_EndPlateThickness = 256;
            public const int Zone9ULBrace_DC_CoverPlatesMaterial = 257;
            public const int Zone9ULBrace_DC_CoverPlatesSpliceGap = 258;
            public const int Zone9ULBrace_DC_CoverPlatesThickness = 259;
            public const int Zone9ULBrace_DC_EndWeld = 260;
            public const int Zone9ULBrace_DC_EndWeld_D = 261;
            public const int Zone9ULBrace_DC_EndWeldType = 262;
            public const int Zone9ULBrace_DC_EndTeeStemFlangeWeldD = 263;
            public const int Zone9ULBrace_DC_EndPlateBraceWeldClearance = 264;
            public const int Zone9ULBraceDirectlyBoltedEndPlateSlottedWeldLength = 265;
            public const int Zone9ULBrace_Claw_Angle = 266;
            public const int Zone9ULBrace_Claw_Material = 267;
            public const int Zone9ULBrace_Claw_LSOGus = 268;
            public const int Zone9ULBrace_Claw_Bolts_bolt = 269;
            public const int Zone9ULBrace_Claw_Bolts_bolt_HT = 270;
            public const int Zone9ULBrace_Claw_Bolts_nrow = 271;
            public const int Zone9ULBrace_Claw_Gage = 272;
            /// <summary>
            /// Here spaV (273) comes before VertSlot (274), while the LRBrace group puts VertSlot
            /// before nrow. Matching entries of the two groups by adding 207 works only up to
            /// bolt_HT (270 to 477).
            /// </summary>
            public const int Zone9ULBrace_Claw_Bolts_spaV = 273;
            public const int Zone9ULBrace_Claw_Bolts_bolt_VertSlot = 274;
            public const int Zone9ULBrace_Claw_Leh = 275;
        }

        /// <summary>
        /// Variable IDs zone 12 (GPlateCVR_VM.Zone12EndAssemblyAndClaw.cs) names under PropertiesInConnectionDialog: each is its property's OrderIndex
        /// + 420, the zone's offset (GPlateCVR_VM.Zone12Setup.cs: 420 at OrderIndex 0); the end connection type's list is
        /// that of its property (GPlateCVR_VM.Zone12Connector.cs: 455).
        /// </summary>
        private static class PropertiesInConnectionDialog
        {
            /// <summary>
            /// 455 − 420 gives OrderIndex 35, the same slot the Zone9ULBrace end connection type
            /// holds. The list spans 455 to 482, which is OrderIndex 35 to 62.
            /// </summary>
            public const int LRBrace_DC_EndConnectionTypeList = 455;
            public const int LRBrace_DC_EndTeeConnectorType = 456;
            public const int LRBrace_DC_EndTeeConnectorMaterial = 457;
            public const int LRBrace_DC_EndTeeSection = 458;
            public const int LRBrace_DC_EndTeePlateThickness = 459;
            public const int LRBrace_DC_EndFlangePlateThickness = 460;
            public const int LRBrace_FlattenedEndClearance = 461;
            public const int LRBrace_DC_EndPlateMaterial = 462;
            public const int LRBrace_DC_EndPlateThickness = 463;
            public const int LRBrace_DC_CoverPlatesMaterial = 464;
            public const int LRBrace_DC_CoverPlatesSpliceGap = 465;
            public const int LRBrace_DC_CoverPlatesThickness = 466;
            public const int LRBrace_DC_EndWeld = 467;
            public const int LRBrace_DC_EndWeld_D = 468;
            public const int LRBrace_DC_EndWeldType = 469;
            public const int LRBrace_DC_EndTeeStemFlangeWeldD = 470;
            public const int LRBrace_DC_EndPlateBraceWeldClearance = 471;
            public const int LRBraceDirectlyBoltedEndPlateSlottedWeldLength = 472;
            public const int LRBrace_Claw_Angle = 473;
            public const int LRBrace_Claw_Material = 474;
            public const int LRBrace_Claw_LSOGus = 475;
            public const int LRBrace_Claw_Bolts_bolt = 476;
            public const int LRBrace_Claw_Bolts_bolt_HT = 477;
            /// <summary>
            /// VertSlot is 478 here, ahead of nrow at 479, but its Zone9ULBrace counterpart is 274.
            /// The gap between the two groups is therefore 204 for VertSlot and 208 for nrow, Gage
            /// and spaV, before it returns to 207 at Leh (275 to 482).
            /// </summary>
            public const int LRBrace_Claw_Bolts_bolt_VertSlot = 478;
            public const int LRBrace_Claw_Bolts_nrow = 479;
            public const int LRBrace_Claw_Gage = 480;
            public const int LRBrace_Claw_Bolts_spaV = 481;
            public const int LRBrace_Claw_Leh = 482;
        }

        /// <summary>
        /// Variable IDs zone 12 (GPlateCVR_VM.Zone12Splice.cs) names under UIHook: each is its property's OrderIndex + 420, the
        /// zone's offset.
        /// </summary>
        private static class UIHook
        {
            /// <summary>
            /// 483 follows right after LRBrace_Claw_Leh at 482, so the two LRBrace classes share
            /// one numbering run; 483 − 420 is OrderIndex 63.
            /// </summary>
            public const int LRBrace_Claw_Lev = 483;
            public const int LRBrace_Claw_Ecc = 484;
            public const int LRBrace_Splice_Material = 485;
            public const int LRBrace_Splice_Bolts_bolt = 486;
            public const int LRBrace_Splice_Bolts_bolt_HT = 487;
            public const int LRBrace_Splice_Bolts_bolt_VertSlot = 488;
            public const int LRBrace_Splice_Bolts_ncol = 489;
            public const int LRBrace_Splice_Bolts_nrow = 490;
            public const int LRBrace_Splice_Bolts_spaH = 491;
            public const int LRBrace_Splice_Bolts_spaV = 492;
            public const int LRBrace_Splice_Leh = 493;
            public const int LRBrace_Splice_Lev = 494;
            public const int LRBrace_Splice_t = 495;
            public const int LRBrace_Splice_Double = 496;
            /// <summary>
            /// 497 is the top of the run, OrderIndex 77 under the offset of 420.
            /// </summary>
            public const int LRBrace_Splice_Ecc = 497;
        }
    }
}
