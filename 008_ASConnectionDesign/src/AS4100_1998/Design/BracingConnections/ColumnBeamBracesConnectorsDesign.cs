/*
 * Wraps the gusset connector design for column-beam brace joints. It passes the update, continuity
 * and K-connector callbacks held in an RGussetInfo to the base GussetConnectorsDesign. It keeps
 * that info so a geometry-adjustment callback can be fired later on demand.
 * GussetBeamBracesBaseDesign triggers that adjustment by calling AdjustGeometry once its
 * optimization pass has finished.
 */
using System;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Definitions;
using SteelFrameConnectionElements.Connector;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework;
using General.Data;
using SteelFrameConnectionElements.Design;
using ConnectionDesignFramework.Joint;
using ASConnectionDesign.Design;
using ASConnectionDesign.LanguageStrings;

namespace ASConnectionDesign.AS4100_1998.Design.BracingConnections
{
    public class ColumnBeamBracesConnectorsDesign : GussetConnectorsDesign
    {
        /// <summary>
        /// Kept after construction because OnAdjustGeometry is read from it later; the other
        /// callbacks are consumed by the base constructor.
        /// </summary>
        private SteelFrameConnectionElements.Definitions.Connectors.RGussetInfo m_gussetInfo;

        public ColumnBeamBracesConnectorsDesign(Loads.GussetLoadsAS loads, ConnectionDesignFramework.Design.ConnectionDesigner designer, SteelFrameConnectionElements.Optimization.SteelFrameConnectionOptimizer optimizer, AS4100_1998.DesignCode.DesignCodeAS designCode,
                                                EnumDictionary<SteelFrameConnectionElements.BracePosition, SteelFrameConnectionElements.Connector.TBraceDXF> braces,
                                                EnumDictionary<SteelFrameConnectionElements.ConnectorPosition, SteelFrameConnectionElements.Connector.TConnectorDXF> connectors,
                                                SteelFrameConnectionElements.Definitions.Connectors.RGussetInfo gussetInfo,
                                                DesignParametersAS designParameters)
            : base(loads, designer, optimizer, designCode, braces, connectors, designParameters, gussetInfo.OnUpdateData,
                   gussetInfo.OnIsContinuous, gussetInfo.OnIsKConnector)
        {
            m_gussetInfo = gussetInfo;
        }

        public void AdjustGeometry()
        {
            // The callback is checked on every call rather than in the constructor. An unassigned
            // callback therefore raises an InvalidOperationException with a message at the point
            // of use, not a NullReferenceException.
            if (m_gussetInfo.OnAdjustGeometry == null)
            {
                throw new InvalidOperationException("Event OnAdjustGeometry is not yet assigned");
            }

            m_gussetInfo.OnAdjustGeometry();
        }
    }
}
