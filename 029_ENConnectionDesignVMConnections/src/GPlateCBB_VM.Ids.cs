/*
 * Two enums give the variable IDs of the connection's brace inputs: enPropertyIndex holds the
 * upper-left ones from 288 to 318, and PropId the lower-right ones from 448 to 478. These numbers
 * also appear in the Zone15 view model's attributes; for example, ULBrace_Claw_Angle = 303 is the
 * section of the claw angle pick list. Zone15 writes the numbers out rather than using these
 * enums, so the two must be kept in agreement by hand.
 */
namespace ENConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM
    {
        /// <summary>
        /// Variable IDs of GPlateCBB's inputs under the names the zones use, as the connection's
        /// own EqualData and AcquireData number them.
        /// </summary>
        public enum enPropertyIndex
        {
            /// <summary>
            /// Values rise by one per member with no gaps, from 288 for ULBrace_DC_Bolts_spaV to
            /// 318 for ULBrace_Splice_Bolts_nrow.
            /// </summary>
            ULBrace_DC_Bolts_spaV = 288,
            ULBrace_DC_Leh = 289,
            ULBrace_DC_Lev = 290,
            ULBrace_DC_TieRod_PlateMaterial = 291,
            ULBrace_DC_TieRod_PlateThickness = 292,
            ULBrace_DC_TieRod_Setback = 293,
            ULBrace_DC_TieRod_Weld = 294,
            ULBrace_DC_TieRod_WeldSize = 295,
            ULBrace_DC_TieRod_WeldLength = 296,
            ULBrace_FlattenedEndClearance = 297,
            ULBrace_DC_Toe_L = 298,
            ULBrace_DC_Heel_L = 299,
            ULBrace_DC_Weld = 300,
            ULBrace_DC_Weld_Size = 301,
            ULBrace_DC_s = 302,
            ULBrace_Claw_Angle = 303,
            ULBrace_Claw_Material = 304,
            ULBrace_Claw_LSOGus = 305,
            ULBrace_Claw_Bolts_bolt = 306,
            ULBrace_Claw_Bolts_nrow = 307,
            ULBrace_Claw_Gage = 308,
            ULBrace_Claw_Bolts_spaV = 309,
            ULBrace_Claw_Bolts_bolt_HT = 310,
            ULBrace_Claw_Bolts_bolt_VertSlot = 311,
            ULBrace_Claw_Leh = 312,
            ULBrace_Claw_Lev = 313,
            ULBrace_Claw_Ecc = 314,
            ULBrace_Splice_Material = 315,
            ULBrace_Splice_Bolts_bolt = 316,
            ULBrace_Splice_Bolts_ncol = 317,
            ULBrace_Splice_Bolts_nrow = 318
        }

        /// <summary>
        /// Variable IDs of GPlateCBB's inputs under the names the zones use, as the connection's
        /// own EqualData and AcquireData number them.
        /// </summary>
        public enum PropId
        {
            /// <summary>
            /// Each ID is its enPropertyIndex counterpart plus 154: DC_TieRod_Weld is 294 for the
            /// upper-left brace and 448 here, and Claw_Angle is 303 and 457.
            /// </summary>
            LRBrace_DC_TieRod_Weld = 448,
            LRBrace_DC_TieRod_WeldSize = 449,
            LRBrace_DC_TieRod_WeldLength = 450,
            LRBrace_FlattenedEndClearance = 451,
            LRBrace_DC_Toe_L = 452,
            LRBrace_DC_Heel_L = 453,
            LRBrace_DC_Weld = 454,
            LRBrace_DC_Weld_Size = 455,
            LRBrace_DC_s = 456,
            LRBrace_Claw_Angle = 457,
            LRBrace_Claw_Material = 458,
            LRBrace_Claw_LSOGus = 459,
            LRBrace_Claw_Bolts_bolt = 460,
            LRBrace_Claw_Bolts_nrow = 461,
            LRBrace_Claw_Gage = 462,
            LRBrace_Claw_Bolts_spaV = 463,
            LRBrace_Claw_Bolts_bolt_HT = 464,
            LRBrace_Claw_Bolts_bolt_VertSlot = 465,
            LRBrace_Claw_Leh = 466,
            LRBrace_Claw_Lev = 467,
            LRBrace_Claw_Ecc = 468,
            LRBrace_Splice_Material = 469,
            LRBrace_Splice_Bolts_bolt = 470,
            LRBrace_Splice_Bolts_ncol = 471,
            LRBrace_Splice_Bolts_nrow = 472,
            /// <summary>
            /// From LRBrace_Splice_Bolts_spaH on, members have no counterpart in enPropertyIndex,
            /// which ends at Splice_Bolts_nrow.
            /// </summary>
            LRBrace_Splice_Bolts_spaH = 473,
            LRBrace_Splice_Bolts_spaV = 474,
            LRBrace_Splice_Leh = 475,
            LRBrace_Splice_Lev = 476,
            LRBrace_Splice_t = 477,
            LRBrace_Splice_Bolts_bolt_HT = 478
        }
    }
}
