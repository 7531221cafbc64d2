using System;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Joint;
using General.Data;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.Definitions.Connectors;
using SteelFrameConnectionElements.Optimization;
using AISCConnectionDesign.AISC360.DesignCode;
using AISCConnectionDesign.AISC360.Loads;

namespace AISCConnectionDesign.AISC360.Design
{
    /// <summary>
    /// AISC 360 design of the connectors (gusset to beam and to column) of a column-beam-braces gusset.
    /// </summary>
    public class ColumnBeamBracesConnectorsDesignAISC : GussetConnectorsDesignAISC
    {
        /// <summary>
        /// Generic gusset information; supplies the geometry adjustment callback.
        /// </summary>
        private readonly RGussetInfo m_gussetInfo;

        public ColumnBeamBracesConnectorsDesignAISC(TGussetUFMLoadsAISC Loads, ConnectionDesigner Designer,
            SteelFrameConnectionOptimizer Optimizer, TDesignCodeAISC DesignCodeAISC,
            EnumDictionary<BracePosition, TBraceDXF> Braces, EnumDictionary<ConnectorPosition, TConnectorDXF> Connectors, RGussetInfo GussetInfo,
            DesignParametersAISC DesignParameters)
            : base(Loads, Designer, Optimizer, DesignCodeAISC, Braces, Connectors, DesignParameters,
                  GussetInfo.OnUpdateData, GussetInfo.OnIsContinuous, GussetInfo.OnIsKConnector)
        {
            m_gussetInfo = GussetInfo;
        }

        /// <summary>
        /// Warning code for a K joint the seismic provisions do not allow; null means no warning.
        /// Without the seismic provisions (AISC 341) no K joint is flagged.
        /// </summary>
        public virtual int? CheckKSeismicJoint()
        {
            return null;
        }

        /// <summary>
        /// Adjusts the gusset geometry to the optimized sizes through the joint's callback.
        /// </summary>
        public void AdjustGeometry()
        {
            if (m_gussetInfo.OnAdjustGeometry == null)
            {
                throw new InvalidOperationException("Event OnAdjustGeometry is not yet assigned");
            }
            m_gussetInfo.OnAdjustGeometry();
        }
    }
}
