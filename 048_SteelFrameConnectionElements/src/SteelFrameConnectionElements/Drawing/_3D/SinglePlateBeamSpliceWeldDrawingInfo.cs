/*
 * Carries the weld data for a single-plate beam splice from the geometry step to the weld drawing:
 * one weld record, an integer and a size for each of the left and right beams, plus one setback
 * shared by both sides. The constructor sets every field once and each read-only property returns
 * its field, so a value cannot change between the two steps.
 */
namespace SteelFrameConnectionElements.Drawing._3D {
    /// <summary>
    ///  Auxiliar structure to pass weld information data from Geometry, where it is calculated, to weld drawing where it is drawn
    /// </summary>
    internal struct SinglePlateBeamSpliceWeldDrawingInfo {
        private readonly ConnectionDesignFramework.Database.Weld m_leftBeamWeld;
        private readonly int m_leftBeamWeldD;
        private readonly double m_leftBeamWeldSize;
        private readonly ConnectionDesignFramework.Database.Weld m_rightBeamWeld;
        private readonly int m_rightBeamWeldD;
        private readonly double m_rightBeamWeldSize;
        private readonly double m_weldSetback;
        /// <summary>
        /// Arguments go left beam first, then right beam, then the shared setback; nothing is
        /// validated, so values reach the drawing exactly as computed.
        /// </summary>
        public SinglePlateBeamSpliceWeldDrawingInfo(ConnectionDesignFramework.Database.Weld leftBeamWeld, int leftBeamWeldD, double leftBeamWeldSize, ConnectionDesignFramework.Database.Weld rightBeamWeld, int rightBeamWeldD, double rightBeamWeldSize, double weldSetback) {
            m_leftBeamWeld = leftBeamWeld;
            m_leftBeamWeldD = leftBeamWeldD;
            m_leftBeamWeldSize = leftBeamWeldSize;
            m_rightBeamWeld = rightBeamWeld;
            m_rightBeamWeldD = rightBeamWeldD;
            m_rightBeamWeldSize = rightBeamWeldSize;
            m_weldSetback = weldSetback;
        }

        public ConnectionDesignFramework.Database.Weld LeftBeamWeld => m_leftBeamWeld;

        public int LeftBeamWeldD => m_leftBeamWeldD;

        public double LeftBeamWeldSize => m_leftBeamWeldSize;

        public ConnectionDesignFramework.Database.Weld RightBeamWeld => m_rightBeamWeld;

        public int RightBeamWeldD => m_rightBeamWeldD;

        public double RightBeamWeldSize => m_rightBeamWeldSize;

        public double WeldSetback => m_weldSetback;
    }
}
