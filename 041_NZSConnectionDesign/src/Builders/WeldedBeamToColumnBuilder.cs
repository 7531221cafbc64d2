using NZSConnectionDesign.Loads;
using NZSConnectionDesign.NZS3404_1997.DesignCode;
using NZSConnectionDesign.NZS3404_1997.Design.Stiffeners;
using NZSConnectionDesign.NZS3404_1997.Design.WeldedBeamToColumn;
using NZSConnectionDesign;
using NZSConnectionDesign.NZS3404_1997;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using SteelFrameConnectionElements.Optimization;
using ConnectionDesignFramework.Database;

namespace NZSConnectionDesign.Builders
{
    /// <summary>
    /// Assembles a WeldedBeamToColumnDesign from one joint, wiring in the panel zone and stiffener
    /// designers the joint asks for and writing optimised weld sizes back to the joint.
    /// </summary>
    class WeldedBeamToColumnBuilder
    {
        readonly DWJoint m_joint;
        readonly MemberDesignMomentConnectionLoadsNZS m_designLoads;
        readonly ConnectionDesigner m_designer;
        readonly SteelFrameConnectionOptimizer m_optimizer;

        readonly DesignCodeNZS m_designCode;
        /// <summary>
        /// Stored from the constructor but not read by any member of this class.
        /// </summary>
        int m_location;

        BeamDesignInfo CreateBeamDesignInfo()
        {
            // Each call builds a fresh info object from the joint's current values, so edits to
            // the joint between calls are picked up.
            return new BeamDesignInfo(
                  section: m_joint.BeamSection,
                  beamMaterial: m_joint.BeamMaterial,
                  skewAngle: m_joint.SkewAngle,
                  slopeAngle: m_joint.SlopeAngle,
                  horizontalEccentricity: m_joint.HorizontalEccentricity,
                  beamFlangePosition: m_joint.BeamFlangePosition);
        }

        SupportingMemberDesignInfo CreateSupportingMemberDesignInfo()
        {
            return new SupportingMemberDesignInfo(
                  section: m_joint.SupportSection,
                  supportMaterial: m_joint.SupportMaterial,
                  supportPositionType: m_joint.SupportPositionType,
                  supportFlangePosition: m_joint.SupportFlangePosition);
        }

        TransverseStiffenersInfo CreateTransverseStiffenerInfo()
        {
            // Weld strength and stiffener yield come from the joint's material and weld objects,
            // so StiffenersWeld and StiffenersMaterial must be set even when only the sizes
            // matter.
            return new TransverseStiffenersInfo(
                  location: m_joint.TransverseStiffenersLocation,
                    stiffenersFullDepth: m_joint.IsStiffenersFullDepth,
                    thicknessTp: m_joint.StiffenersTp,
                    width: m_joint.StiffenersWidth,
                    length: m_joint.TransStiffenerLength,
                    weldSize: m_joint.StiffenersWeldSize,
                fexx: m_joint.StiffenersWeld.Fexx,
                    weldType: m_joint.StiffenerWeldType,
                    materialFy: m_joint.StiffenersMaterial.Fy,
                    cornerClipWidth: m_joint.StiffenersCornerClipWidth,
                    type: m_joint.StiffenersPlateType);
        }
        DoublerWebPlatesInfo CreateWebDoublerPlatesInfo()
        {
            return new DoublerWebPlatesInfo(
                  location: m_joint.DoublerLocation,
                    doublersFlush: m_joint.DoublersFlush,
                    thicknessTp: m_joint.WebStiffenerTp,
                    length: m_joint.PanelZoneStiffenerLength,
                    weldSizeWebD: m_joint.WebStiffenerWebWeldSize,
                    weldSize: m_joint.WebStiffenerWeldSize,
                    materialFy: m_joint.WebStiffenerMaterial.Fy,
                    webWeldType: m_joint.WebStiffenerWebWeldType,
                    weldType: m_joint.WebStiffenerWeldType,
                    type: m_joint.WebStiffenerPlateType);
        }

        DiagonalStiffenersInfo CreateDiagonalStiffenerInfo()
        {
            return new DiagonalStiffenersInfo(
                  thickness: m_joint.DiagonalStiffenerInfo.Thickness,
                  width: m_joint.DiagonalStiffenerInfo.Width,
                  length: m_joint.DiagonalStiffenerInfo.Length,
                  weldSize: m_joint.DiagonalStiffenerInfo.WeldSize,
                  materialFy: m_joint.DiagonalStiffenerInfo.MaterialFy,
                  cornerClipLength: m_joint.DiagonalStiffenerInfo.CornerClipLength,
                  slopeAngle: m_joint.DiagonalStiffenerInfo.SlopeAngle,
                  weldFexx: m_joint.DiagonalStiffenerInfo.WeldFexx,
                  weldType: m_joint.WebStiffenerWeldType,
                  webWeldedFullLength: m_joint.WebShearStiffenerWeldedFullLength,
                  weldLength: m_joint.WebStiffenerWeldLength,
                  type: m_joint.WebStiffenerPlateType
            );
        }

        /// <summary>
        /// Called once by each of the panel zone, transverse, doubler and diagonal designers, so
        /// each gets its own copy taken from the joint at the moment it is built.
        /// </summary>
        ColumnPanelZoneInfo CreateColumnPanelZoneInfo()
        {
            return new ColumnPanelZoneInfo(
                  supportSection: m_joint.SupportSection,
                  beamSection: m_joint.BeamSection,
                  supportMaterial: m_joint.SupportMaterial,
                  beamMaterial: m_joint.BeamMaterial,
                  beamFlangeWeldSize: m_joint.BeamFlangeWeldSize,
                  beamWebWeldSize: m_joint.BeamFlangeWeldSize,// flange weld size is used for the web as well
                  transverseStiffenersLocation: m_joint.TransverseStiffenersLocation,
                  webStiffenersType: m_joint.WebPanelZoneStiffenersType,
                  beamFlangePosition: m_joint.BeamFlangePosition,
                  supportFlangePosition: m_joint.SupportFlangePosition,
                  isColumnAtEnd: m_joint.IsColumnEnd,
                  beamConnectorType: m_joint.BeamConnectorType,
                  beamFlangeWeldType: m_joint.BeamFlangeWeldType,
                  m_joint.BeamFlangeWeldType,
                  m_joint.BeamWebWeldType,
                  columnCenterDistance: m_joint.ColumnEndDistance,
                  flangeDoublerLocation: SteelFrameConnectionElements.ColumnFlangeDoublerLocation.None,
                  horizontalEccentricity: 0.0,
                  springConstant: null,
                  plateThickness: 0,
                  distanceToFillet: 0,
                  plateComponent: SteelFrameConnectionElements.PlateComponentType.Beam,
                  hasOppositeBeam: m_joint.HasOppositeBeam,
                  slopeAngle: m_joint.SlopeAngle,
                  rightArm: m_joint.RightArm,
                  leftArm: m_joint.LeftArm
            );
        }

        TransverseStiffenersDesign CreateTransverseStiffenerDesigner()
        {
            return new TransverseStiffenersDesign(
                  loads: m_designLoads,
                  designer: m_designer,
                  materialFactor: m_designCode,
                  transverseStiffenersInfo: CreateTransverseStiffenerInfo(),
                  panelZoneInfo: CreateColumnPanelZoneInfo(),
                  beamConnectorType: m_joint.BeamConnectorType);


        }

        DoublerWebPlatesDesign CreateSupplementaryWebPlatesDesigner()
        {
            return new DoublerWebPlatesDesign(
                designer: m_designer,
                materialFactor: m_designCode,
                panelZoneInfo: CreateColumnPanelZoneInfo(),
                webDoublerPlatesInfo: CreateWebDoublerPlatesInfo()
            );
        }

        DiagonalStiffenersDesign CreateDiagonalStiffenerDesigner()
        {
            return new DiagonalStiffenersDesign(
                  loads: m_designLoads,
                  designer: m_designer,
                  materialFactor: m_designCode,
                  diagonalStiffenerInfo: CreateDiagonalStiffenerInfo(),
                  panelZoneInfo: CreateColumnPanelZoneInfo());
        }

        ColumnPanelZoneDesign CreateColumnPanelZoneDesigner()
        {
            // Only the sub-designers matching the joint's choices are attached; the rest stay
            // unset.
            ColumnPanelZoneDesign designer = new ColumnPanelZoneDesign(
                  loads: m_designLoads,
                  designer: m_designer,
                  materialFactor: m_designCode,
                  panelZoneInfo: CreateColumnPanelZoneInfo());
            if (m_joint.TransverseStiffenersLocation != SteelFrameConnectionElements.TransverseStiffenerLocation.None)
            {
                designer.TransverseStiffenersDesigner = CreateTransverseStiffenerDesigner();
            }
            // Doubler plates and diagonal stiffeners are both keyed on WebPanelZoneStiffenersType,
            // so at most one of them is attached.
            if (m_joint.WebPanelZoneStiffenersType == SteelFrameConnectionElements.WebStiffenerType.Doubler_Plate)
            {
                designer.SupplementaryWebPlatesDesigner = CreateSupplementaryWebPlatesDesigner();
            }
            if(m_joint.WebPanelZoneStiffenersType == SteelFrameConnectionElements.WebStiffenerType.Diagonal_Stiffeners)
            {
                designer.DiagonalStiffenersDesigner = CreateDiagonalStiffenerDesigner();
            }
            return designer;
        }

        WeldedBeamToColumnOptimizableDesignInfo CreateOptimizableParameters()
        {
            return new WeldedBeamToColumnOptimizableDesignInfo(
                  flangeWeldSize: m_joint.BeamFlangeWeldSize,
                  webWeldSize: m_joint.BeamWebWeldSize);
        }

        /// <summary>
        /// designParameters is accepted but not kept.
        /// </summary>
        public WeldedBeamToColumnBuilder(DWJoint joint, MemberDesignMomentConnectionLoadsNZS designLoads, ConnectionDesigner designer, SteelFrameConnectionOptimizer optimizer, DesignCodeNZS designCode, DesignParametersNZS designParameters, int location)
        {
            m_joint = joint;
            m_designLoads = designLoads;
            m_designer = designer;
            m_optimizer = optimizer;

            m_designCode = designCode;
            m_location = location;
        }

        /// <summary>
        /// Weld strengths are assigned only for full-strength welds; other weld types leave the
        /// designer's default strength in place.
        /// </summary>
        public WeldedBeamToColumnDesign CreateDesigner()
        {
            WeldedBeamToColumnDesign designer = new WeldedBeamToColumnDesign(
                      designer: m_designer,
                      optimizer: m_optimizer,
                      designCode: m_designCode,
                      designLoads: m_designLoads,
                      optimizableParameters: CreateOptimizableParameters(),
                      beamDesignInfo: CreateBeamDesignInfo(),
                      supportingMemberDesignInfo: CreateSupportingMemberDesignInfo(),
                      m_joint.SupportPositionType,
                      loadsIndeterminacy: WeldedBeamToColumnDesign.LoadsIndeterminacy.STATICALLY_DETERMINATE);
            if(m_joint.BeamFlangeWeldType == SteelFrameConnectionElements.WeldTypeDraw.Full_Strength)
            {
                designer.AssignFlangeWeldStrength(m_joint.BeamFlangeWeld.Fexx);
            }
            if(m_joint.BeamWebWeldType == SteelFrameConnectionElements.WeldTypeDraw.Full_Strength)
            {
                designer.AssignWebWeldStrength(m_joint.BeamWebWeld.Fexx);
            }
            // The panel zone designer must be attached before the weld parameters are pushed to
            // it, otherwise there is no panel zone designer to receive them.
            designer.ColumnPanelZoneDesigner = CreateColumnPanelZoneDesigner();
            // A second optimizable info object is created here, separate from the one passed to
            // the constructor.
            designer.AssignWeldOptimizableParametersToColumnPanelDesigner(CreateOptimizableParameters());

            // Uses += so other AfterOptimization handlers on the designer are kept; the closure
            // holds the joint, so the joint is updated each time optimisation finishes.
            designer.AfterOptimization += delegate ()
            {
                m_joint.BeamFlangeWeldSize = designer.FlangeWeldSize;
                m_joint.BeamWebWeldSize = designer.WebWeldSize;
            };
            return designer;
        }

    }
}
