/*
 * Designs the connectors of a gusset where braces meet a column and a beam. It hands the loads,
 * braces, connectors and the gusset's update, continuity and K-connector callbacks to the shared
 * gusset connector design. It keeps the gusset info so that a later AdjustGeometry call can run
 * the gusset's geometry-adjust callback, and that call fails fast when no callback is assigned.
 */
namespace ISConnectionDesign.IS800_07.Design.BracingConnections
{
    using System;

    using ConnectionDesignFramework.Design;
    using ConnectionDesignFramework.Joint;

    using General.Data;

    using ISConnectionDesign.IS800_07.DesignCode;
    using ISConnectionDesign.Loads;

    using SteelFrameConnectionElements;
    using SteelFrameConnectionElements.Connector;
    using SteelFrameConnectionElements.Definitions.Connectors;
    using SteelFrameConnectionElements.Optimization;

    public class ColumnBeamBracesConnectorsDesign : GussetConnectorsDesign
    {
        private RGussetInfo m_gussetInfo;

        public ColumnBeamBracesConnectorsDesign(GussetLoadsIS loads,
                                                ConnectionDesigner designer,
                                                SteelFrameConnectionOptimizer optimizer,
                                                DesignCodeIS designCode,
                                                EnumDictionary<BracePosition, TBraceDXF> braces,
                                                EnumDictionary<ConnectorPosition, TConnectorDXF> connectors,
                                                RGussetInfo gussetInfo,
                                                DesignParametersIS designParameters)
            : base(loads,designer,
                   optimizer,
                   designCode,
                   braces,
                   connectors,
                   designParameters,
                   gussetInfo.OnUpdateData,
                   gussetInfo.OnIsContinuous,
                   gussetInfo.OnIsKConnector)
        {
            // Stored so that AdjustGeometry reads OnAdjustGeometry when it is called rather than
            // at construction, which lets that callback be assigned after this object is built.
            m_gussetInfo = gussetInfo;
        }

        public void AdjustGeometry()
        {
            // An unassigned callback raises InvalidOperationException with a clear message instead
            // of a null-reference error from the invocation.
            if (m_gussetInfo.OnAdjustGeometry == null)
            {
                throw new InvalidOperationException("Event OnAdjustGeometry is not yet assigned");
            }
            m_gussetInfo.OnAdjustGeometry();
        }
    }
}
