/*
 * Turns a chevron gusset joint into one design object for the AISC checks. CreateDesigner reads
 * the joint's braces, connectors and geometry callbacks and builds the per-case design loads from
 * the loads cursor. It then builds uniform force method loads on them and wires brace and
 * connector reporters into a GussetBeamBracesDesignAISC. One flag, whether seismic provisions are
 * active for braces, picks the AISC 341 variant of the loads, the brace reporter and the connector
 * reporter together, so the three never mix seismic and non-seismic inputs. The builder keeps only
 * the references passed to its constructor, and each call builds a fresh object graph.
 */
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using General.Data;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.Definitions.Connectors;
using SteelFrameConnectionElements.Optimization;
using AISCConnectionDesign.AISC360.DesignCode;
using AISCConnectionDesign.AISC360.Design;
using AISCConnectionDesign.AISC360.Loads;
using AISCConnectionDesign.AISC341.Design;
using AISCConnectionDesign.AISC341.DesignCode;
using AISCConnectionDesign.AISC341.Loads;
using AISCConnectionDesign.Connections;
using AISCConnectionDesign.Loads;

namespace AISCConnectionDesign.Builders
{
    /// <summary>
    /// Builds the design of the chevron gusset plates on a beam (GPlateCVR), as the column-beam-braces
    /// builder does its gusset: the braces above (or below) the beam pair horizontally, and the gusset's
    /// connectors to the beam take the interface forces of the uniform force method.
    /// </summary>
    public class ChevronGussetDesignerBuilder
    {
        private readonly ChevronGussetJoint m_joint;
        private readonly TDesignCodeAISC m_designCodeAISC;
        private readonly TDesignCodeAISCSeismic m_designCodeAISCSeismic;
        private readonly LoadsCVR m_loads;
        private readonly ConnectionDesigner m_designer;
        private readonly SteelFrameConnectionOptimizer m_optimizer;
        private readonly DesignParametersAISC m_designParameters;
        private readonly LoadsCursor m_loadsCursor;

        public ChevronGussetDesignerBuilder(ChevronGussetJoint Joint, TDesignCodeAISC DesignCodeAISC, TDesignCodeAISCSeismic DesignCodeAISCSeismic, LoadsCVR Loads,
                                            ConnectionDesigner Designer, SteelFrameConnectionOptimizer Optimizer,
                                            DesignParametersAISC DesignParameters, LoadsCursor LoadsCursor)
        {
            m_joint = Joint;
            m_designCodeAISC = DesignCodeAISC;
            m_designCodeAISCSeismic = DesignCodeAISCSeismic;
            m_loads = Loads;
            m_designer = Designer;
            m_optimizer = Optimizer;
            m_designParameters = DesignParameters;
            m_loadsCursor = LoadsCursor;
        }

        public IDesign CreateDesigner()
        {
            EnumDictionary<BracePosition, TBraceDXF> braces = m_joint.GetBraces();
            EnumDictionary<ConnectorPosition, TConnectorDXF> connectors = m_joint.GetConnectors();
            // The gusset info wraps three of the joint's methods as callbacks. The same instance
            // goes to the UFM loads and to the connector reporter, so both reach the joint's
            // insertion points and geometry updates through it.
            RGussetInfo gussetInfo = new RGussetInfo(m_joint.GetConnectorInsertionPoint, m_joint.AdjustGeometry, m_joint.UpdateData);

            // With the seismic provisions on for braces (a braced frame system chosen), the AISC 341
            // designs take the braces' expected strengths in seismic loads (GussetCVRSeismicDesignLoadsAISC).
            bool seismic = m_designParameters.SeismicProvisionsActiveForBraces;
            // Both load classes are built on the cursor; only the seismic one also takes the
            // seismic code, the braces, the design parameters and the joint's seismic data.
            GussetCVRDesignLoadsAISC loads = seismic
                ? new GussetCVRSeismicDesignLoadsAISC(m_loadsCursor, m_designCodeAISC, m_designCodeAISCSeismic, braces, m_designParameters, m_joint.SeismicDesignData)
                : new GussetCVRDesignLoadsAISC(m_loadsCursor);
            // Fills the design loads from m_loads for the cursor's load cases, before the UFM
            // loads and both reporters are built on the same loads object.
            AISCLoadConversor.FillLoadsCVR(m_loadsCursor, m_loads, loads);
            TGussetUFMLoadsAISC ufmLoads = new TGussetUFMLoadsAISC(loads, m_designer, m_designCodeAISC, braces, gussetInfo);

            // The brace reporter gets JointType.OneSideGussetTwoBracesHorizontal, whereas the base
            // plate gusset builder passes the vertical type.
            GussetBracesDesignAISC reporterBraces = seismic
                ? new GussetBracesDesignAISCSeismic(loads, m_designer, m_optimizer, m_designCodeAISC, m_designCodeAISCSeismic, braces,
                    m_joint.IsKConnector, m_joint.SeismicDesignData, m_designParameters, JointType.OneSideGussetTwoBracesHorizontal)
                : new GussetBracesDesignAISC(loads, m_designer, m_optimizer, m_designCodeAISC, braces,
                    m_joint.IsKConnector, m_designParameters, JointType.OneSideGussetTwoBracesHorizontal);
            ChevronConnectorsDesignAISC reporterConnectors = seismic
                ? new ChevronConnectorsDesignAISCSeismic(ufmLoads, m_designer, m_optimizer, m_designCodeAISC, m_designCodeAISCSeismic,
                    braces, connectors, gussetInfo, m_joint.SeismicDesignData, m_designParameters)
                : new ChevronConnectorsDesignAISC(ufmLoads, m_designer, m_optimizer,
                    m_designCodeAISC, braces, connectors, gussetInfo, m_designParameters);

            // The final design gets the same loads and UFM loads its reporters were built on, so
            // reports and optimisation read one set of forces.
            return new GussetBeamBracesDesignAISC(loads, ufmLoads, m_designer, m_optimizer, m_designCodeAISC, braces,
                reporterBraces, reporterConnectors, m_designParameters);
        }
    }
}
