/*
 * Assembles a welded beam-to-column moment connection design from a DWJoint and its moment
 * connection loads. Each Create helper copies a group of joint properties into an info object when
 * it is called, so everything reflects the joint's state at CreateDesigner time. The panel zone
 * designer gets transverse stiffener, doubler plate or diagonal stiffener sub-designers attached
 * only when the joint's settings ask for them. CreateDesigner builds the main design, sets
 * full-penetration weld strengths, attaches the panel zone designer, hands it the weld sizes, and
 * registers a callback that copies the optimized flange and web weld sizes back to the joint.
 */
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
    class WeldedBeamToColumnBuilder
    {
        readonly DWJoint m_joint;
        readonly MemberDesignMomentConnectionLoadsNZS m_designLoads;
        readonly ConnectionDesigner m_designer;
        readonly SteelFrameConnectionOptimizer m_optimizer;

        readonly DesignCodeNZS m_designCode;
        /// <summary>
        /// Stored from the constructor and handed to the design.
        /// </summary>
        int m_location;

        /// <summary>
        /// Bundles the beam section, material, skew and slope angles, horizontal eccentricity and
        /// flange position for the main design.
        /// </summary>
        BeamDesignInfo CreateBeamDesignInfo()
        {
            return new BeamDesignInfo(
                  section: m_joint.BeamSection,
                  beamMaterial: m_joint.BeamMaterial,
                  skewAngle: m_joint.SkewAngle,
                  slopeAngle: m_joint.SlopeAngle,
                  horizontalEccentricity: m_joint.HorizontalEccentricity,
                  beamFlangePosition: m_joint.BeamFlangePosition);
        }

        /// <summary>
        /// Bundles the support section, material, position type and flange position for the main
        /// design.
        /// </summary>
        SupportingMemberDesignInfo CreateSupportingMemberDesignInfo()
        {
            return new SupportingMemberDesignInfo(
                  section: m_joint.SupportSection,
                  supportMaterial: m_joint.SupportMaterial,
                  supportPositionType: m_joint.SupportPositionType,
                  supportFlangePosition: m_joint.SupportFlangePosition);
        }

        /// <summary>
        /// Arguments are positional, so their order must match the TransverseStiffenersInfo
        /// constructor; swapping two same-typed dimensions would still compile. Only the weld's
        /// Fexx and the material's Fy are passed on. This helper is reached only through
        /// CreateTransverseStiffenerDesigner when the stiffener location is not None, so
        /// StiffenersWeld and StiffenersMaterial are dereferenced only in that case.
        /// </summary>
        TransverseStiffenersInfo CreateTransverseStiffenerInfo()
        {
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
                    m_joint.StiffenersPlateType);
        }
        /// <summary>
        /// Reached only when the web stiffener type is Doubler, and WebStiffenerMaterial is
        /// dereferenced for Fy, so it must be set in that case. The positional order must match the
        /// constructor.
        /// </summary>
        DoublerWebPlatesInfo CreateWebDoublerPlatesInfo()
        {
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
                    m_joint.WebStiffenerPlateType);
        }

        /// <summary>
        /// Used only for the Diagonal web stiffener type. Dimensions, Fy and Fexx come from the
        /// joint's DiagonalStiffenerInfo. The weld type, full-length flag, weld length and plate
        /// type come from the shared WebStiffener properties that the doubler plates also use.
        /// </summary>
        DiagonalStiffenersInfo CreateDiagonalStiffenerInfo()
        {
            return new DiagonalStiffenersInfo(
                  m_joint.DiagonalStiffenerInfo.Thickness,
                  m_joint.DiagonalStiffenerInfo.Width,
                  m_joint.DiagonalStiffenerInfo.Length,
                  m_joint.DiagonalStiffenerInfo.WeldSize,
                  m_joint.DiagonalStiffenerInfo.MaterialFy,
                  m_joint.DiagonalStiffenerInfo.CornerClipLength,
                  m_joint.DiagonalStiffenerInfo.SlopeAngle,
                  m_joint.DiagonalStiffenerInfo.WeldFexx,
                  m_joint.WebStiffenerWeldType,
                  m_joint.WebShearStiffenerWeldedFullLength,
                  m_joint.WebStiffenerWeldLength,
                  m_joint.WebStiffenerPlateType
            );
        }

        /// <summary>
        /// Each call builds a new instance, so the panel zone designer and every stiffener designer
        /// get separate objects holding the same values. The flange weld type is passed for two
        /// slots, like the weld size. The column flange doubler slot is always given None, with
        /// zero, null and zero companions and the Plate component type.
        /// </summary>
        ColumnPanelZoneInfo CreateColumnPanelZoneInfo()
        {
            return new ColumnPanelZoneInfo(
                  m_joint.SupportSection,
                  m_joint.BeamSection,
                  m_joint.SupportMaterial,
                  m_joint.BeamMaterial,
                  m_joint.BeamFlangeWeldSize,
                  m_joint.BeamFlangeWeldSize,// flange weld size is used for the web as well
                  m_joint.TransverseStiffenersLocation,
                  m_joint.WebPanelZoneStiffenersType,
                  m_joint.BeamFlangePosition,
                  m_joint.SupportFlangePosition,
                  m_joint.IsColumnEnd,
                  m_joint.BeamConnectorType,
                  m_joint.BeamFlangeWeldType,
                  m_joint.BeamFlangeWeldType,
                  m_joint.BeamWebWeldType,
                  m_joint.ColumnEndDistance,
                  SteelFrameConnectionElements.ColumnFlangeDoublerLocation.None,
                  0,
                  null,
                  0,
                  0,
                  SteelFrameConnectionElements.PlateComponentType.Plate,
                  m_joint.HasOppositeBeam,
                  m_joint.SlopeAngle,
                  m_joint.RightArm,
                  m_joint.LeftArm
            );
        }

        /// <summary>
        /// The design code object serves as the material factor source. The beam connector type is
        /// passed here as well as inside the panel zone info.
        /// </summary>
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

        /// <summary>
        /// Unlike the transverse and diagonal stiffener designers, this one receives no design
        /// loads.
        /// </summary>
        DoublerWebPlatesDesign CreateSupplementaryWebPlatesDesigner()
        {
            return new DoublerWebPlatesDesign(
                m_designer,
                m_designCode,
                CreateColumnPanelZoneInfo(),
                CreateWebDoublerPlatesInfo()
            );
        }

        DiagonalStiffenersDesign CreateDiagonalStiffenerDesigner()
        {
            return new DiagonalStiffenersDesign(
                  m_designLoads,
                  m_designer,
                  m_designCode,
                  CreateDiagonalStiffenerInfo(),
                  CreateColumnPanelZoneInfo());
        }

        /// <summary>
        /// Transverse stiffeners are added whenever their location is not None, independently of
        /// the web stiffeners. The Doubler and Diagonal checks test the same
        /// WebPanelZoneStiffenersType, so at most one of those two sub-designers is attached. For
        /// any other type, neither is attached.
        /// </summary>
        ColumnPanelZoneDesign CreateColumnPanelZoneDesigner()
        {
            ColumnPanelZoneDesign designer = new ColumnPanelZoneDesign(
                  loads: m_designLoads,
                  designer: m_designer,
                  materialFactor: m_designCode,
                  panelZoneInfo: CreateColumnPanelZoneInfo());
            if (m_joint.TransverseStiffenersLocation != SteelFrameConnectionElements.TransverseStiffenerLocation.None)
            {
                designer.TransverseStiffenersDesigner = CreateTransverseStiffenerDesigner();
            }
            if (m_joint.WebPanelZoneStiffenersType == SteelFrameConnectionElements.WebStiffenerType.Doubler)
            {
                designer.SupplementaryWebPlatesDesigner = CreateSupplementaryWebPlatesDesigner();
            }
            if(m_joint.WebPanelZoneStiffenersType == SteelFrameConnectionElements.WebStiffenerType.Diagonal)
            {
                designer.DiagonalStiffenersDesigner = CreateDiagonalStiffenerDesigner();
            }
            return designer;
        }

        /// <summary>
        /// Carries the joint's current flange and web weld sizes as starting values. CreateDesigner
        /// calls this twice, so the main design and the panel zone designer get separate instances.
        /// </summary>
        WeldedBeamToColumnOptimizableDesignInfo CreateOptimizableParameters()
        {
            return new WeldedBeamToColumnOptimizableDesignInfo(
                  flangeWeldSize: m_joint.BeamFlangeWeldSize,
                  webWeldSize: m_joint.BeamWebWeldSize);
        }

        public WeldedBeamToColumnBuilder(DWJoint joint, MemberDesignMomentConnectionLoadsNZS designLoads, ConnectionDesigner designer, SteelFrameConnectionOptimizer optimizer, DesignCodeNZS designCode, DesignParametersNZS designParameters, int location)
        {
            m_joint = joint;
            m_designLoads = designLoads;
            m_designer = designer;
            m_optimizer = optimizer;

            m_designCode = designCode;
            m_location = location;
        }

        public WeldedBeamToColumnDesign CreateDesigner()
        {
            WeldedBeamToColumnDesign designer = new WeldedBeamToColumnDesign(
                      m_designer,
                      m_optimizer,
                      m_designCode,
                      m_designLoads,
                      CreateOptimizableParameters(),
                      CreateBeamDesignInfo(),
                      CreateSupportingMemberDesignInfo(),
                      m_joint.SupportPositionType,
                      m_location);
            // Fexx is read from the weld only for full penetration welds. For other weld types,
            // the assign methods are not called.
            if(m_joint.BeamFlangeWeldType == SteelFrameConnectionElements.WeldTypeDraw.FullPenetration)
            {
                designer.AssignFlangeWeldStrength(m_joint.BeamFlangeWeld.Fexx);
            }
            if(m_joint.BeamWebWeldType == SteelFrameConnectionElements.WeldTypeDraw.FullPenetration)
            {
                designer.AssignWebWeldStrength(m_joint.BeamWebWeld.Fexx);
            }
            // Kept in this order: the panel zone designer is attached before the next call, which
            // passes the optimizable weld sizes on to the column panel designer.
            designer.ColumnPanelZoneDesigner = CreateColumnPanelZoneDesigner();
            designer.AssignWeldOptimizableParametersToColumnPanelDesigner(CreateOptimizableParameters());

            // Uses += so handlers already registered on the design stay in place. The closure
            // writes the design's final flange and web weld sizes back to the joint.
            designer.AfterOptimization += delegate ()
            {
                m_joint.BeamFlangeWeldSize = designer.FlangeWeldSize;
                m_joint.BeamWebWeldSize = designer.WebWeldSize;
            };
            return designer;
        }

    }
}
