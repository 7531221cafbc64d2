/*
 * Holds one candidate set of the sizes a flange plate design can vary: top and bottom plate
 * thicknesses, beam-side and support-side weld sizes for each plate, and the number of beam bolt
 * rows. All values are fixed at construction and read back unchanged through properties, so a
 * different candidate needs a new instance.
 */
namespace ASConnectionDesign.AS4100_1998.Design.FlangePlate
{
    public struct OptimizableDesignInfo
    {
        private readonly double m_topPlateThickness;
        private readonly double m_bottomPlateThickness;
        private readonly double m_topWeldSizeBeam;
        private readonly double m_bottomWeldSizeBeam;
        private readonly double m_topWeldSizeSupport;
        private readonly double m_bottomWeldSizeSupport;
        private readonly int m_boltRows;

        /// <summary>
        /// The last argument, beamBoltRows, is stored as BoltRows; the weld arguments pair
        /// beam-side values before support-side values.
        /// </summary>
        public OptimizableDesignInfo(double topPlateTp, double bottomPlateTp,
            double topWeldSizeBeam, double bottomWeldSizeBeam, 
            double topWeldSizeSupport, double bottomWeldSizeSupport, int beamBoltRows)
        {
            m_topPlateThickness = topPlateTp;
            m_bottomPlateThickness = bottomPlateTp;
            m_topWeldSizeBeam = topWeldSizeBeam;
            m_bottomWeldSizeBeam = bottomWeldSizeBeam;
            m_topWeldSizeSupport = topWeldSizeSupport;
            m_bottomWeldSizeSupport = bottomWeldSizeSupport;
            m_boltRows = beamBoltRows;
        }

        public double TopPlateThickness => m_topPlateThickness;
        public double BottomPlateThickness => m_bottomPlateThickness;
        public double TopWeldSizeBeam => m_topWeldSizeBeam;
        public double BottomWeldSizeBeam => m_bottomWeldSizeBeam;
        public double TopWeldSizeSupport => m_topWeldSizeSupport;

        public double BottomWeldSizeSupport => m_bottomWeldSizeSupport;

        public int BoltRows => m_boltRows;
    }
}
