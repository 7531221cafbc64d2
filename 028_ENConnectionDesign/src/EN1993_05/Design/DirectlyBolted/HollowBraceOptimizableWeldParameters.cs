/*
 * Holds the weld sizes an optimizer can vary for a bolted hollow brace: the main weld size, the
 * slotted weld length and the tee tab-plate-to-cap weld size. Each value is nullable, so a layout
 * can leave out welds it does not have.
 */
namespace ENConnectionDesign.EN1993_05.Design.DirectlyBolted
{
    internal struct HollowBraceOptimizableWeldParameters
    {
        private readonly double? m_weldSize;
        private readonly double? m_slottedWeldLength;
        private readonly double? m_teeTabPlateToCapWeldSize;

        public HollowBraceOptimizableWeldParameters(double? weldSize, double? slottedWeldLength, double? teeTabPlateToCapWeldSize )
        {
            m_weldSize = weldSize;
            m_slottedWeldLength = slottedWeldLength;
            m_teeTabPlateToCapWeldSize = teeTabPlateToCapWeldSize;
        }

        public double? WeldSize => m_weldSize;
        public double? SlottedWeldLength => m_slottedWeldLength;
        public double? TeeTabPlateToCapWeldSize => m_teeTabPlateToCapWeldSize;
    }
}
