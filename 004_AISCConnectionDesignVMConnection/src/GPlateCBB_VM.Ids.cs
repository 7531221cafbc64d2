/*
 * Gathers numeric variable IDs that GPlateCBB_VM uses, both as constants in a nested static class
 * and as values of a private enum. The two sets overlap. Enum members 791 to 800 carry the same
 * numbers as the CA_BP constants, so one variable can be reached under two names, and any
 * renumbering has to be made in both places.
 */
namespace AISCConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM
    {
        /// <summary>
        /// Variable IDs zone 22 names under PropertyIds: each is its property's OrderIndex + 753,
        /// the zone's offset; the bolt/weld orientations and the angle's aH/aV have no property and take
        /// the connection's next free numbers (its variables run to 981).
        /// </summary>
        private static class PropertyIds
        {
            /// <summary>
            /// 753 - 753 = 0, so this ID is OrderIndex 0 of the zone. Likewise 760 - 753 = 7 for
            /// NROW.
            /// </summary>
            public const int LLBEAMCNX_CLIPTYPE = 753;
            public const int LLBRACEGUSSETPLATE_SB = 754;
            public const int LLBEAMCNX_SP_TP = 755;
            public const int LLBEAMCNX_SP_MATERIAL = 756;
            public const int LLBEAMCNX_SP_BP_BOLTS_BOLT = 757;
            public const int LLBEAMCNX_SP_BP_BOLTS_BOLT_HT = 758;
            public const int LLBEAMCNX_SP_BP_BOLTS_BOLT_VERTSLOT = 759;
            public const int LLBEAMCNX_SP_BP_BOLTS_NROW = 760;
            public const int LLBEAMCNX_SP_BP_BOLTS_NCOL = 761;
            public const int LLBEAMCNX_SP_BP_BOLTS_SPAH = 762;
            public const int LLBEAMCNX_SP_BP_BOLTS_SPAV = 763;
            public const int LLBEAMCNX_SP_BP_BOLTS_EDV = 764;
            public const int LLBEAMCNX_SP_BP_BOLTS_EDH = 765;
            /// <summary>
            /// The numbers jump from 765 to 767, and again from 768 to 770 below, so IDs are not
            /// consecutive. Look a value up here rather than adding 1 to its neighbour.
            /// </summary>
            public const int LLBEAMCNX_SP_SP_WELDS_WELD = 767;
            public const int LLBEAMCNX_SP_SP_WELDSIZE = 768;
            public const int LLBEAMCNX_DW_BP_WELDS_WELD = 770;
            public const int LLBEAMCNX_DW_BP_WELDSIZE = 771;
            public const int LLBEAMCNX_CA_ANGLE = 772;
            public const int LLBEAMCNX_CA_MATERIAL = 773;
            /// <summary>
            /// The numbers jump from 773 to 778, so no constant in this class names OrderIndexes 21
            /// to 24 (774 - 753 to 777 - 753).
            /// </summary>
            public const int LLBEAMCNX_CA_SP_BOLTS_BOLT = 778;
            public const int LLBEAMCNX_CA_SP_BOLTS_BOLT_HT = 779;
            public const int LLBEAMCNX_CA_SP_BOLTS_BOLT_VERTSLOT = 780;
            public const int LLBEAMCNX_CA_SP_BOLTS_NROW = 781;
            public const int LLBEAMCNX_CA_SP_BOLTS_NCOL = 782;
            public const int LLBEAMCNX_CA_SP_BOLTS_SPAH = 783;
            public const int LLBEAMCNX_CA_SP_BOLTS_SPAV = 784;
            public const int LLBEAMCNX_CA_SP_BOLTS_EDH = 785;
            public const int LLBEAMCNX_CA_SP_BOLTS_EDV = 786;
            public const int LLBEAMCNX_CA_SP_WELDS_WELD = 787;
            public const int LLBEAMCNX_CA_SP_WELDSIZE = 788;
            /// <summary>
            /// 789 (OrderIndex 36) is skipped between the CA_SP block and the CA_BP block.
            /// </summary>
            public const int LLBEAMCNX_CA_BP_BOLTS_BOLT = 790;
            public const int LLBEAMCNX_CA_BP_BOLTS_BOLT_HT = 791;
            public const int LLBEAMCNX_CA_BP_BOLTS_BOLT_VERTSLOT = 792;
            public const int LLBEAMCNX_CA_BP_BOLTS_NROW = 793;
            public const int LLBEAMCNX_CA_BP_BOLTS_NCOL = 794;
            public const int LLBEAMCNX_CA_BP_BOLTS_SPAH = 795;
            public const int LLBEAMCNX_CA_BP_BOLTS_SPAV = 796;
            public const int LLBEAMCNX_CA_BP_BOLTS_EDH = 797;
            public const int LLBEAMCNX_CA_BP_BOLTS_EDV = 798;
            public const int LLBEAMCNX_CA_BP_WELDS_WELD = 799;
            public const int LLBEAMCNX_CA_BP_WELDSIZE = 800;
            /// <summary>
            /// The last eight IDs begin at 982, directly after 981, and run without a gap to 989,
            /// so the next such variable would take 990.
            /// </summary>
            public const int LLBEAMCNX_CA_AH = 982;
            public const int LLBEAMCNX_CA_AV = 983;
            public const int LLBEAMCNX_SP_BP_BOLTSORIENTATION = 984;
            public const int LLBEAMCNX_SP_SP_WELDORIENTATION = 985;
            public const int LLBEAMCNX_CA_SP_BOLTSORIENTATION = 986;
            public const int LLBEAMCNX_CA_SP_WELDORIENTATION = 987;
            public const int LLBEAMCNX_CA_BP_BOLTSORIENTATION = 988;
            public const int LLBEAMCNX_CA_BP_WELDORIENTATION = 989;
        }

        /// <summary>
        /// Variable IDs zones 22 and 23 name under eGPlateCBBCnxRegions: each is its property's
        /// OrderIndex + the zone's offset (753 in zone 22, 802 in zone 23).
        /// </summary>
        private enum eGPlateCBBCnxRegions
        {
            /// <summary>
            /// This has the same number as PropertyIds.LLBEAMCNX_CA_BP_BOLTS_BOLT_HT. The enum
            /// starts here, at 791, rather than at the zone's first ID.
            /// </summary>
            LLBeamCnx_CA_BP_bolts_bolt_HT = 791,
            LLBeamCnx_CA_BP_bolts_bolt_VertSlot = 792,
            LLBeamCnx_CA_BP_bolts_nrow = 793,
            LLBeamCnx_CA_BP_bolts_ncol = 794,
            LLBeamCnx_CA_BP_bolts_spaH = 795,
            LLBeamCnx_CA_BP_bolts_spaV = 796,
            /// <summary>
            /// Leh and Lev have the same numbers as EDH (797) and EDV (798) in PropertyIds, under
            /// different names.
            /// </summary>
            LLBeamCnx_CA_BP_Leh = 797,
            LLBeamCnx_CA_BP_Lev = 798,
            LLBeamCnx_CA_BP_welds_Weld = 799,
            LLBeamCnx_CA_BP_welds_Weld_D = 800,
            /// <summary>
            /// 801 - 753 = 48, the last zone-22 value here. The next member starts zone 23, where
            /// 802 - 802 = OrderIndex 0.
            /// </summary>
            LLBeamCnx_CA_SP_L = 801,
            LRBrace_GussetPlate_t = 802,
            LRBrace_GussetPlate_Material = 803,
            LRBrace_GussetPlate_VerLength = 804,
            LRBrace_GussetPlate_HorLength = 805
        }
    }
}
