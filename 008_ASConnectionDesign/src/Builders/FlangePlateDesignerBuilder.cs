/*
 * Turns a flange plate joint into a flange plate designer that is ready to run. Each private
 * helper reads the joint's current properties and packs them into a new info object on every call.
 * CreateDesigner passes these to the designer and adds either bolted or welded geometry. For
 * beam-to-column-flange supports only, it also adds a column panel zone designer with its
 * stiffener sub-designers. The joint is shared state: helpers read it, and the AfterOptimization
 * callback writes the optimised plate thicknesses, weld sizes and bolt rows back into it, so later
 * helper calls see the new values.
 */
using ASConnectionDesign;
using ASConnectionDesign.AS4100_1998.Design.FlangePlate;
using ASConnectionDesign.AS4100_1998.Design.Stiffeners;
using ASConnectionDesign.AS4100_1998.DesignCode;
using ASConnectionDesign.Loads;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Optimization;

namespace ASConnectionDesign.Builders
{
    internal class FlangePlateDesignerBuilder
    {
        /// <summary>
        /// Passed unchanged to the flange plate designer as its final constructor argument.
        /// </summary>
        private int m_location;
        
        private readonly DesignCodeAS m_designCode;

        private readonly ConnectionDesigner m_designer;

        private readonly DesignParametersAS m_designParameters;

        private readonly SteelFrameConnectionOptimizer m_optimizer;
        /// <summary>
        /// Loads given to the flange plate designer and to the transverse and diagonal stiffener
        /// designers.
        /// </summary>
        private readonly MomentConnectionsLoadsAS m_designLoads;
        /// <summary>
        /// Separate loads used only by the column panel zone designer itself, not by its stiffener
        /// sub-designers.
        /// </summary>
        private readonly MomentConnectionsLoadsAS m_columnPanelDesignLoads;

        private readonly FlangePlateSimpleJoint m_joint;

        private BoltInfo BoltInfo()
        {
            return new BoltInfo(m_joint.BoltsBeam, m_joint.BoltsBeam.PitchOfThread, m_joint.FlangePlateBeamSpaV,
                m_joint.FlangePlateBeamSpaH);
        }

        private BeamFilletWeldsInfo BeamFilletsWeldsInfo()
        {
            return new BeamFilletWeldsInfo(m_joint.TopFlangePlateWeld, m_joint.BottomFlangePlateWeld,
                m_joint.WeldsBeamArrangeF);
        }

        private SupportWeldsInfo SupportWeldsInfo()
        {
            return new SupportWeldsInfo(m_joint.TopFlangePlateWeld, m_joint.BottomFlangePlateWeld,
                m_joint.TopFlangePlateWeldType,
                m_joint.BottomFlangePlateWeldType);
        }

        /// <summary>
        /// The top and bottom plates each take their own edge distances, slot and hole type, so the
        /// two plates can differ.
        /// </summary>
        private HoleInfo TopPlateHoleInfo()
        {
            return new HoleInfo(m_joint.TopFlangePlateBeamLeH, m_joint.TopFlangePlateBeamLeV,
                m_joint.TopFlangePlateBeamVertSlot,
                m_joint.TopFlangePlateBeamHoleType);
        }

        private HoleInfo BottomPlateHoleInfo()
        {
            return new HoleInfo(m_joint.BottomFlangePlateBeamLeH, m_joint.BottomFlangePlateBeamLeV,
                m_joint.BottomFlangePlateBeamVertSlot,
                m_joint.BottomFlangePlateBeamHoleType);
        }

        private HoleInfo BeamHoleInfo()
        {
            // The horizontal edge distance on the beam is the minimum flange width less the
            // transverse bolt spacing, halved per side. For example, a 180 flange with 100 spacing
            // gives (180 - 100) / 2 = 40. The vertical edge distance is the plate's distance to
            // the beam edge. Both BeamInfo and BoltInfo are built anew just to read these values.
            double a = m_joint.FlangePlateDistToBeamEdge;
            return new HoleInfo((BeamInfo().MinFlangeWidth - BoltInfo().TransversalSpacing) / 2,
                a,
                m_joint.BeamVertSlot, m_joint.BeamHoleType);
        }

        private BeamInfo BeamInfo()
        {
            // The beam is always described with this flag false.
            bool flag = false;
            return new BeamInfo(new SectionIInfo(m_joint.BeamSection, m_joint.BeamFlangePosition), flag,
                m_joint.Setback,
                m_joint.BeamMaterial);
        }
            
        private SupportInfo SupportInfo()
        {
            // The support flange is always treated as vertical, and continuity plates count as
            // present only for beam-to-column-web supports, so a column flange support gets false.
            var isFlangeVertical = true;
            var continuityPlatePresent = m_joint.SupportPositionType == JointType.BeamToColumnWeb;
            return new SupportInfo(m_joint.SupportMaterial, m_joint.SupportSection, isFlangeVertical,
                continuityPlatePresent);
        }

        private PlateInfo TopPlateInfo()
        {
            return new PlateInfo(m_joint.CalculatedTopPlateWidth, m_joint.CalculatedTopPlateLength,
                        m_joint.FlangePlateMaterial,
                        m_joint.FlangePlateType);
        }

        private PlateInfo BottomPlateInfo()
        {
            return new PlateInfo(m_joint.CalculatedBottomPlateWidth, m_joint.CalculatedBottomPlateLength,
                        m_joint.FlangePlateMaterial,
                        m_joint.FlangePlateType);
        }

        /// <summary>
        /// Carries the seven values the optimiser may change; the AfterOptimization callback in
        /// CreateDesigner writes these same seven back to the joint.
        /// </summary>
        private OptimizableDesignInfo OptimizableInfo()
        {
            return new OptimizableDesignInfo(m_joint.TopFlangePlateThickness, m_joint.BottomFlangePlateThickness,
                m_joint.TopFlangePlateBeamWeldSize, m_joint.BottomFlangePlateBeamWeldSize,
                m_joint.TopFlangePlateSupportWeldSize, m_joint.BottomFlangePlateSupportWeldSize,
                m_joint.FlangePlateBeamNrow);
        }
        private TransverseStiffenersInfo CreateTransverseStiffenerInfo()
        {
            return new TransverseStiffenersInfo(m_joint.TransverseStiffenersLocation, 
                m_joint.IsStiffenersFullDepth, m_joint.StiffenersTp, m_joint.StiffenersWidth,
                m_joint.TransStiffenerLength, m_joint.StiffenersWeldSize, m_joint.StiffenersWeld.Fexx, 
                m_joint.StiffenerWeldType, m_joint.StiffenersMaterial.Fy, 
                m_joint.StiffenersCornerClipWidth,
                m_joint.StiffenersPlateType);
        }
        private DoublerWebPlatesInfo CreateSupplementaryWebPlatesInfo()
        {
                
            return new DoublerWebPlatesInfo(m_joint.DoublerLocation, m_joint.DoublersFlush, m_joint.WebStiffenerTp,
                m_joint.PanelZoneStiffenerLength, m_joint.WebStiffenerWebWeldSize, m_joint.WebStiffenerWeldSize, m_joint.WebStiffenerMaterial.Fy,
                m_joint.WebStiffenerWebWeldType, m_joint.WebStiffenerWeldType, m_joint.WebStiffenerPlateType);
        }
        private DiagonalStiffenersInfo CreateDiagonalStiffenerInfo()
        {
                return new DiagonalStiffenersInfo(m_joint.WebStiffenerTp, 
                    m_joint.WebStiffenerWidth, m_joint.DiagonalStiffenerLength, 
                    m_joint.WebStiffenerWeldSize, 
                    m_joint.WebStiffenerMaterial.Fy,
                    m_joint.WebStiffenerCornerClipLength, m_joint.DiagonalStiffenerSlopeAngle,m_joint.WebStiffenerWeld.Fexx,
                    m_joint.WebStiffenerWeldType, m_joint.WebShearStiffenerWeldedFullLength, m_joint.WebStiffenerWeldLength,
                    m_joint.WebStiffenerPlateType);
        }

        /// <summary>
        /// Each stiffener designer below calls this separately, so each receives its own panel zone
        /// info built from the joint's values at that moment.
        /// </summary>
        private ColumnPanelZoneInfo CreateColumnPanelZoneInfo()
        {
            return new ColumnPanelZoneInfo(m_joint.SupportSection,m_joint.BeamSection, 
                m_joint.SupportMaterial,m_joint.BeamMaterial,
                m_joint.TopFlangePlateSupportWeldSize, m_joint.BottomFlangePlateSupportWeldSize,
                m_joint.TransverseStiffenersLocation, m_joint.WebPanelZoneStiffenersType, m_joint.BeamFlangePosition, m_joint.SupportFlangePosition, m_joint.IsColumnEnd, 
                m_joint.BeamConnectorType,  m_joint.TopFlangePlateWeldType, m_joint.BottomFlangePlateWeldType,  m_joint.TopFlangePlateWeldType,
                m_joint.ColumnEndDistance);
        }


        private TransverseStiffenersDesign CreateTransverseStiffenerDesigner()
        {
            // No joint face is supplied, and the transverse stiffeners are designed from the
            // flange plate loads rather than the column panel loads.
            var colPanDesigner = new TransverseStiffenersDesign(m_designLoads, m_designer, m_designCode, CreateTransverseStiffenerInfo(),
                CreateColumnPanelZoneInfo(), m_joint.BeamConnectorType, jointFace: null);
            return colPanDesigner;
        }
        private DoublerWebPlatesDesign CreateSupplementaryWebPlatesDesigner()
        {
                
            var colPanDesigner = new DoublerWebPlatesDesign(m_designer, m_designCode, 
                CreateColumnPanelZoneInfo(), CreateSupplementaryWebPlatesInfo());
            return colPanDesigner;
        }

        private DiagonalStiffenersDesign CreateDiagonalStiffenerDesigner()
        {
            var colPanDesigner = new DiagonalStiffenersDesign(m_designLoads, m_designer, m_designCode, 
                CreateDiagonalStiffenerInfo(), CreateColumnPanelZoneInfo());
            return colPanDesigner;
        }
        private ColumnPanelZoneDesign CreateColumnPanelZoneDesigner()
        {
            JointFace jointFace = null;
            // Uses the column panel loads, unlike its transverse and diagonal sub-designers, which
            // get the flange plate loads; the joint face is left null.
            var colPanDesigner = new ColumnPanelZoneDesign(m_columnPanelDesignLoads, m_designer, m_designCode,
                CreateColumnPanelZoneInfo(), jointFace);

            // A transverse stiffener designer is attached only when the joint places stiffeners
            // somewhere; otherwise that property is not set here.
            if (m_joint.TransverseStiffenersLocation != TransverseStiffenerLocation.None)
            {
                colPanDesigner.TransverseStiffenersDesigner = CreateTransverseStiffenerDesigner();
            }

            // At most one web designer is attached, either doubler plates or diagonal stiffeners;
            // None and any other value attach neither.
            switch (m_joint.WebPanelZoneStiffenersType)
            {
                case WebStiffenerType.Doubler:
                    colPanDesigner.SupplementaryWebPlatesDesigner = CreateSupplementaryWebPlatesDesigner();
                    break;
                case WebStiffenerType.Diagonal:
                    colPanDesigner.DiagonalStiffenersDesigner = CreateDiagonalStiffenerDesigner();
                    break;
                case WebStiffenerType.None:
                    break;
                default:
                    break;
            }

            return colPanDesigner;
        }

        /// <summary>
        /// Only stores its arguments; nothing is built until CreateDesigner is called.
        /// </summary>
        public FlangePlateDesignerBuilder(FlangePlateSimpleJoint joint, MomentConnectionsLoadsAS designLoads, MomentConnectionsLoadsAS columnPanelDesignLoads,
            ConnectionDesigner designer, SteelFrameConnectionOptimizer optimizer, DesignCodeAS designCode,
            DesignParametersAS designParameters, int location)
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

        public IDesign CreateDesigner()
        {
            // Create flange plate designer.
            var design =
                new FlangePlateDesign(m_designLoads, m_designer, m_optimizer, m_designCode, m_joint.SupportPositionType, TopPlateInfo(), BottomPlateInfo()
                    , BeamInfo(), SupportInfo(), SupportWeldsInfo(), OptimizableInfo(), m_joint.CreateGeometricLimits(),
                    m_joint.CheckConnectorFitInSupport, m_location);
            // Assign bolt or weld geometry before optimization.
            if (m_joint.BeamConnectionType == ConnectionTypes.Bolted)
            {
                // Bolted beams get bolt data plus hole data for the top plate, the bottom plate
                // and the beam. Every other connection type takes the welded branch with only the
                // beam fillet welds.
                design.AssignBoltedInfo(BoltInfo(), TopPlateHoleInfo(),BottomPlateHoleInfo(), BeamHoleInfo());
            }
            else
            {
                design.AssignWeldedInfo(BeamFilletsWeldsInfo());
            }

            // Add column panel zone design.
            if (m_joint.SupportPositionType == JointType.BeamToColumnFlange)
            {
                // Only column flange supports get a panel zone designer; any other support
                // position gets none.
                design.ColumnPanelZoneDesigner = CreateColumnPanelZoneDesigner();
                // Runs after the panel zone designer is assigned and passes a new snapshot of the
                // joint's current thickness, weld size and bolt row values.
                design.AssignWeldOptimizableParametersToColumnPanelDesigner(OptimizableInfo());
            }

            // Update the new optimal values.
            design.AfterOptimization = () =>
            {
                // Runs only when the designer invokes the callback, not at this point. It captures
                // both design and m_joint, so the optimised values overwrite the joint's inputs;
                // for example, a plate thickness raised by the optimiser replaces the one
                // OptimizableInfo read.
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
