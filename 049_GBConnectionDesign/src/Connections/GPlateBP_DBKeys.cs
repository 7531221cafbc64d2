/*
 * Turns selected GplateBPEntities members into int constants, grouped by upper-right and
 * upper-left brace, so that code needing compile-time constants can name them, such as switch case
 * labels. Each constant is the enum member's underlying value, fixed when the code is built, so a
 * change to the enum's values changes these constants on the next build.
 */
namespace GBConnectionDesign.Connections
{
    /// <summary>
    /// The GPlateBP variable IDs that its view model names by key.
    /// </summary>
    public static class GPlateBP_DBKeys
    {
        /// <summary>
        /// Upper-right brace group: ten placement, length, work-point and gusset-plate edge
        /// entries, with no section or material keys.
        /// </summary>
        public const int URBRACE_OSL = (int)GplateBPEntities.URBrace_OSL;
        public const int URBRACE_LSOG = (int)GplateBPEntities.URBrace_LSOG;
        public const int URBRACE_INVERT = (int)GplateBPEntities.URBrace_Invert;
        public const int URBRACE_DV = (int)GplateBPEntities.URBrace_dV;
        public const int URBRACE_LENGTH = (int)GplateBPEntities.URBrace_Length;
        public const int URBRACE_WPX = (int)GplateBPEntities.URBrace_WP_x;
        public const int URBRACE_WPY = (int)GplateBPEntities.URBrace_WP_y;
        public const int URBRACE_GUSSETPLATE_LE = (int)GplateBPEntities.URBrace_GussetPlate_Le;
        public const int URBRACE_GUSSETPLATE_LES = (int)GplateBPEntities.URBrace_GussetPlate_LeS;
        public const int URBRACE_GUSSETPLATE_LEI = (int)GplateBPEntities.URBrace_GussetPlate_LeI;
        /// <summary>
        /// The upper-left group adds section, material, slope, rotation and double-section keys
        /// ahead of the same ten entries that the upper-right group lists.
        /// </summary>
        public const int ULBRACE_SECTION = (int)GplateBPEntities.ULBrace_Section;
        public const int ULBRACE_MATERIAL = (int)GplateBPEntities.ULBrace_Material;
        public const int ULBRACE_SLOPEANGLE = (int)GplateBPEntities.ULBrace_SlopeAngle;
        public const int ULBRACE_ROTATION = (int)GplateBPEntities.ULBrace_Rotation;
        public const int ULBRACE_DOUBLESECTION = (int)GplateBPEntities.ULBrace_DoubleSection;
        public const int ULBRACE_OSL = (int)GplateBPEntities.ULBrace_OSL;
        public const int ULBRACE_LSOG = (int)GplateBPEntities.ULBrace_LSOG;
        public const int ULBRACE_INVERT = (int)GplateBPEntities.ULBrace_Invert;
        public const int ULBRACE_DV = (int)GplateBPEntities.ULBrace_dV;
        public const int ULBRACE_LENGTH = (int)GplateBPEntities.ULBrace_Length;
        public const int ULBRACE_WPX = (int)GplateBPEntities.ULBrace_WP_x;
        public const int ULBRACE_WPY = (int)GplateBPEntities.ULBrace_WP_y;
        public const int ULBRACE_GUSSETPLATE_LE = (int)GplateBPEntities.ULBrace_GussetPlate_Le;
        public const int ULBRACE_GUSSETPLATE_LES = (int)GplateBPEntities.ULBrace_GussetPlate_LeS;
        public const int ULBRACE_GUSSETPLATE_LEI = (int)GplateBPEntities.ULBrace_GussetPlate_LeI;
    }
}
