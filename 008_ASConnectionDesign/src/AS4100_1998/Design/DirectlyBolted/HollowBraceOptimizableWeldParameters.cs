/*
 * Groups three optional weld values for a hollow brace: the main weld size, the weld size from the
 * tee tab plate to the cap, and the slotted weld length. Each is nullable, so any of them may be
 * left unset.
 */
namespace ASConnectionDesign.AS4100_1998.Design.DirectlyBolted
{
    internal struct HollowBraceOptimizableWeldParameters
    {
        private readonly double? m_weldSize;
        private readonly double? m_teeTabPlateToCapWeldSize;
        private readonly double? m_slottedWeldLength;

        public HollowBraceOptimizableWeldParameters(double? weldSize, double? teeTabPlateToCapWeldSize,
                                                    double? slottedWeldLength)
        {
            m_weldSize = weldSize;
            m_teeTabPlateToCapWeldSize = teeTabPlateToCapWeldSize;
            m_slottedWeldLength = slottedWeldLength;
        }

        public double? WeldSize
        {
            get { return m_weldSize; }
        }

        public double? TeeTabPlateToCapWeldSize
        {
            get { return m_teeTabPlateToCapWeldSize; }
        }

        public double? SlottedWeldLength
        {
            get { return m_slottedWeldLength; }
        }
    }
}
