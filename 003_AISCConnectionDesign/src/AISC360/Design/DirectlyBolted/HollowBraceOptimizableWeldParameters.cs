namespace AISCConnectionDesign.AISC360.Design.DirectlyBolted
{
    /// <summary>
    /// Structure with all the optimizable weld design parameters relative to the AISC360 design process for bolted gusset plate connections
    /// </summary>
    public struct HollowBraceOptimizableWeldParameters
    {
        /// <summary>
        /// Each weld parameter is nullable, so null means no value was given and is returned
        /// unchanged.
        /// </summary>
        private readonly int? m_connectorToBraceWeldD;
        private readonly int? m_teeStemToCapWeldD;
        private readonly double? m_slottedWeldLength;


        public HollowBraceOptimizableWeldParameters(int? connectorToBraceWeldD, int? teeStemToCapWeldD, double? slottedWeldLength)
        {
            m_connectorToBraceWeldD = connectorToBraceWeldD;
            m_teeStemToCapWeldD = teeStemToCapWeldD;
            m_slottedWeldLength = slottedWeldLength;
        }

        /// <summary>
        /// The getter does not turn null into zero, unlike the thickness getters in the
        /// adjacent-member structs.
        /// </summary>
        public int? ConnectorToBraceWeldD => m_connectorToBraceWeldD;

        public int? TeeStemToCapWeldD => m_teeStemToCapWeldD;

        public double? SlottedWeldLength => m_slottedWeldLength;
    }
}
