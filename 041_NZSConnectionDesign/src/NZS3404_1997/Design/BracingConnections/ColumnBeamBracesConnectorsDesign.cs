/*
 * Sets up the gusset connector design for a column-beam-braces joint by handing the base class the
 * gusset info's update, continuity and K-connector callbacks. It keeps the gusset info so the
 * geometry callback can be fired on demand.
 */
using System;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Joint;
using General.Data;
using NZSConnectionDesign.Loads;
using NZSConnectionDesign.NZS3404_1997.DesignCode;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.Definitions.Connectors;
using SteelFrameConnectionElements.Optimization;

namespace NZSConnectionDesign.NZS3404_1997.Design.BracingConnections
{
    /// <summary>
    /// Connectors of the column-beam-braces gusset: the gusset callbacks come from the joint's
    /// gusset info, whose geometry adjustment runs after optimization.
    /// </summary>
    public class ColumnBeamBracesConnectorsDesign : GussetConnectorsDesign
    {
        private readonly RGussetInfo m_gussetInfo;

        public ColumnBeamBracesConnectorsDesign(GussetLoadsNZS loads, ConnectionDesigner designer, SteelFrameConnectionOptimizer optimizer,
            DesignCodeNZS designCode, EnumDictionary<BracePosition, TBraceDXF> braces, EnumDictionary<ConnectorPosition, TConnectorDXF> connectors,
            RGussetInfo gussetInfo, DesignParametersNZS designParameters)
            : base(loads, designer, optimizer, designCode, braces, connectors, designParameters, gussetInfo.OnUpdateData, gussetInfo.OnIsContinuous, gussetInfo.OnIsKConnector)
        {
            m_gussetInfo = gussetInfo;
        }

        /// <summary>
        /// Fires the gusset info's geometry callback. It throws InvalidOperationException when no
        /// callback is assigned, rather than failing on a null delegate. The gusset design calls
        /// this after its optimization run.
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
