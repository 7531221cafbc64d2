/*
 * Gives fixed integer identifiers to the upper branch's tie rod, end connection, claw and splice
 * variables, nested in the partial GussetPlateTGB class as an enum named ID marked new.
 */
namespace AISCConnectionDesign.Connections
{
    public partial class GussetPlateTGB
    {
        /// <summary>
        /// Variable IDs of the upper branch's tie rod, end connection and claw (zone 12 of 004's view model).
        /// </summary>
        public new enum ID
        {
            /// <summary>
            /// Each value is set explicitly, so reordering members leaves the numbers unchanged;
            /// they run in one unbroken block from 207 to 238 with no gaps or duplicates.
            /// </summary>
            UBranch_DC_TieRod_Setback = 207,
            UBranch_DC_TieRod_Weld = 208,
            UBranch_DC_TieRod_WeldD = 209,
            UBranch_DC_TieRod_WeldLength = 210,
            UBranch_DC_TieRod_WeldClearance = 211,
            UBranch_FlattenedEndClearance = 212,
            UBranch_DC_Toe_L = 213,
            UBranch_DC_Heel_L = 214,
            UBranch_DC_Weld = 215,
            UBranch_DC_Weld_D = 216,
            UBranch_DC_s = 217,
            UBranch_Claw_Angle = 218,
            UBranch_Claw_Material = 219,
            UBranch_Claw_LSOGus = 220,
            UBranch_Claw_Bolts_bolt = 221,
            UBranch_Claw_Bolts_nrow = 222,
            UBranch_Claw_Gage = 223,
            UBranch_Claw_Bolts_spaV = 224,
            UBranch_Claw_Bolts_bolt_HT = 225,
            UBranch_Claw_Bolts_bolt_VertSlot = 226,
            UBranch_Claw_Leh = 227,
            UBranch_Claw_Lev = 228,
            UBranch_Claw_Ecc = 229,
            /// <summary>
            /// The splice members start at 230 and continue the same sequence directly after the
            /// claw members.
            /// </summary>
            UBranch_Splice_Material = 230,
            UBranch_Splice_Bolts_bolt = 231,
            UBranch_Splice_Bolts_ncol = 232,
            UBranch_Splice_Bolts_nrow = 233,
            UBranch_Splice_Bolts_spaH = 234,
            UBranch_Splice_Bolts_spaV = 235,
            UBranch_Splice_Leh = 236,
            UBranch_Splice_Lev = 237,
            UBranch_Splice_t = 238
        }
    }
}
