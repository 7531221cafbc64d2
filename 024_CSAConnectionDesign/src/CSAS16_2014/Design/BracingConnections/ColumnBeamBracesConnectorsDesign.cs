using System;
using CSAConnectionDesign.CSAS16_2014.DesignCode;
using ConnectionDesignFramework.Design;
using General.DataRepository;
using General.Data;
using SteelFrameConnectionElements.Optimization;
using CSAConnectionDesign.Loads;
using SteelFrameConnectionElements.Connector;
using ConnectionDesignFramework.Joint;
using Bentley.Structural.Units;

namespace CSAConnectionDesign.CSAS16_2014.Design.BracingConnections
{
    /// <summary>
    /// Defines the CBB connector class
    /// </summary>
    public class ColumnBeamBracesConnectorsDesign : GussetConnectorsDesign
    {
        /// <summary>
        /// Generic gusset information
        /// </summary>
        private readonly SteelFrameConnectionElements.Definitions.Connectors.RGussetInfo m_gussetInfo;
        /// <summary>
        /// Constructs a new object of the class
        /// </summary>
        /// <param name="loads">Loads</param>
        /// <param name="designer">Designer object</param>
        /// <param name="optimizer">Optimizer object</param>
        /// <param name="designCode">Design code</param>
        /// <param name="braces">Braces</param>
        /// <param name="connectors">Connectors</param>
        /// <param name="gussetInfo">Gusset information</param>
        public ColumnBeamBracesConnectorsDesign(GussetLoadsCSA loads, ConnectionDesigner designer,
            SteelFrameConnectionOptimizer optimizer, DesignCodeCSA designCode, EnumDictionary<SteelFrameConnectionElements.BracePosition, TBraceDXF> braces,
            EnumDictionary<SteelFrameConnectionElements.ConnectorPosition, SteelFrameConnectionElements.Connector.TConnectorDXF> connectors,
            SteelFrameConnectionElements.Definitions.Connectors.RGussetInfo gussetInfo,
            DesignParametersCSA designParameters)
            : base(loads, designer, optimizer, designCode, braces, connectors, designParameters, gussetInfo.OnUpdateData, gussetInfo.OnIsContinuous, gussetInfo.OnIsKConnector)
        {
            // The stored gusset info supplies the geometry adjustment callback later; its update
            // and continuity callbacks have already been passed to the base constructor.
            m_gussetInfo = gussetInfo;
        }
        /// <summary>
        /// Adjust geometry if required
        /// </summary>
        public void AdjustGeometry()
        {
            // The geometry adjustment is a callback supplied through the gusset info. It is
            // checked here so that an unassigned callback fails with a clear message instead of a
            // null reference exception.
            if (m_gussetInfo.OnAdjustGeometry == null)
            {
                throw new InvalidOperationException("Event OnAdjustGeometry is not yet assigned");
            }
            // This runs after optimization, as GussetBeamBracesBaseDesign.Optimize shows, so the
            // geometry is adjusted to the final sizes.
            m_gussetInfo.OnAdjustGeometry();
        }
    }
}
