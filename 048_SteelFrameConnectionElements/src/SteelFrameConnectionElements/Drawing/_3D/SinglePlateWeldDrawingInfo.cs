/*
 * Immutable value that carries the single plate's weld data into the 3D drawing code. Unlike the
 * end plate, the beam-side and support-side welds each have their own Weld and their own size. The
 * constructor takes both welds first, then both sizes in the same beam-then-support order.
 */
using ConnectionDesignFramework.Database;

namespace SteelFrameConnectionElements.Drawing._3D
{
    internal struct SinglePlateWeldDrawingInfo
    {
        Weld m_singlePlateBeamWeld;
        Weld m_singlePlateSupportWeld;

        /// <summary>
        /// The sizes are kept alongside the Weld values, in the same beam-then-support order as the
        /// welds above.
        /// </summary>
        double m_singlePlateBeamWeldSize;
        double m_singlePlateSupportWeldSize;

        public SinglePlateWeldDrawingInfo(
            Weld singlePlateBeamWeld, Weld singlePlateSupportWeld, 
            double singlePlateBeamWeldSize, double singlePlateSupportWeldSize
        )
        {
            m_singlePlateBeamWeld = singlePlateBeamWeld;
            m_singlePlateSupportWeld = singlePlateSupportWeld;

            m_singlePlateBeamWeldSize = singlePlateBeamWeldSize;
            m_singlePlateSupportWeldSize = singlePlateSupportWeldSize;
        }

        public Weld SinglePlateBeamWeld        => m_singlePlateBeamWeld;
        public Weld SinglePlateSupportWeld     => m_singlePlateSupportWeld;

        public double SinglePlateBeamWeldSize   => m_singlePlateBeamWeldSize;
        public double SinglePlateSupportWeldSize=> m_singlePlateSupportWeldSize;
    }
}
