/*
 * Assembles a flange-plate design for a beam-to-support joint from the joint's stored sections,
 * plates, bolts and welds, plus the loads and design services given to the constructor. Each
 * private helper packs one group of joint properties into a new info object on every call.
 * CreateDesigner chooses the bolted or welded beam path from the joint's connection type. For a
 * column support it also attaches a panel zone designer, with optional stiffener, doubler or
 * diagonal designers. A callback stored on the design later writes the optimized plate
 * thicknesses, bolt rows and weld sizes back into the joint.
 */
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using NZSConnectionDesign.NZS3404_1997.Design.FlangePlate;
using NZSConnectionDesign.NZS3404_1997.Design.Stiffeners;
using NZSConnectionDesign.NZS3404_1997.DesignCode;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Optimization;
using NZSConnectionDesign.Loads;

namespace NZSConnectionDesign.Builders
{
    /// <summary>
    /// The constructor only stores its arguments, and nothing is read from the joint until
    /// CreateDesigner runs. The info objects therefore reflect the joint's state at that moment.
    /// </summary>
    internal class FlangePlateDesignerBuilder
    {
        #region Joint and Design Members

        /// <summary>
        /// Passed unchanged as the last argument of the FlangePlateDesign constructor.
        /// </summary>
        private int m_location;
        private readonly DesignCodeNZS m_designCode;
        private readonly ConnectionDesigner m_designer;
        private readonly DesignParametersNZS m_designParameters;
        private readonly SteelFrameConnectionOptimizer m_optimizer;
        /// <summary>
        /// Used by the main flange-plate design and by the transverse and diagonal stiffener
        /// designers.
        /// </summary>
        private readonly MemberDesignMomentConnectionLoadsNZS m_designLoads;
        /// <summary>
        /// A separate load set used only by the column panel zone designer. The doubler designer
        /// receives no loads.
        /// </summary>
        private readonly MemberDesignMomentConnectionLoadsNZS m_columnPanelDesignLoads;
        /// <summary>
        /// The joint is the source of every input and the target of the AfterOptimization
        /// write-back.
        /// </summary>
        private readonly FlangePlateSimpleJoint m_joint;
        
        #endregion

        #region Methods
        
        /// <summary>
        /// Returns bolt information for designer
        /// </summary>
        private BoltInfo BoltInfo()
        {
            // The beam bolt set supplies both the bolt and its thread pitch, together with the
            // vertical and horizontal plate bolt spacings.
            return new BoltInfo(m_joint.BoltsBeam, m_joint.BoltsBeam.PitchOfThread, m_joint.FlangePlateBeamSpaV, m_joint.FlangePlateBeamSpaH);
        }
        
        /// <summary>
        /// Returns weld information for designer
        /// </summary>
        private BeamFilletWeldsInfo BeamFilletsWeldsInfo()
        {
            return new BeamFilletWeldsInfo(m_joint.TopFlangePlateWeld, m_joint.BottomFlangePlateWeld, m_joint.WeldsBeamArrangeF);
        }
        
        /// <summary>
        /// Returns support weld information for designer
        /// </summary>
        private SupportWeldsInfo SupportWeldsInfo()
        {
            return new SupportWeldsInfo(m_joint.TopFlangePlateWeld, m_joint.BottomFlangePlateWeld, m_joint.TopFlangePlateWeldType, m_joint.BottomFlangePlateWeldType);
        }
        
        /// <summary>
        /// Returns bolt hole information for designer
        /// </summary>
        private HoleInfo TopPlateHoleInfo()
        {
            return new HoleInfo(m_joint.TopFlangePlateBeamLeH, m_joint.TopFlangePlateBeamLeV, m_joint.TopFlangePlateBeamVertSlot, m_joint.TopFlangePlateBeamHoleType);
        }
        
        /// <summary>
        /// Returns bolt hole information for designer
        /// </summary>
        private HoleInfo BottomPlateHoleInfo()
        {
            return new HoleInfo(m_joint.BottomFlangePlateBeamLeH, m_joint.BottomFlangePlateBeamLeV, m_joint.BottomFlangePlateBeamVertSlot, m_joint.BottomFlangePlateBeamHoleType);
        }
        
        /// <summary>
        /// Returns beam hole information for designer
        /// </summary>
        private HoleInfo BeamHoleInfo()
        {
            // The beam edge distance is half of what remains of the flange width after the
            // transverse bolt gauge. For example, a flange 200 wide with a gauge of 120 gives 0.5
            // × (200 − 120) = 40. This call builds new BeamInfo and BoltInfo objects just to read
            // these two values.
            double beamBoltEdgeDistance = 0.5 * (BeamInfo().MinFlangeWidth - BoltInfo().TransversalSpacing);
            // The distance along the beam comes straight from the joint rather than being derived.
            double beamBoltDistanceToConnectionEdge = m_joint.FlangePlateDistToBeamEdge;
            
            return new HoleInfo(beamBoltEdgeDistance, beamBoltDistanceToConnectionEdge, m_joint.BeamVertSlot, m_joint.BeamHoleType);
        }
        
        /// <summary>
        /// Returns beam information for designer.
        /// </summary>
        private BeamInfo BeamInfo()
        {
            // The beam is always described as not continuous here, while the support in
            // SupportInfo is always continuous.
            bool isContinuous = false;
            SectionIInfo beamSectionData = new SectionIInfo(m_joint.BeamSection, m_joint.BeamFlangePosition);
            
            return new BeamInfo(beamSectionData, isContinuous, m_joint.Setback, m_joint.BeamMaterial);
        }
        
        /// <summary>
        /// Returns support information for designer
        /// </summary>
        private SupportInfo SupportInfo()
        {
            bool isContinuous = true;
            // The last argument is true only when the support position type is Beam. A column
            // support passes false.
            return new SupportInfo(m_joint.SupportMaterial, m_joint.SupportSection, isContinuous, m_joint.SupportPositionType == JointType.Beam);
        }
        
        /// <summary>
        /// Returns top plate information for designer
        /// </summary>
        private PlateInfo TopPlateInfo()
        {
            // Only width, length, material and type go here; the plate thickness travels
            // separately through OptimizableInfo so the optimizer can vary it.
            return new PlateInfo(m_joint.CalculatedTopPlateWidth, m_joint.CalculatedTopPlateLength, m_joint.FlangePlateMaterial, m_joint.FlangePlateType);
        }
        
        /// <summary>
        /// Returns bottom plate information for designer
        /// </summary>
        private PlateInfo BottomPlateInfo()
        {
            return new PlateInfo(m_joint.CalculatedBottomPlateWidth, m_joint.CalculatedBottomPlateLength, m_joint.FlangePlateMaterial, m_joint.FlangePlateType);
        }
        
        /// <summary>
        /// Returns optimizable information for designer
        /// </summary>
        private OptimizableDesignInfo OptimizableInfo()
        {
            // These seven values are the ones the optimizer may change. AfterOptimization writes
            // the same seven joint properties back.
            return new OptimizableDesignInfo(m_joint.TopFlangePlateThickness,
                m_joint.BottomFlangePlateThickness,
                m_joint.TopFlangePlateBeamWeldSize,
                m_joint.BottomFlangePlateBeamWeldSize,
                m_joint.TopFlangePlateSupportWeldSize,
                m_joint.BottomFlangePlateSupportWeldSize,
                m_joint.FlangePlateBeamNrow);
        }
        
        /// <summary>
        /// Returns transverse stiffener information for designer
        /// </summary>
        private TransverseStiffenersInfo CreateTransverseStiffenerInfo()
        {
            // The weld electrode strength (Fexx) and the plate yield stress (Fy) are passed as
            // plain numbers taken from the joint's weld and material objects.
            return new TransverseStiffenersInfo(
                        m_joint.TransverseStiffenersLocation,
                        m_joint.IsStiffenersFullDepth,
                        m_joint.StiffenersTp,
                        m_joint.StiffenersWidth,
                        m_joint.TransStiffenerLength,
                        m_joint.StiffenersWeldSize,
                        m_joint.StiffenersWeld.Fexx,
                        m_joint.StiffenerWeldType,
                        m_joint.StiffenersMaterial.Fy,
                        m_joint.StiffenersCornerClipWidth,
                        m_joint.StiffenersPlateType
                        );
        }
        
        /// <summary>
        /// Returns supplementary web plate information for designer
        /// </summary>
        private DoublerWebPlatesInfo CreateSupplementaryWebPlatesInfo()
        {
            // Doubler plates draw on the same WebStiffener* joint properties that the diagonal
            // stiffeners use, so changing one of those fields affects both designs.
            return new DoublerWebPlatesInfo(
                      m_joint.DoublerLocation,
                      m_joint.DoublersFlush,
                      m_joint.WebStiffenerTp,
                      m_joint.PanelZoneStiffenerLength,
                      m_joint.WebStiffenerWebWeldSize,
                      m_joint.WebStiffenerWeldSize,
                      m_joint.WebStiffenerMaterial.Fy,
                      m_joint.WebStiffenerWebWeldType,
                      m_joint.WebStiffenerWeldType,
                      m_joint.WebStiffenerPlateType
                      );
        }
        
        /// <summary>
        /// Returns diagonal stiffener information for designer
        /// </summary>
        private DiagonalStiffenersInfo CreateDiagonalStiffenerInfo()
        {
            return new DiagonalStiffenersInfo(
                        m_joint.WebStiffenerTp,
                        m_joint.WebStiffenerWidth,
                        m_joint.DiagonalStiffenerLength,
                        m_joint.WebStiffenerWeldSize,
                        m_joint.WebStiffenerMaterial.Fy,
                        m_joint.WebStiffenerCornerClipLength,
                        m_joint.DiagonalStiffenerSlopeAngle,
                        m_joint.WebStiffenerWeld.Fexx,
                        m_joint.WebStiffenerWeldType,
                        m_joint.WebShearStiffenerWeldedFullLength,
                        m_joint.WebStiffenerWeldLength,
                        m_joint.WebStiffenerPlateType
                        );
        }
        
        /// <summary>
        /// Returns column panel zone information for designer
        /// </summary>
        private ColumnPanelZoneInfo CreateColumnPanelZoneInfo()
        {
            // The beam-to-flange weld size is fixed at zero and is passed near the end of the
            // argument list.
            double beamToFlangeWeldSize = 0;
            bool hasOppositeConnection = m_joint.HasOppositeConnection;

            // The call passes fixed values for the weld draw type (Undefined), the column flange
            // doubler (None, with zero and null data) and the plate component type (Plate). Each
            // call creates a new instance, so one panel zone design can hold up to three separate
            // copies: one for itself, one for the transverse stiffener designer, and one for the
            // doubler or diagonal designer.
            return new ColumnPanelZoneInfo(
                        m_joint.SupportSection,
                        m_joint.BeamSection,
                        m_joint.SupportMaterial,
                        m_joint.BeamMaterial,
                        m_joint.TopFlangePlateSupportWeldSize,
                        m_joint.BottomFlangePlateSupportWeldSize,
                        m_joint.TransverseStiffenersLocation,
                        m_joint.WebPanelZoneStiffenersType,
                        m_joint.BeamFlangePosition,
                        m_joint.SupportFlangePosition,
                        m_joint.IsColumnEnd,
                        m_joint.BeamConnectorType,
                        m_joint.TopFlangePlateWeldType,
                        m_joint.BottomFlangePlateWeldType,
                        WeldTypeDraw.Undefined,
                        m_joint.ColumnEndDistance,
                        ColumnFlangeDoublerLocation.None,
                        0,
                        null,
                        0,
                        0,
                        PlateComponentType.Plate,
                        hasOppositeConnection,
                       beamToFlangeWeldSize,
                       m_joint.RightArm,
                       m_joint.LeftArm
                        );
        }
        
        /// <summary>
        /// Returns the TransverseStiffenerDesigner object
        /// </summary>
        private TransverseStiffenersDesign CreateTransverseStiffenerDesigner()
        {
            // The transverse stiffener designer uses the beam design loads, not the column panel
            // loads.
            return new TransverseStiffenersDesign(m_designLoads, m_designer, m_designCode, CreateTransverseStiffenerInfo(), CreateColumnPanelZoneInfo(), m_joint.BeamConnectorType, null);
        }
        
        /// <summary>
        /// Returns the SupplementaryWebPlatesDesigner object
        /// </summary>
        private DoublerWebPlatesDesign CreateSupplementaryWebPlatesDesigner()
        {
            // Unlike the other two sub-designers, the doubler designer is built without any load
            // set.
            return new DoublerWebPlatesDesign(m_designer, m_designCode, CreateColumnPanelZoneInfo(), CreateSupplementaryWebPlatesInfo());
        }
        
        /// <summary>
        /// Returns the DiagonalStiffenerDesinger object
        /// </summary>
        private DiagonalStiffenersDesign CreateDiagonalStiffenerDesigner()
        {
            return new DiagonalStiffenersDesign(m_designLoads, m_designer, m_designCode, CreateDiagonalStiffenerInfo(), CreateColumnPanelZoneInfo());
        }
        
        /// <summary>
        /// Returns the ColumnPanelZoneDesigner object
        /// </summary>
        private ColumnPanelZoneDesign CreateColumnPanelZoneDesigner()
        {
            // The panel zone itself is designed for the column panel load set.
            var result = new ColumnPanelZoneDesign(m_columnPanelDesignLoads, m_designer, m_designCode, CreateColumnPanelZoneInfo(), null, 0);

            // A transverse stiffener designer is attached only when the joint gives a stiffener
            // location other than None.
            if (m_joint.TransverseStiffenersLocation != TransverseStiffenerLocation.None)
            {
                result.TransverseStiffenersDesigner = CreateTransverseStiffenerDesigner();
            }
            
            // Only the doubler and diagonal types get a designer; None, and any other
            // value, leaves both properties unset.
            switch (m_joint.WebPanelZoneStiffenersType)
            {
                case WebStiffenerType.Doubler:
                    result.SupplementaryWebPlatesDesigner = CreateSupplementaryWebPlatesDesigner();
                    break;
                case WebStiffenerType.None:
                    break;
                case WebStiffenerType.Diagonal:
                    result.DiagonalStiffenersDesigner = CreateDiagonalStiffenerDesigner();
                    break;
            }

            return result;
        }
        
        #endregion

        #region Constructor

        /// <summary>
        /// Returns the FlangePlateDesignerBuilder object
        /// </summary>
        public FlangePlateDesignerBuilder(FlangePlateSimpleJoint joint, MemberDesignMomentConnectionLoadsNZS designLoads, MemberDesignMomentConnectionLoadsNZS columnPanelDesignLoads, ConnectionDesigner designer, SteelFrameConnectionOptimizer optimizer, DesignCodeNZS designCode, DesignParametersNZS designParameters, int location)
        {
            this.m_joint = joint;
            this.m_designLoads = designLoads;
            this.m_columnPanelDesignLoads = columnPanelDesignLoads;
            this.m_designer = designer;
            this.m_optimizer = optimizer;
            this.m_designCode = designCode;
            this.m_designParameters = designParameters;
            m_location = location;
        }
        
        #endregion
        
        /// <summary>
        /// The steps are: build the main design from fresh info objects, add the beam bolt or weld
        /// data, add panel zone checks when the support is a column, then install the write-back
        /// callback. The callback does not run here; the design invokes it later.
        /// </summary>
        public IDesign CreateDesigner()
        {
            // Geometric limits are built by the joint now. The joint's CheckConnectorFitInSupport
            // member is handed over as an argument.
            FlangePlateDesign design = new FlangePlateDesign(m_designLoads, m_designer, m_optimizer, m_designCode, m_designParameters, m_joint.SupportPositionType, TopPlateInfo(), BottomPlateInfo(),
                                                     BeamInfo(), SupportInfo(), SupportWeldsInfo(), OptimizableInfo(), m_joint.CreateGeometricLimits(), 
                                                     m_joint.CheckConnectorFitInSupport, m_location);

            // Any connection type other than Bolted takes the welded branch. Bolted joints also
            // need hole data for both plates and for the beam.
            if (m_joint.BeamConnectionType == ConnectionTypes.Bolted)
                design.AssignBoltedInfo(BoltInfo(), TopPlateHoleInfo(), BottomPlateHoleInfo(), BeamHoleInfo());
            else
                design.AssignWeldedInfo(BeamFilletsWeldsInfo());

            // Beam-supported joints get no panel zone designer at all.
            if (m_joint.SupportPositionType == JointType.Column)
            {
                design.ColumnPanelZoneDesigner = CreateColumnPanelZoneDesigner();
                // This call follows the assignment above, and its new OptimizableInfo carries the
                // joint's current weld sizes at this moment.
                design.AssignWeldOptimizableParametersToColumnPanelDesigner(OptimizableInfo());
            }

            // The lambda captures both the design and the joint. Each time the design invokes it,
            // the values the optimizer settled on overwrite the joint's thicknesses, bolt rows and
            // weld sizes.
            design.AfterOptimization = () =>
            {
                m_joint.TopFlangePlateThickness = design.TopPlateThickness;
                m_joint.BottomFlangePlateThickness = design.BottomPlateThickness;
                m_joint.FlangePlateBeamNrow = design.BoltRows;
                m_joint.TopFlangePlateSupportWeldSize = design.TopWeldSizeSupport;
                m_joint.BottomFlangePlateSupportWeldSize = design.BottomWeldSizeSupport;
                m_joint.TopFlangePlateBeamWeldSize = design.TopWeldSizeBeam;
                m_joint.BottomFlangePlateBeamWeldSize = design.BottomWeldSizeBeam;
            };

            // The result is returned as IDesign. The FlangePlateDesign type stays hidden from
            // callers.
            return design;
        }
    }
}
