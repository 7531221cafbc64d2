/*
 * Gives GPlateCBB two sets of fixed integer variable IDs, one set per view-model zone. Each
 * member's number matters, not its place in the list: the number must equal the property's
 * OrderIndex plus the zone offset, and renumbering a member points it at a different variable.
 */
namespace AISCConnectionDesign.Connections
{
    public partial class GPlateCBB
    {
        /// <summary>
        /// Variable IDs of the right column's connection zone (zone 9 of 004's view model): each is
        /// its property's OrderIndex + 102, the zone's offset.
        /// </summary>
        public enum HideProperties
        {
            /// <summary>
            /// 127 − 102 = 25, so the first ID here is OrderIndex 25 and indices 0 to 24 of the
            /// zone have no member in this enum. The values then rise by one up to 154, which is
            /// OrderIndex 52.
            /// </summary>
            RColCnx_CA_SP_bolts_bolt_VertSlot = 127,
            RColCnx_CA_SP_bolts_nrow = 128,
            RColCnx_CA_SP_bolts_ncol = 129,
            RColCnx_CA_SP_bolts_spaH = 130,
            RColCnx_CA_SP_bolts_spaV = 131,
            RColCnx_CA_SP_Leh = 132,
            RColCnx_CA_SP_Lev = 133,
            RColCnx_CA_SP_welds_Weld = 134,
            RColCnx_CA_SP_welds_Weld_D = 135,
            RColCnx_CA_WeldedToBeam = 136,
            RColCnx_CA_BP_bolts_bolt = 137,
            RColCnx_CA_BP_bolts_bolt_HT = 138,
            RColCnx_CA_BP_bolts_bolt_VertSlot = 139,
            RColCnx_CA_BP_bolts_nrow = 140,
            RColCnx_CA_BP_bolts_ncol = 141,
            RColCnx_CA_BP_bolts_spaH = 142,
            RColCnx_CA_BP_bolts_spaV = 143,
            RColCnx_CA_BP_Leh = 144,
            RColCnx_CA_BP_Lev = 145,
            RColCnx_CA_BP_welds_Weld = 146,
            RColCnx_CA_BP_welds_Weld_D = 147,
            RColCnx_CA_SP_L = 148,
            RightColumnBEPlateType = 149,
            RightColumnEndplateMaterial = 150,
            RightColumnTp = 151,
            RightColumnFlushExtensionDistance = 152,
            RightColumnBottomFlushExtensionDistance = 153,
            RightColumnBeamTopFlangeWeldType = 154
        }

        /// <summary>
        /// Variable IDs of the lower right column connection (zone 25 of 004's view model): each is
        /// its property's OrderIndex + 884, the zone's offset.
        /// </summary>
        public enum ConnectionInstanceParameters
        {
            /// <summary>
            /// 884 − 884 = 0, so this member is OrderIndex 0. The values rise by one from here
            /// through 907, which is OrderIndex 23.
            /// </summary>
            LRColCnx_ClipType = 884,
            LRBrace_GussetPlate_sC = 885,
            LRColCnx_SP_tp = 886,
            LRColCnx_SP_Material = 887,
            LRColCnx_SP_BP_bolts_bolt = 888,
            LRColCnx_SP_BP_bolts_bolt_HT = 889,
            LRColCnx_SP_BP_bolts_bolt_VertSlot = 890,
            LRColCnx_SP_BP_bolts_nrow = 891,
            LRColCnx_SP_BP_bolts_ncol = 892,
            LRColCnx_SP_BP_bolts_spaH = 893,
            LRColCnx_SP_BP_bolts_spaV = 894,
            LRColCnx_SP_BP_Lev = 895,
            LRColCnx_SP_BP_Leh = 896,
            LRColCnx_SP_a = 897,
            LRColCnx_SP_SP_welds_Weld = 898,
            LRColCnx_SP_SP_welds_Weld_D = 899,
            LRColCnx_SP_Eccentricity = 900,
            LRColCnx_DW_BP_welds_Weld = 901,
            LRColCnx_DW_BP_welds_Weld_D = 902,
            LRColCnx_CA_Angle = 903,
            LRColCnx_CA_Material = 904,
            LRColCnx_CA_LongSideOnSupport = 905,
            LRColCnx_CA_Eccentricity = 906,
            LRColCnx_CA_WeldedToSupport = 907,
            /// <summary>
            /// The run breaks here: 909 is OrderIndex 25, and the next members are 918, 921 and
            /// 930. An integer such as 908 cast to this enum therefore matches no named member.
            /// </summary>
            LRColCnx_CA_SP_bolts_bolt = 909,
            LRColCnx_CA_SP_welds_Weld = 918,
            LRColCnx_CA_BP_bolts_bolt = 921,
            LRColCnx_CA_BP_welds_Weld = 930
        }
    }
}
