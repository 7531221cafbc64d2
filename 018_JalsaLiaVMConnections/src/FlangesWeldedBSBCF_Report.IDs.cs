/*
 * Gives FlangesWeldedBSBCF_Report its own private table of the connection's variable IDs, running
 * without gaps from 2 to 45.
 */
namespace JalsaLiaVM.Connections
{
    // The two flanges-welded reports name their IDs alike, but the two connections number them
    // differently, so each report holds its own.
    public partial class FlangesWeldedBSBCF_Report
    {
        /// <summary>Variable IDs of FlangesWeldedBSBCF.</summary>
        private enum EConnectionProperties
        {
            /// <summary>
            /// Numbering starts at 2, and IDs 0 and 1 have no name here. Each value is a fixed
            /// connection ID, so members must keep their explicit numbers.
            /// </summary>
            HAS_OPPOSITE = 2,
            CENTERED_B = 3,
            BEAM_SECTION_MB1 = 4,
            BEAM_PLATE_MATERIAL_MB2 = 5,
            SLOPE = 6,
            CONNECTION_ECCENTRICITY = 7,
            BEAM_SECTION_B1 = 8,
            MATERIAL_B1 = 9,
            SKEW = 10,
            SLOPE_B1 = 11,
            CONNECTOR_TYPE_B1 = 12,
            SUPPORT_SECTION = 13,
            SUPPORT_MATERIAL = 14,
            COLUMN_END = 15,
            BEAM_FLANGE_WELD_TYPE_FC = 16,
            BEAM_FLANGE_WELD_WELD_FC = 17,
            BEAM_FLANGE_WELD_SIZE_FC = 18,
            TRANS_LOCATIONS = 19,
            TRANS_FULL_DEPTH = 20,
            TRANS_SLOP = 21,
            TRANS_CAP_PLATE = 22,
            LS = 23,
            BS = 24,
            CC_LENGTH = 25,
            CC_WIDTH = 26,
            TS = 27,
            STIFFENERS_MATERIAL_ST1 = 28,
            STIFFENERS_WELD_TYPE_ST1 = 29,
            STIFFENERS_WELD_WELD_ST1 = 30,
            STIFFENERS_WELD_SIZE_ST1 = 31,
            WEB_STIFFENERS_TYPE = 32,
            MORRIS_STIFFENER_LOCATION = 33,
            DOUBLER_LOCATION = 34,
            WEB_STIFFENERS_WIDTH = 35,
            WEB_STIFFENER_TP = 36,
            WEB_STIFFENER_CC_LENGTH = 37,
            WEB_STIFFENER_CC_WIDTH = 38,
            DOUBLERS_FLUSH = 39,
            DOUBLERS_EXTENSION_LENGTH = 40,
            MORRIS_STIFFENER_HORIZONTAL_LENGTH = 41,
            WEB_STIFFENER_MATERIAL = 42,
            WEB_STIFFENER_WELD_TYPE = 43,
            WEB_STIFFENER_WELD_WELD = 44,
            /// <summary>
            /// A cast to int gives the plain ID: (int)WEB_STIFFENER_WELD_SIZE is 45.
            /// </summary>
            WEB_STIFFENER_WELD_SIZE = 45
        }
    }
}
