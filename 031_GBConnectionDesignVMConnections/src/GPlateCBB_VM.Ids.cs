namespace GBConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM
    {
        /// <summary>
        /// IDs of zone 9 (right column connection) that its fields name: the zone's first ID plus the field's OrderIndex,
        /// as the literal IDs of the zone's other fields run.
        /// </summary>
        private enum EItemId
        {
            RColCnx_ClipType = 96,
            RightBeam_s = 97,
            RColCnx_SP_tp = 98,
            RColCnx_SP_Material = 99,
            RColCnx_SP_BP_bolts_bolt = 100,
            RColCnx_SP_BP_bolts_bolt_HT = 101,
            RColCnx_SP_BP_bolts_bolt_VertSlot = 102,
            RColCnx_SP_BP_bolts_nrow = 103,
            RColCnx_SP_BP_bolts_ncol = 104,
            RColCnx_SP_BP_bolts_spaH = 105,
            RColCnx_SP_BP_bolts_spaV = 106,
            RColCnx_SP_BP_Lev = 107,
            RColCnx_SP_BP_Leh = 108,
            RColCnx_SP_a = 109,
            RColCnx_SP_SP_welds_Weld = 110,
            RColCnx_CA_Angle = 113,
            RColCnx_CA_Material = 114,
            RColCnx_CA_SP_bolts_bolt = 119,
            RColCnx_CA_SP_welds_Weld = 128,
            RColCnx_CA_BP_bolts_bolt = 131,
            RColCnx_CA_BP_welds_Weld = 140
        }

        /// <summary>
        /// IDs of zones 10 (left column connection) and 11 (upper right gusset plate) that their fields name: the zone's
        /// first ID plus the field's OrderIndex, as the literal IDs of the zones' other fields run.
        /// </summary>
        private enum GBPropertyId
        {
            LColCnx_CA_BP_bolts_bolt = 178,
            LColCnx_CA_BP_bolts_bolt_HT = 179,
            LColCnx_CA_BP_bolts_bolt_VertSlot = 180,
            LColCnx_CA_BP_bolts_nrow = 181,
            LColCnx_CA_BP_bolts_ncol = 182,
            LColCnx_CA_BP_bolts_spaH = 183,
            LColCnx_CA_BP_bolts_spaV = 184,
            LColCnx_CA_BP_Leh = 185,
            LColCnx_CA_BP_Lev = 186,
            LColCnx_CA_BP_welds_Weld = 187,
            LColCnx_CA_BP_welds_Weld_D = 188,
            LColCnx_CA_SP_L = 189,
            URBrace_GussetPlate_t = 190,
            URBrace_GussetPlate_Material = 191,
            URBrace_GussetPlate_VerLength = 192,
            URBrace_GussetPlate_HorLength = 193,
            URBrace_WithReinforcementArea = 194,
            URBrace_ReinforcementThickness = 195,
            URBrace_ReinforcementHeight = 196,
            URBrace_ReinforcementLength = 197,
            URBrace_ReinforcementWeld = 198,
            URBrace_ReinforcementWeldD = 199
        }

        // IDs of zone 26 (lower right beam connection) that its fields name, in the run of its literal IDs.
        private const int LRBeamCnx_ClipTypeIndex = 785;
        private const int LRBrace_GussetPlate_sBIndex = 786;
        private const int LRBeamCnx_SP_tpIndex = 787;
        private const int LRBeamCnx_SP_MaterialIndex = 788;
        private const int LRBeamCnx_SP_BP_bolts_boltIndex = 789;
        private const int LRBeamCnx_SP_BP_bolts_bolt_HTIndex = 790;
        private const int LRBeamCnx_SP_BP_bolts_bolt_VertSlotIndex = 791;
        private const int LRBeamCnx_SP_BP_bolts_nrowIndex = 792;
        private const int LRBeamCnx_SP_BP_bolts_ncolIndex = 793;
        private const int LRBeamCnx_SP_BP_bolts_spaHIndex = 794;
        private const int LRBeamCnx_SP_BP_bolts_spaVIndex = 795;
        private const int LRBeamCnx_SP_BP_LevIndex = 796;
        private const int LRBeamCnx_SP_BP_LehIndex = 797;
        private const int LRBeamCnx_SP_SP_welds_WeldIndex = 799;
        private const int LRBeamCnx_DW_BP_welds_WeldIndex = 802;
        private const int LRBeamCnx_CA_AngleIndex = 804;
        private const int LRBeamCnx_CA_MaterialIndex = 805;
        private const int LRBeamCnx_CA_SP_bolts_boltIndex = 810;
        private const int LRBeamCnx_CA_SP_welds_WeldIndex = 819;
        private const int LRBeamCnx_CA_BP_bolts_boltIndex = 822;
        private const int LRBeamCnx_CA_BP_welds_WeldIndex = 831;
    }
}
