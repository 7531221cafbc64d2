/*
 * Connector design for a column–beam brace gusset that also holds the gusset's geometry callbacks.
 * The constructor passes the gusset info's update-data and is-continuous callbacks to
 * GussetConnectorsDesign. It keeps the info so that AdjustGeometry can fire its adjust-geometry
 * callback later.
 */
using System;
using ConnectionDesignFramework.Design;
using ENConnectionDesign.EN1993_05.Design.BoltedEndPlate;
using ENConnectionDesign.EN1993_05.DesignCode;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.Definitions.Connectors;
using SteelFrameConnectionElements.Optimization;
using General.Data;
using EquationNomenclature = ENConnectionDesign.EquationNomenclature;
using IDesign = ConnectionDesignFramework.Framework.IDesign;
using LanguageReportElements = SteelFrameConnectionElements.LanguageStrings.LanguageReport;
using LanguageReportMain = ENConnectionDesign.LanguageStrings.LanguageReport;
namespace ENConnectionDesign.EN1993_05.Design.BracingConnections
{
    public class ColumnBeamBracesConnectorsDesign : GussetConnectorsDesign
    {
        /// <summary>
        /// Kept only for its OnAdjustGeometry callback; the other two callbacks were already handed
        /// to the base.
        /// </summary>
        private RGussetInfo m_gussetInfo;

        public ColumnBeamBracesConnectorsDesign(Loads.GussetLoadsEN loads, ConnectionDesigner designer, 
        SteelFrameConnectionOptimizer optimizer, DesignCodeEN designCode,
        EnumDictionary<BracePosition, TBraceDXF> braces, EnumDictionary<ConnectorPosition, TConnectorDXF> connectors,
        RGussetInfo gussetInfo, ConnectionDesignFramework.Joint.DesignParametersEN designParameters) 
            : base(loads, designer, optimizer, designCode, braces, connectors, designParameters, gussetInfo.OnUpdateData, 
                gussetInfo.OnIsContinuous)
        {
            m_gussetInfo = gussetInfo;
        }

        /// <summary>
        /// Called by GussetBeamBracesBaseDesign.Optimize once the support optimization has
        /// finished, so the callback must be assigned before optimization starts or an
        /// InvalidOperationException stops it.
        /// </summary>
        public void AdjustGeometry()
        {
            if (m_gussetInfo.OnAdjustGeometry == null)
                throw new InvalidOperationException("Event OnAdjustGeometry is not yet assigned");
            m_gussetInfo.OnAdjustGeometry.Invoke();
        }
    }

}
