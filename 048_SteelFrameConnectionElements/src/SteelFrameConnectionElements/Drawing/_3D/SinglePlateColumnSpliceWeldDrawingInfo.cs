/*
 * Carries the weld data for a single-plate column splice from the geometry step to the weld
 * drawing. For the bottom and for the top column it holds a FilletArrangeType, a weld record, an
 * integer and a size, and a single setback serves both; the constructor sets every field once and
 * the properties only return them.
 */
namespace SteelFrameConnectionElements.Drawing._3D {
    /// <summary>
    ///  Auxiliar structure to pass weld information data from Geometry, where it is calculated, to weld drawing where it is drawn
    /// </summary>
    internal struct SinglePlateColumnSpliceWeldDrawingInfo {
        /// <summary>
        /// Each side has its own arrangement type, so the bottom and top fillets may be arranged
        /// differently.
        /// </summary>
        private readonly FilletArrangeType m_bottomArrangeType;
        private readonly ConnectionDesignFramework.Database.Weld m_bottomColumnWeld;
        private readonly int m_bottomColumnWeldD;
        private readonly double m_bottomColumnWeldSize;
        private readonly FilletArrangeType m_topArrangeType;
        private readonly ConnectionDesignFramework.Database.Weld m_topColumnWeld;
        private readonly int m_topColumnWeldD;
        private readonly double m_topColumnWeldSize;
        private readonly double m_weldSetback;

        /// <summary>
        /// Arguments run bottom group, then top group, then the shared setback; nothing is checked,
        /// and a default instance would carry the enum's default value with zero sizes and a zero
        /// setback.
        /// </summary>
        public SinglePlateColumnSpliceWeldDrawingInfo(FilletArrangeType bottomArrangeType, ConnectionDesignFramework.Database.Weld bottomColumnWeld, int bottomColumnWeldD, double bottomColumnWeldSize, FilletArrangeType topArrangeType, ConnectionDesignFramework.Database.Weld topColumnWeld, int topColumnWeldD, double topColumnWeldSize, double weldSetback) {
            m_bottomArrangeType = bottomArrangeType;
            m_bottomColumnWeld = bottomColumnWeld;
            m_bottomColumnWeldD = bottomColumnWeldD;
            m_bottomColumnWeldSize = bottomColumnWeldSize;
            m_topArrangeType = topArrangeType;
            m_topColumnWeld = topColumnWeld;
            m_topColumnWeldD = topColumnWeldD;
            m_topColumnWeldSize = topColumnWeldSize;
            m_weldSetback = weldSetback;
        }

        public FilletArrangeType BottomArrangeType => m_bottomArrangeType;

        public ConnectionDesignFramework.Database.Weld BottomColumnWeld => m_bottomColumnWeld;

        public int BottomColumnWeldD => m_bottomColumnWeldD;

        public double BottomColumnWeldSize => m_bottomColumnWeldSize;

        public FilletArrangeType TopArrangeType => m_topArrangeType;

        public ConnectionDesignFramework.Database.Weld TopColumnWeld => m_topColumnWeld;

        public int TopColumnWeldD => m_topColumnWeldD;

        public double TopColumnWeldSize => m_topColumnWeldSize;

        public double WeldSetback => m_weldSetback;
    }
}
