/*
 * Holds three optional weld values for a hollow brace connection: connector to brace weld size,
 * tee stem to cap weld size and slotted weld length. Each is nullable, so any of them can be left
 * without a value and must be checked before use.
 */
using System;

namespace CSAConnectionDesign.CSAS16_2014.Design.DirectlyBolted
{
    public struct HollowBraceOptimizableWeldParameters
    {
        #region Constructors

        public HollowBraceOptimizableWeldParameters(double? connectorToBraceWeldSize, double? teeStemToCapWeldSize, double? slottedWeldLength)
        {
            ConnectorToBraceWeldSize = connectorToBraceWeldSize;
            TeeStemToCapWeldSize = teeStemToCapWeldSize;
            SlottedWeldLength = slottedWeldLength;
        }

        #endregion

        #region Properties

        public Double? ConnectorToBraceWeldSize { get; private set; }

        public Double? TeeStemToCapWeldSize { get; private set; }

        public Double? SlottedWeldLength { get; private set; }

        #endregion
    }
}
