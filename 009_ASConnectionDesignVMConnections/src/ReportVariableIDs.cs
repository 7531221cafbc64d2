/*
 * Gives readable names to fixed integer variable IDs in two static holders: CI for one connection
 * and ConnectionsFramework.Param for another. Report code can then write CI.Skew instead of 11.
 * Every member is a const int, so each use compiles to the literal number, and a changed ID takes
 * effect only where callers are rebuilt.
 */
namespace ASConnectionDesignVM.Connections
{
    // The variable IDs that the data reports gate their rows on (IsActive), under the names each
    // report uses and no file declares. The numbers are the connection's own, as its EqualData
    // and AcquireData (part 008) number its inputs.

    /// <summary>Variable IDs of AngleCleatBG, as AngleCleatBG_Report names them.</summary>
    internal static class CI
    {
        /// <summary>
        /// Numbering starts at 3 and skips 5, so the IDs here do not form a gap-free range and
        /// cannot be produced by counting from the first one.
        /// </summary>
        public const int EdgeType = 3;
        public const int Corrosion = 4;
        public const int WeldCategory = 6;
        public const int GirderSection = 7;
        public const int GirderPlateMaterial = 8;
        public const int CenterLines = 9;
        public const int DistanceToTopGirder = 10;
        public const int Skew = 11;
        public const int Slope = 12;
        public const int ConnectionEccentricity = 13;
        public const int Setback = 14;
        public const int FlangePosition = 15;
        public const int Rotation = 16;
        public const int CopeDepthG = 17;
        public const int CopeLengthG = 18;
        public const int CopeDepthS = 19;
        public const int CopeLengthS = 20;
        public const int SupportSection = 21;
        public const int SupportPlateMaterial = 22;
        public const int SupFlangePosition = 23;
        public const int Angle = 24;
        public const int Material = 25;
        public const int SOnBeam = 26;
        public const int Double = 27;
        public const int Length = 28;
        public const int PosC = 29;
        public const int BoltDistanceToTopBeamFlange = 30;
        /// <summary>
        /// Girder-plate IDs 31 to 44 and support-plate IDs 45 to 58 list the same items in the same
        /// order, offset by 14. For example, GirderPlateBoltsNcol is 33 and SupPlateBoltsNcol is
        /// 47.
        /// </summary>
        public const int GirderPlateBoltsBolted = 31;
        public const int GirderPlateBoltsBolt = 32;
        public const int GirderPlateBoltsNcol = 33;
        public const int GirderPlateBoltsNrow = 34;
        public const int GirderPlateBoltsSpaH = 35;
        public const int GirderPlateBoltsSpaV = 36;
        public const int GirderPlateBoltLEV = 37;
        public const int GirderPlateBoltLEH = 38;
        public const int GirderPlateBoltBoltHT = 39;
        public const int GirderPlateBoltBoltST = 40;
        public const int GirderPlateBoltAngleBoltHT = 41;
        public const int GirderPlateBoltAngleBoltST = 42;
        public const int GirderPlateWelds = 43;
        public const int GirderPlateWeldsSize = 44;
        public const int SupPlateBoltsBolted = 45;
        public const int SupPlateBoltsBolt = 46;
        public const int SupPlateBoltsNcol = 47;
        public const int SupPlateBoltsNrow = 48;
        public const int SupPlateBoltsSpaH = 49;
        public const int SupPlateBoltsSpaV = 50;
        public const int SupPlateBoltLEV = 51;
        public const int SupPlateBoltLEH = 52;
        public const int SupPlateBoltBoltHT = 53;
        public const int SupPlateBoltBoltST = 54;
        public const int SupPlateBoltAngleBoltHT = 55;
        public const int SupPlateBoltAngleBoltST = 56;
        public const int SupPlateWelds = 57;
        public const int SupPlateWeldsSize = 58;
    }

    /// <summary>Variable IDs of EndPlateCS, as EndPlateCS_Report names them.</summary>
    internal static class ConnectionsFramework
    {
        /// <summary>
        /// Nested so callers write ConnectionsFramework.Param.EndPlateCS_Ncol; the outer class
        /// declares nothing else.
        /// </summary>
        internal static class Param
        {
            /// <summary>
            /// IDs start at 2 and skip 4 and 6, then run without gaps from 7 to 25.
            /// </summary>
            public const int EndPlateCS_EdgeType = 2;
            public const int EndPlateCS_IsCorrosionExposed = 3;
            public const int EndPlateCS_WeldCategory = 5;
            public const int EndPlateCS_ColumnSection = 7;
            public const int EndPlateCS_ColumnMaterial = 8;
            public const int EndPlateCS_tp = 9;
            public const int EndPlateCS_EndPlateMaterial = 10;
            public const int EndPlateCS_PlateComponentType = 11;
            public const int EndPlateCS_EndPlateWeldsWeld = 12;
            public const int EndPlateCS_EndPlateWeldsWeldSize = 13;
            public const int EndPlateCS_BoltsOnFourSides = 14;
            public const int EndPlateCS_Bolt = 15;
            public const int EndPlateCS_Ncol = 16;
            public const int EndPlateCS_Nrow = 17;
            /// <summary>
            /// Nbolts has its own ID, 18, between Nrow and SpaH; nothing here derives it from Ncol
            /// and Nrow.
            /// </summary>
            public const int EndPlateCS_Nbolts = 18;
            public const int EndPlateCS_SpaH = 19;
            public const int EndPlateCS_SpaV = 20;
            public const int EndPlateCS_Lev = 21;
            public const int EndPlateCS_Leh = 22;
            public const int EndPlateCS_DistanceToColumn = 23;
            public const int EndPlateCS_EndPlateBoltHT = 24;
            public const int EndPlateCS_EndPlateBoltVertSlot = 25;
        }
    }
}
