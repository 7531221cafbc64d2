/*
 * Builds a FlangePlateDesign for a beam-to-support connection that uses top and bottom flange
 * plates, taking every input from a FlangePlateSimpleJoint. Each private factory copies a group of
 * joint properties into an info object. CreateDesigner passes these objects to the design along
 * with the loads, designer, optimizer and design code. It then attaches either bolted or welded
 * beam-side data, and, for column-flange supports, a column panel zone design with optional
 * stiffener and web plate sub-designs. A handler on AfterOptimization writes the optimized plate
 * thicknesses, bolt rows and weld sizes back into the joint, so the joint is both the source of
 * the inputs and the target of the results.
 */
using CSAConnectionDesign.CSAS16_2014.Design.ColumnPanel;
using CSAConnectionDesign.CSAS16_2014.Design.FlangePlate;
using CSAConnectionDesign.CSAS16_2014.DesignCode;
using CSAConnectionDesign.Loads;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using MathExtensions;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Optimization;
using PlateInfo = CSAConnectionDesign.CSAS16_2014.Design.FlangePlate.PlateInfo;
namespace CSAConnectionDesign.Builders
{
    /// <summary>
    /// Holds no state of its own beyond what the constructor receives; every factory call builds a
    /// new info object from the joint's current values.
    /// </summary>
    internal class FlangePlateDesignerBuilder
    {
        /// <summary>
        /// Stored only to be passed unchanged to the FlangePlateDesign constructor.
        /// </summary>
        private int m_location;
        private readonly DesignCodeCSA m_designCode;
        private readonly ConnectionDesigner m_designer;
        private readonly DesignParametersCSA m_designParameters;
        private readonly SteelFrameConnectionOptimizer m_optimizer;
        private readonly IDesignLoadsMomentConnectionsCSA m_designLoads;
        /// <summary>
        /// Separate load set used only by the ColumnPanelZoneDesign; the transverse and diagonal
        /// stiffener designers get m_designLoads instead.
        /// </summary>
        private readonly IDesignLoadsMomentConnectionsCSA m_columnPanelDesignLoads;
        private readonly FlangePlateSimpleJoint m_joint;

        public FlangePlateDesignerBuilder(FlangePlateSimpleJoint joint, IDesignLoadsMomentConnectionsCSA designLoads,
            IDesignLoadsMomentConnectionsCSA columnPanelDesignLoads, ConnectionDesigner designer, SteelFrameConnectionOptimizer optimizer,
            DesignCodeCSA designCode, DesignParametersCSA designParameters, int location)
        {
            m_joint = joint;
            m_designLoads = designLoads;
            m_columnPanelDesignLoads = columnPanelDesignLoads;
            m_designer = designer;
            m_optimizer = optimizer;
            m_designCode = designCode;
            m_designParameters = designParameters;
            m_location = location;
        }
        private BoltInfo BoltInfo()
        {
            return new BoltInfo(m_joint.BoltsBeam, m_joint.BoltsBeam.PitchOfThread, m_joint.FlangePlateBeamSpaV,
                m_joint.FlangePlateBeamSpaH);
        }
        private BeamFilletWeldsInfo BeamFilletsWeldsInfo()
        {
            return new BeamFilletWeldsInfo(m_joint.TopFlangePlateWeld, m_joint.BottomFlangePlateWeld, m_joint.WeldsBeamArrangeF);
        }
        private SupportWeldsInfo SupportWeldsInfo()
        {
            return new SupportWeldsInfo(m_joint.TopFlangePlateWeld, m_joint.BottomFlangePlateWeld,
                m_joint.TopFlangePlateWeldType, m_joint.BottomFlangePlateWeldType);
        }
        private HoleInfo TopPlateHoleInfo()
        {
            return new HoleInfo(m_joint.TopFlangePlateBeamLeH, m_joint.TopFlangePlateBeamLeV,
                m_joint.TopFlangePlateBeamVertSlot, m_joint.TopFlangePlateBeamHoleType);
        }
        private HoleInfo BottomPlateHoleInfo()
        {
            return new HoleInfo(m_joint.BottomFlangePlateBeamLeH, m_joint.BottomFlangePlateBeamLeV,
                m_joint.BottomFlangePlateBeamVertSlot, m_joint.BottomFlangePlateBeamHoleType);
        }
        private HoleInfo BeamHoleInfo()
        {
            // Transverse edge distance on the beam flange is half of the narrowest flange width
            // left over after the bolt transverse spacing, e.g. width 200 and spacing 140 give
            // (200 - 140) / 2 = 30 on each side.
            var tfSup = (BeamInfo().MinFlangeWidth - BoltInfo().TransversalSpacing) / 2;
            // The vertical edge distance is the plate's distance to the beam edge, not a value
            // computed from the section.
            var lev = m_joint.FlangePlateDistToBeamEdge;
            return new HoleInfo(tfSup, lev, m_joint.BeamVertSlot, m_joint.BeamHoleType);
        }
        private BeamInfo BeamInfo()
        {
            var beamInfo = new BeamInfo(new SectionIInfo(m_joint.BeamSection, m_joint.BeamFlangePosition), false,
                m_joint.Setback, m_joint.BeamMaterial);
            return beamInfo;
        }
        private SupportInfo SupportInfo()
        {
            // Always passed as true for flange plate connections.
            const bool checkMemberDepthForFlangePlates = true;
            // The last flag is true only when the beam frames into a column web.
            var supportInfo = new SupportInfo(m_joint.SupportMaterial, m_joint.SupportSection, checkMemberDepthForFlangePlates,
                m_joint.SupportPositionType == JointType.BeamToColumnWeb);
            return supportInfo;
        }
        private PlateInfo TopPlateInfo()
        {
            // Uses the joint's calculated plate width and length; only the thickness comes in
            // through OptimizableInfo.
            var topPlateInfo = new PlateInfo(m_joint.CalculatedTopPlateWidth, m_joint.CalculatedTopPlateLength, m_joint.FlangePlateMaterial,
                m_joint.FlangePlateType);
            return topPlateInfo;
        }
        private PlateInfo BottomPlateInfo()
        {
            var bottomPlateInfo = new PlateInfo(m_joint.CalculatedBottomPlateWidth, m_joint.CalculatedBottomPlateLength,
                m_joint.FlangePlateMaterial, m_joint.FlangePlateType);
            return bottomPlateInfo;
        }
        private OptimizableDesignInfo OptimizableInfo()
        {
            // These are the seven values the optimizer may change, and they match the seven that
            // the AfterOptimization handler in CreateDesigner copies back into the joint.
            return new OptimizableDesignInfo(m_joint.TopFlangePlateThickness, m_joint.BottomFlangePlateThickness, 
                m_joint.TopFlangePlateBeamWeldSize, m_joint.BottomFlangePlateBeamWeldSize, m_joint.TopFlangePlateSupportWeldSize, 
                m_joint.BottomFlangePlateSupportWeldSize, m_joint.FlangePlateBeamNrow);
        }

        #region ColumnPanel Info

        private TransverseStiffenersInfo CreateTransverseStiffenerInfo()
        {
           return new TransverseStiffenersInfo(m_joint.TransverseStiffenersLocation, m_joint.IsStiffenersFullDepth, m_joint.StiffenersTp,
                m_joint.StiffenersWidth, m_joint.TransStiffenerLength, m_joint.StiffenersWeldSize, m_joint.StiffenersWeld.Fexx,
                m_joint.StiffenerWeldType, m_joint.StiffenersCornerClipWidth, m_joint.StiffenersMaterial);
        }

        private DoublerWebPlatesInfo CreateSupplementaryWebPlatesInfo()
        {
            // The yield strength comes from the web stiffener material, which is also used for
            // diagonal stiffeners.
            return new DoublerWebPlatesInfo(m_joint.DoublerLocation, m_joint.DoublersFlush, m_joint.WebStiffenerTp, 
                m_joint.PanelZoneStiffenerLength, m_joint.WebStiffenerWeldSize, m_joint.WebStiffenerMaterial.Fy);
        }

        private DiagonalStiffenersInfo CreateDiagonalStiffenerInfo()
        {
            return new DiagonalStiffenersInfo(m_joint.WebStiffenerTp, m_joint.WebStiffenerWidth, 
                m_joint.DiagonalStiffenerLength, m_joint.WebStiffenerWeldSize, m_joint.WebStiffenerMaterial.Fy, 
                m_joint.WebStiffenerCornerClipLength, m_joint.DiagonalStiffenerSlopeAngle, m_joint.WebStiffenerWeld.Fexx, 
                m_joint.WebStiffenerWeldType, m_joint.WebShearStiffenerWeldedFullLength, m_joint.WebStiffenerWeldLength);
        }

        private ColumnPanelZoneInfo CreateColumnPanelZoneInfo()
        {
            // The moment connector type is fixed to TopAndBottomFlangeOnlyWithStiffeners, and the
            // doubler flag is true only when the web panel zone stiffener type is Doubler; seismic
            // provisions come from the design parameters.
            return new ColumnPanelZoneInfo(m_joint.BeamSection, m_joint.BeamMaterial, m_joint.SupportSection, m_joint.SupportMaterial, 
                m_joint.IsColumnEnd, m_joint.ColumnEndDistance, m_joint.TopFlangePlateWeldType, m_joint.TopFlangePlateSupportWeldSize, 
                m_joint.BottomFlangePlateWeldType, m_joint.BottomFlangePlateSupportWeldSize, m_joint.WebStiffenerWeldType, 
                m_joint.WebStiffenerWeldSize, m_joint.LeftConnectorWeldSize, m_joint.TransverseStiffenersLocation,
                m_joint.WebPanelZoneStiffenersType, m_joint.BeamFlangePosition, 
                m_joint.SupportFlangePosition, m_joint.HasOppositeConnection, 
                0, m_joint.RightArm, m_joint.LeftArm, MomentConnectorTypes.TopAndBottomFlangeOnlyWithStiffeners, 
                m_joint.LeftBeamConnectorType, null, m_joint.ColumnEndDistance, 
                m_joint.WebPanelZoneStiffenersType == WebStiffenerType.Doubler, m_joint.WebStiffenerTp, 
                m_joint.TopFlangePlateThickness, m_joint.BottomFlangePlateThickness, m_joint.LeftConnectorThickness,
                m_designParameters.SeismicProvisions);
        }


        private TransverseStiffenersDesign CreateTransverseStiffenerDesigner()
        {
            // Each sub-designer calls CreateColumnPanelZoneInfo itself, so the panel zone design
            // and each of its sub-designs receive separate ColumnPanelZoneInfo instances.
            return new TransverseStiffenersDesign(m_designLoads, m_designer, m_designCode,
                CreateTransverseStiffenerInfo(), CreateColumnPanelZoneInfo(), m_joint.BeamConnectorType);
        }

        private DoublerWebPlatesDesign CreateSupplementaryWebPlatesDesigner()
        {
            return new DoublerWebPlatesDesign(m_designer, m_designCode, CreateColumnPanelZoneInfo(), CreateSupplementaryWebPlatesInfo());
        }

        private DiagonalStiffenersDesign CreateDiagonalStiffenerDesigner()
        {
            return new DiagonalStiffenersDesign(m_designLoads, m_designer, m_designCode, CreateDiagonalStiffenerInfo(), CreateColumnPanelZoneInfo());
        }

        private ColumnPanelZoneDesign CreateColumnPanelZoneDesigner()
        {
            // Uses the dedicated column panel loads, unlike the sub-designers, which use the
            // connection loads.
            var designer = new ColumnPanelZoneDesign(m_columnPanelDesignLoads, m_designer, m_designCode, CreateColumnPanelZoneInfo(), 0);

            // Transverse stiffeners are checked only when a stiffener location is set.
            if (m_joint.TransverseStiffenersLocation != TransverseStiffenerLocation.None)
                designer.TransverseStiffenersDesigner = CreateTransverseStiffenerDesigner();
            // At most one of the doubler or diagonal designers is attached; None, or any value not
            // listed, leaves both unset.
            switch (m_joint.WebPanelZoneStiffenersType)
            {
                case WebStiffenerType.Doubler:
                    designer.DoublerWebPlatesDesigner = CreateSupplementaryWebPlatesDesigner();
                    break;
                case WebStiffenerType.Diagonal:
                    designer.DiagonalStiffenersDesigner = CreateDiagonalStiffenerDesigner();
                    break;
                case WebStiffenerType.None:
                    break;
            }

            return designer;
        }

        #endregion

        public IDesign CreateDesigner()
        {
            // The support position type is passed directly, and geometric limits are built by the
            // joint itself.
            var design = new FlangePlateDesign(m_designLoads, m_designer, m_optimizer, m_designCode, m_joint.SupportPositionType, TopPlateInfo(), 
                BottomPlateInfo(), BeamInfo(), SupportInfo(), SupportWeldsInfo(), OptimizableInfo(), m_joint.CreateGeometricLimits(), m_joint.CheckConnectorFitInSupport, m_location);

            // Any connection type other than Bolted takes the welded branch.
            if (m_joint.BeamConnectionType == ConnectionTypes.Bolted)
                design.AssignBoltedInfo(BoltInfo(), TopPlateHoleInfo(), BottomPlateHoleInfo(), BeamHoleInfo());
            else
                design.AssignWeldedInfo(BeamFilletsWeldsInfo());

            // Panel-zone checks are attached only when the beam frames into a column flange.
            if (m_joint.SupportPositionType == JointType.BeamToColumnFlange)
                design.ColumnPanelZoneDesigner = CreateColumnPanelZoneDesigner();

            // The handler captures both design and m_joint, so every optimization run overwrites
            // the joint's thicknesses, bolt rows and weld sizes with the design's chosen values.
            design.AfterOptimization += () =>
            {
                m_joint.TopFlangePlateThickness = design.TopPlateThickness;
                m_joint.BottomFlangePlateThickness = design.BottomPlateThickness;
                m_joint.FlangePlateBeamNrow = design.BoltRows;
                m_joint.TopFlangePlateSupportWeldSize = design.TopWeldSizeSupport;
                m_joint.BottomFlangePlateSupportWeldSize = design.BottomWeldSizeSupport;
                m_joint.TopFlangePlateBeamWeldSize = design.TopWeldSizeBeam;
                m_joint.BottomFlangePlateBeamWeldSize = design.BottomWeldSizeBeam;
            };
            return design;
        }
    }
}
