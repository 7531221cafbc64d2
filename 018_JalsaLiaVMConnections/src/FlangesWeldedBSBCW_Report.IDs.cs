namespace JalsaLiaVM.Connections
{
    // The report names its IDs as FlangesWeldedBSBCF_Report does, but the connection numbers them
    // its own way, so each report holds its own.
    public partial class FlangesWeldedBSBCW_Report
    {
        /// <summary>Variable IDs of FlangesWeldedBSBCW.</summary>
        private enum EConnectionProperties
        {
            BEAM_SECTION_MB1 = 2,
            BEAM_PLATE_MATERIAL_MB2 = 3,
            SLOPE = 4,
            CONNECTION_ECCENTRICITY = 5,
            SETBACK = 6,
            SUPPORT_SECTION = 7,
            SUPPORT_MATERIAL = 8,
            COLUMN_END = 9,
            EX_PLATE_TP = 10,
            EX_PLATE_MATERIAL = 11,
            PLATE_WELDS_WELD = 12,
            PLATE_WELDS_WELD_SIZE = 13,
            WELD_COLUMN_WEB = 14,
            WELD_COLUMN_WEB_SIZE = 15,
            BOTTOM_EX_PLATE_WELDS_WELD = 16,
            BOTTOM_EX_PLATE_WELDS_WELD_SIZE = 17,
            BOTTOM_WELD_COLUMN_WEB = 18,
            BOTTOM_WELD_COLUMN_WEB_SIZE = 19
        }
    }
}
