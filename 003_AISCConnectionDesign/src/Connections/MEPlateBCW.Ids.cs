namespace AISCConnectionDesign.Connections
{
    public partial class MEPlateBCW
    {
        /// <summary>
        /// The connection's variable IDs, 1 to 38 in the order VariableName lists them (GetDataCount
        /// counts 39 with 0; the view model's load table takes 39, the next free one).
        /// </summary>
        internal enum Data
        {
            MOMENT_MODE = 1,
            DESIGN_CODE = 2,
            STABILITY = 3,
            HOLE_DEF = 4,
            SHEARED_EDGES = 5,
            OPPOSITE_CONNECTION = 6,
            MEMBER_TYPE = 7,
            BEAM_SECTION = 8,
            BEAM_PLATE_MATERIAL = 9,
            BEAM_SKEW_ANGLE = 10,
            BEAM_SLOPE_ANGLE = 11,
            BEAM_FLANGE = 12,
            SUPPORT_SECTION = 13,
            SUPPORT_MATERIAL = 14,
            SUPPORT_FLANGE = 15,
            TP = 16,
            ENDPLATE_MATERIAL = 17,
            ENDPLATE_BOLTS_HT = 18,
            ENDPLATE_BOLTS_VS = 19,
            BEAM_TOP_FLANGE_WELD_TYPE = 20,
            BEAM_TOP_FLANGE_WELD = 21,
            BEAM_TOP_FLANGE_WELD_D = 22,
            BEAM_BOTTOM_FLANGE_WELD_TYPE = 23,
            BEAM_BOTTOM_FLANGE_WELD = 24,
            BEAM_BOTTOM_FLANGE_WELD_D = 25,
            WEB_SHEAR_WELD = 26,
            WEB_SHEAR_WELD_D = 27,
            BOLT = 28,
            COLUMN_PLATE_BOLTS_HT = 29,
            COLUMN_PLATE_BOLTS_VS = 30,
            COLUMN_PLATE_BOLTS_H = 31,
            COLUMN_PLATE_BOLTS_V = 32,
            COLUMN_PLATE_BOLTS_END_DIST = 33,
            COLUMN_PLATE_BOLTS_EDGE_DIST_X = 34,
            COLUMN_PLATE_BOLTS_EDGE_DIST_Y = 35,
            COLUMN_PLATE_BOLTS_T = 36,
            COLUMN_END_PLATE_TP = 37,
            COLUMN_WELD = 38
        }

        /// <summary>
        /// The model-joint errors CanAssignModelJoint gives, numbered as the part's other connections
        /// give the same error (16: the members are not prismatic).
        /// </summary>
        internal enum ErrorMessages
        {
            MEMBER_SHOULD_BE_PRISMATIC = 16
        }
    }
}
