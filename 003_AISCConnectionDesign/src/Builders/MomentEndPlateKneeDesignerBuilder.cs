/*
 * Assembles a MomentEndPlateDesignAISC for a knee joint on the non-seismic AISC path only, always
 * using a DesignGuide16 guide, a one-side transverse stiffener and a column panel zone designer.
 * Two load sets are kept: the slope loads feed the panel zone and transverse stiffener designers,
 * while the straight loads feed the design itself. The joint supplies ready-made info properties,
 * which the private methods pass straight through. CreateDesign builds the guide first, then the
 * design, then the panel zone designer with its transverse stiffener designer.
 */
using System.Collections;
using SteelFrameConnectionElements;
using AISCConnectionDesign.AISC360.Design;
using AISCConnectionDesign.AISC360.DesignCode;
using AISCConnectionDesign.Loads;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Design;
using SteelFrameConnectionElements.Optimization;

namespace AISCConnectionDesign.Builders
{
    /// <summary>
    /// Class to build a end plate slope design
    /// </summary>
    public class MomentEndPlateKneeDesignerBuilder
    {
        #region Internal Data     
        readonly MEPlateKneeJoint mJoint;
        readonly TDesignCodeAISC mDesignCodeAISC;

        readonly IDesignLoadsMomentConnectionsOnFlangesAISC mSlopeLoads;
        readonly IDesignLoadsMomentConnectionsOnFlangesAISC mStraightLoads;
        readonly ConnectionDesigner mDesigner;
        readonly SteelFrameConnectionOptimizer mOptimizer;
        readonly DesignParametersAISC mDesignParameters;
        #endregion

        #region Private Methods
        MomentEndPlateAISCDesignGuide CreateMomentEndPlateDesignGuideAISC()
        {
            // The trailing argument is passed as true outright, whereas the general builder sets
            // it from an H-shaped support; the end plate type comes from BEPlateType.
            MomentEndPlateAISCDesignGuide designGuide = new MomentEndPlateAISCDesignGuide16(mDesignCodeAISC, mDesignParameters, mJoint.SupportBoltedDesignInfo, mJoint.BeamDesignInfo, mJoint.PlateGeometryInfo, EndPlateType: mJoint.BEPlateType, mJoint.BoltsInfoAlert, true);

            // A Both location matches both lists and so adds top and bottom beam flange
            // stiffeners.
            if ((new ArrayList() { BeamFlangeStiffenerLocation.Top, BeamFlangeStiffenerLocation.Both }).Contains(mJoint.FlangeStiffenersLocation))
                designGuide.AssignBeamTopStiffener(mJoint.TopStiffenerInfo);

            if ((new ArrayList() { BeamFlangeStiffenerLocation.Bottom, BeamFlangeStiffenerLocation.Both }).Contains(mJoint.FlangeStiffenersLocation))
                designGuide.AssignBeamBottomStiffener(mJoint.BottomStiffenerInfo);

            // A transverse stiffener is always assigned, on one side, with the joint's transverse
            // stiffener thickness.
            designGuide.AssignTransverseStiffener(TransverseStiffenerLocation.One_Side, mJoint.TransverseStiffener.Thickness);

            return designGuide;
        }
        StiffenerTransverseDesignerAISC CreateTransverseStiffenerDesignerAISC()
        {
            StiffenerTransverseDesignerAISC stiffenerTransverseDesignerAISC = new StiffenerTransverseDesignerAISC(mSlopeLoads, mDesigner, mOptimizer, mDesignCodeAISC, mDesignParameters, mJoint.BeamSkewAngle, mJoint.TransverseStiffenerInfo);

            stiffenerTransverseDesignerAISC.AssignConnectorInfo(mJoint.PlateThickness, mJoint.PlateWidth, MomentConnectorTypes.BasicPlate);

            stiffenerTransverseDesignerAISC.AssignSupportSectionInfo(mJoint.SupportDesignInfo.ConnectedDepth, mJoint.SupportDesignInfo.ConnectedWidth, mJoint.SupportDesignInfo.ConnectedThickness, mJoint.SupportDesignInfo.SectionTw);

            if (mDesignParameters.HasOppositeConnection)
            {
                // For the opposite connector, the knee passes its own plate thickness and reports
                // the flange forces as coinciding.
                stiffenerTransverseDesignerAISC.AssignOppositeConnectorData(mJoint.PlateThickness, true);
            }

            return stiffenerTransverseDesignerAISC;
        }
        ColumnPanelZoneDesignerAISC CreateColumnPanelZoneDesignerAISC()
        {
            // Built with the slope loads and the BasicPlate connector type, with the end plate
            // thickness as the moment connector.
            ColumnPanelZoneDesignerAISC columnPanelZoneDesignerAISC = new ColumnPanelZoneDesignerAISC(mSlopeLoads, mDesigner, mOptimizer, mDesignCodeAISC, mDesignParameters, mJoint.BeamDesignInfo, mJoint.SupportDesignInfo, mJoint.ColumnPanelZoneInfo, MomentConnectorTypes.BasicPlate);
            columnPanelZoneDesignerAISC.AssignMomentConnectorInfo(mJoint.PlateThickness);

            if (mDesignParameters.HasOppositeConnection)
                columnPanelZoneDesignerAISC.AssignOppositeData(mJoint.OppositeBeamMemberInfo, mJoint.OppositeConnectorInfo);

            // Attached unconditionally, matching the one-side transverse stiffener given to the
            // guide.
            columnPanelZoneDesignerAISC.TransverseStiffenerDesignerAISC = CreateTransverseStiffenerDesignerAISC();

            return columnPanelZoneDesignerAISC;
        }
        #endregion

        #region Constructors
        /// <summary>
        /// Only stores the collaborators; SlopeLoads and StraightLoads go to different designers,
        /// as described above.
        /// </summary>
        public MomentEndPlateKneeDesignerBuilder(MEPlateKneeJoint Joint, TDesignCodeAISC DesignCodeAISC, IDesignLoadsMomentConnectionsOnFlangesAISC SlopeLoads, IDesignLoadsMomentConnectionsOnFlangesAISC StraightLoads, ConnectionDesigner Designer, SteelFrameConnectionOptimizer Optimizer, DesignParametersAISC DesignParameters)
        {
            mJoint = Joint;
            mDesignCodeAISC = DesignCodeAISC;
            mSlopeLoads = SlopeLoads;
            mStraightLoads = StraightLoads;
            mDesigner = Designer;
            mOptimizer = Optimizer;
            mDesignParameters = DesignParameters;
        }
        #endregion

        #region Public Methods
        public MomentEndPlateDesignAISC CreateDesign()
        {
            MomentEndPlateAISCDesignGuide designGuide = CreateMomentEndPlateDesignGuideAISC();

            // The design uses the straight loads, while its panel zone designer below uses the
            // slope loads.
            MomentEndPlateDesignAISC design = new MomentEndPlateDesignAISC(mStraightLoads, mDesigner, mOptimizer, mDesignCodeAISC, mDesignParameters, designGuide, mJoint.PlateGeometryInfo, mJoint.BoltsInfoAlert, mJoint.SupportBoltedDesignInfo, mJoint.BeamDesignInfo, mJoint.WeldsIInfoAlert());

            ColumnPanelZoneDesignerAISC columnPanelZoneDesignerAISC = CreateColumnPanelZoneDesignerAISC();
            // Top stiffener design is switched off for the knee's panel zone before the designer
            // is attached to the design.
            columnPanelZoneDesignerAISC.ConsiderTopStiffenerDesign = false;
            design.ColumnPanelZoneDesigner = columnPanelZoneDesignerAISC;

            // Any configuration other than Flush passes the joint's flush extension distance to
            // the design.
            if (mJoint.BEPlateType != ExtendedPlateConfiguration.Flush)
            {
                design.AssignFlushExtensionLength(mJoint.FlushExtensionDistance);
            }

            return design;

        }
        #endregion
    }
}
