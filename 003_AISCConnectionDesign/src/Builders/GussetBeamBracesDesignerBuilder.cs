/*
 * Builds the combined AISC design for a one-sided gusset joint that holds two braces and a beam. A
 * single flag, SeismicProvisionsActiveForBraces, selects matching seismic or non-seismic variants
 * of the design loads, the brace design and the connector design. All three variants share the
 * same loads cursor, designer, optimizer and parameters. The sheet loads are copied into the
 * design loads before the UFM load object is built from them. The brace and connector designs are
 * then wrapped, together with both load objects, in one GussetBeamBracesDesignAISC.
 */
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using General.Data;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.Definitions.Connectors;
using AISCConnectionDesign.AISC360.Loads;
using SteelFrameConnectionElements.Optimization;
using AISCConnectionDesign.AISC360.DesignCode;
using AISCConnectionDesign.AISC360.Design;
using AISCConnectionDesign.AISC341.Design;
using AISCConnectionDesign.AISC341.DesignCode;
using AISCConnectionDesign.AISC341.Loads;
using AISCConnectionDesign.Connections;
using AISCConnectionDesign.Loads;

namespace AISCConnectionDesign.Builders
{
    public class GussetBeamBracesDesignerBuilder
    {
        private readonly GussetBeamBracesJoint m_joint;
        private readonly TDesignCodeAISC m_designCodeAISC;
        private readonly TDesignCodeAISCSeismic m_designCodeAISCSeismic;
        private readonly LoadsCBB m_loads;
        private readonly ConnectionDesigner m_designer;
        private readonly SteelFrameConnectionOptimizer m_optimizer;
        private readonly DesignParametersAISC m_designParameters;
        /// <summary>
        /// This cursor is handed to the design loads and to FillLoadsCBB, so the loads and the
        /// conversion step walk the same load positions.
        /// </summary>
        private readonly LoadsCursor m_loadsCursor;
        public GussetBeamBracesDesignerBuilder(GussetBeamBracesJoint Joint, TDesignCodeAISC DesignCodeAISC, TDesignCodeAISCSeismic DesignCodeAISCSeismic, LoadsCBB Loads,
                                               ConnectionDesigner Designer, SteelFrameConnectionOptimizer Optimizer,
                                               DesignParametersAISC DesignParameters, LoadsCursor LoadsCursor)
        {
            this.m_joint = Joint;
            this.m_designCodeAISC = DesignCodeAISC;
            this.m_designCodeAISCSeismic = DesignCodeAISCSeismic;
            this.m_loads = Loads;
            this.m_designer = Designer;
            this.m_optimizer = Optimizer;
            this.m_designParameters = DesignParameters;
            this.m_loadsCursor = LoadsCursor;
        }

        /// <summary>
        /// The braces, connectors and gusset callbacks come from the joint; the sheet loads become
        /// the gusset's design loads, distributed to its interfaces by the uniform force method
        /// (TGussetUFMLoadsAISC). The braces on one side of the column pair vertically (upper and
        /// lower brace of the same side), which is how the brace designs find their opposite brace.
        /// </summary>
        public IDesign CreateDesigner()
        {
            EnumDictionary<BracePosition, TBraceDXF> braces = m_joint.GetBraces();
            EnumDictionary<ConnectorPosition, TConnectorDXF> connectors = m_joint.GetConnectors();
            // IsKJoint() is evaluated now. GetConnectorInsertionPoint, IsKConnector,
            // AdjustGeometry, UpdateData and IsContinuous are passed without a call, so the gusset
            // info can call back into the joint later.
            RGussetInfo gussetInfo = new RGussetInfo(m_joint.MomentProvidedBy, m_joint.IsKJoint(), m_joint.GetConnectorInsertionPoint,
                m_joint.IsKConnector, m_joint.AdjustGeometry, m_joint.UpdateData, m_joint.IsContinuous);

            // With the seismic provisions on for braces, the AISC 341 designs (as the chevron builder).
            bool seismic = m_designParameters.SeismicProvisionsActiveForBraces;
            // The seismic loads also need both codes, the braces, the parameters and the joint's
            // seismic data; the plain loads need only the cursor.
            GussetCBBDesignLoadsAISC loads = seismic
                ? new GussetCBBSeismicDesignLoadsAISC(m_loadsCursor, m_designCodeAISC, m_designCodeAISCSeismic, braces, m_designParameters, m_joint.SeismicDesignData)
                : new GussetCBBDesignLoadsAISC(m_loadsCursor);
            // The design loads are filled from the sheet loads here, before ufmLoads is
            // constructed on top of them.
            AISCLoadConversor.FillLoadsCBB(m_loadsCursor, m_loads, loads);
            TGussetUFMLoadsAISC ufmLoads = new TGussetUFMLoadsAISC(loads, m_designer, m_designCodeAISC, braces, gussetInfo);

            // The brace designs take the plain design loads, not the UFM loads. Both variants are
            // given the joint type OneSideGussetTwoBracesVertical.
            GussetBracesDesignAISC reporterBraces = seismic
                ? new GussetBracesDesignAISCSeismic(loads, m_designer, m_optimizer, m_designCodeAISC, m_designCodeAISCSeismic, braces,
                    m_joint.IsKConnector, m_joint.SeismicDesignData, m_designParameters, JointType.OneSideGussetTwoBracesVertical)
                : new GussetBracesDesignAISC(loads, m_designer, m_optimizer, m_designCodeAISC, braces,
                    m_joint.IsKConnector, m_designParameters, JointType.OneSideGussetTwoBracesVertical);
            // The connector designs take ufmLoads together with the gusset info, so they work from
            // the distributed interface loads.
            ColumnBeamBracesConnectorsDesignAISC reporterConnectors = seismic
                ? new ColumnBeamBracesConnectorsDesignAISCSeismic(ufmLoads, m_designer, m_optimizer, m_designCodeAISC, m_designCodeAISCSeismic,
                    braces, connectors, gussetInfo, m_joint.SeismicDesignData, m_designParameters)
                : new ColumnBeamBracesConnectorsDesignAISC(ufmLoads, m_designer, m_optimizer,
                    m_designCodeAISC, braces, connectors, gussetInfo, m_designParameters);

            // The final design receives both load objects and the two reporters chosen above, so
            // all three stay on the same seismic or non-seismic path.
            return new GussetBeamBracesDesignAISC(loads, ufmLoads, m_designer, m_optimizer, m_designCodeAISC, braces,
                reporterBraces, reporterConnectors, m_designParameters);
        }
    }

}
