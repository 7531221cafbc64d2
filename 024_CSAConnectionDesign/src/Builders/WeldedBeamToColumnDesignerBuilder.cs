/*
 * Builds a WeldedBeamToColumnDesign from a DWJoint and, when the beam frames into a column flange,
 * attaches a column panel zone designer. That designer gets whichever transverse-stiffener,
 * doubler-plate or diagonal-stiffener sub-designers the joint calls for. CreateDesigner is the
 * entry point, and each private factory reads joint fields into a fresh info object.
 * CreateColumnPanelZoneInfo runs again for every panel designer and sub-designer, so each receives
 * its own info object drawn from the same joint values. After optimization, a handler writes the
 * chosen flange and web weld sizes back into the joint.
 */
using CSAConnectionDesign.CSAS16_2014.Design.ColumnPanel;
using CSAConnectionDesign.CSAS16_2014.Design.WeldedBeamToColumn;
using CSAConnectionDesign.CSAS16_2014.DesignCode;
using CSAConnectionDesign.Loads;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Optimization;

namespace CSAConnectionDesign.Builders
{
    internal class WeldedBeamToColumnDesignerBuilder
    {
        readonly DesignCodeCSA m_designCode;
        readonly ConnectionDesigner m_designer;
        readonly DesignParametersCSA m_designParameters;
        readonly SteelFrameConnectionOptimizer m_optimizer;
        readonly IDesignLoadsMomentConnectionsCSA m_designLoads;
        readonly DWJoint m_joint;
        int m_location;


        /// <summary>
        /// Beam geometry, including skew, slope and horizontal eccentricity, is taken directly from
        /// the joint together with the beam section, material and flange position.
        /// </summary>
        BeamDesignInfo CreateBeamDesignInfo()
        {
            return new BeamDesignInfo(m_joint.BeamSection,
                                      m_joint.BeamMaterial,
                                      m_joint.SkewAngle,
                                      m_joint.SlopeAngle,
                                      m_joint.HorizontalEccentricity,
                                      m_joint.BeamFlangePosition);
        }

        SupportingMemberDesignInfo CreateSupportingMemberDesignInfo()
        {
            return new SupportingMemberDesignInfo(m_joint.SupportSection,
                                                   m_joint.SupportMaterial,
                                                   m_joint.SupportPositionType,
                                                   m_joint.SupportFlangePosition);
        }

        /// <summary>
        /// Weld metal strength comes from StiffenersWeld.Fexx, while the weld size comes from the
        /// separate StiffenersWeldSize field, so the two can be changed independently on the joint.
        /// </summary>
        TransverseStiffenersInfo CreateTransverseStiffenerInfo()
        {
            return new TransverseStiffenersInfo(m_joint.TransverseStiffenersLocation,
                                                  m_joint.IsStiffenersFullDepth,
                                                  m_joint.StiffenersTp,
                                                  m_joint.StiffenersWidth,
                                                  m_joint.TransStiffenerLength,
                                                  m_joint.StiffenersWeldSize,
                                                  m_joint.StiffenersWeld.Fexx,
                                                  m_joint.StiffenerWeldType,
                                                  m_joint.StiffenersCornerClipWidth,
                                                  m_joint.StiffenersMaterial);
        }

        /// <summary>
        /// Doubler plates read the web stiffener thickness, weld size and material. Only the
        /// material's Fy is passed, not the material itself.
        /// </summary>
        DoublerWebPlatesInfo CreateWebDoublerPlatesInfo()
        {
            return new DoublerWebPlatesInfo(m_joint.DoublerLocation,
                                             m_joint.DoublersFlush,
                                             m_joint.WebStiffenerTp,
                                             m_joint.PanelZoneStiffenerLength,
                                             m_joint.WebStiffenerWeldSize,
                                             m_joint.WebStiffenerMaterial.Fy);
        }

        /// <summary>
        /// Thickness, weld size and Fy are the same web stiffener fields that
        /// CreateWebDoublerPlatesInfo reads, so doublers and diagonal stiffeners share those joint
        /// values.
        /// </summary>
        DiagonalStiffenersInfo CreateDiagonalStiffenerInfo()
        {
            return new DiagonalStiffenersInfo(m_joint.WebStiffenerTp,
                                                m_joint.WebStiffenerWidth,
                                                m_joint.DiagonalStiffenerLength,
                                                m_joint.WebStiffenerWeldSize,
                                                m_joint.WebStiffenerMaterial.Fy,
                                                m_joint.WebStiffenerCornerClipLength,
                                                m_joint.DiagonalStiffenerSlopeAngle,
                                                m_joint.WebStiffenerWeld.Fexx,
                                                m_joint.WebStiffenerWeldType,
                                                m_joint.WebShearStiffenerWeldedFullLength,
                                                m_joint.WebStiffenerWeldLength);
        }

        /// <summary>
        /// Panel zone data for this directly welded connection. The connector type is fixed to
        /// MomentConnectorTypes.DirectlyWelded. The beam flange weld type and size fill two
        /// argument pairs, and ColumnEndDistance fills two positions. One argument is null and two
        /// are 0. The doubler flag is derived from WebPanelZoneStiffenersType, and the seismic
        /// provisions come from the design parameters rather than the joint.
        /// </summary>
        ColumnPanelZoneInfo CreateColumnPanelZoneInfo()
        {
            return new ColumnPanelZoneInfo(m_joint.BeamSection,
                                            m_joint.BeamMaterial, 
                                            m_joint.SupportSection, 
                                            m_joint.SupportMaterial,
                                            m_joint.IsColumnEnd,
                                            m_joint.ColumnEndDistance,
                                            m_joint.BeamFlangeWeldType,
                                            m_joint.BeamFlangeWeldSize,
                                            m_joint.BeamFlangeWeldType, 
                                            m_joint.BeamFlangeWeldSize, 
                                            m_joint.WebStiffenerWeldType, 
                                            m_joint.WebStiffenerWeldSize, 
                                            m_joint.LeftBeamConnectorWeldSize,
                                            m_joint.TransverseStiffenersLocation,
                                            m_joint.WebPanelZoneStiffenersType,
                                            m_joint.BeamFlangePosition,
                                            m_joint.SupportFlangePosition,
                                            m_joint.HasOppositeBeam, 
                                            m_joint.SlopeAngle, 
                                            m_joint.RightArm, 
                                            m_joint.LeftArm, 
                                            MomentConnectorTypes.DirectlyWelded,
                                            m_joint.LeftBeamConnectorType, 
                                            null, 
                                            m_joint.ColumnEndDistance,
                                            m_joint.WebPanelZoneStiffenersType == WebStiffenerType.Doubler,
                                            m_joint.WebStiffenerTp,
                                            0,
                                            0,
                                            m_joint.LeftConnectorThickness,
                                            m_designParameters.SeismicProvisions);
        }

        /// <summary>
        /// The transverse stiffener designer takes the design loads along with its own info, a
        /// fresh panel zone info and the joint's BeamConnectorType.
        /// </summary>
        TransverseStiffenersDesign CreateTransverseStiffenerDesigner()
        {
            return new TransverseStiffenersDesign(m_designLoads, 
                                                   m_designer, 
                                                   m_designCode,
                                                   CreateTransverseStiffenerInfo(), 
                                                   CreateColumnPanelZoneInfo(), 
                                                   m_joint.BeamConnectorType);
        }

        /// <summary>
        /// Unlike the transverse and diagonal designers, the doubler plate designer is built
        /// without design loads.
        /// </summary>
        DoublerWebPlatesDesign CreateSupplementaryWebPlatesDesigner()
        {
            return new DoublerWebPlatesDesign(m_designer, 
                                               m_designCode, 
                                               CreateColumnPanelZoneInfo(),
                                               CreateWebDoublerPlatesInfo());
        }

        DiagonalStiffenersDesign CreateDiagonalStiffenerDesigner()
        {
            return new DiagonalStiffenersDesign(m_designLoads, 
                                                 m_designer, 
                                                 m_designCode, 
                                                 CreateDiagonalStiffenerInfo(), 
                                                 CreateColumnPanelZoneInfo());
        }

        /// <summary>
        /// Each sub-designer is attached only when the joint asks for it; otherwise its property is
        /// not assigned here. Any TransverseStiffenersLocation other than None adds transverse
        /// stiffeners regardless of the web type. WebPanelZoneStiffenersType holds one value, so at
        /// most one of doubler plates or diagonal stiffeners is attached. For example, Doubler with
        /// location None yields only a doubler designer.
        /// </summary>
        ColumnPanelZoneDesign CreateColumnPanelZoneDesigner()
        {
            ColumnPanelZoneDesign columnPanelZoneDesigner = new ColumnPanelZoneDesign(m_designLoads, 
                                                                                       m_designer, 
                                                                                       m_designCode,
                                                                                       CreateColumnPanelZoneInfo(),
                                                                                       0);
            if (m_joint.TransverseStiffenersLocation != TransverseStiffenerLocation.None)
            {
                columnPanelZoneDesigner.TransverseStiffenersDesigner = CreateTransverseStiffenerDesigner();
            }

            if (m_joint.WebPanelZoneStiffenersType == WebStiffenerType.Doubler)
            {
                columnPanelZoneDesigner.DoublerWebPlatesDesigner = CreateSupplementaryWebPlatesDesigner();
            }

            if (m_joint.WebPanelZoneStiffenersType == WebStiffenerType.Diagonal)
            {
                columnPanelZoneDesigner.DiagonalStiffenersDesigner = CreateDiagonalStiffenerDesigner();
            }

            return columnPanelZoneDesigner;
        }

        /// <summary>
        /// Seeds the optimizer with the joint's current flange and web weld sizes; these are the
        /// only two values AfterOptimization writes back.
        /// </summary>
        WeldedBeamToColumnOptimizableDesignInfo CreateOptimizableParameters()
        {
            return new WeldedBeamToColumnOptimizableDesignInfo(m_joint.BeamFlangeWeldSize, m_joint.BeamWebWeldSize);
        }

        /// <summary>
        /// Only stores references; the joint is first read when CreateDesigner runs.
        /// </summary>
        public WeldedBeamToColumnDesignerBuilder(DWJoint joint,
                                              IDesignLoadsMomentConnectionsCSA designLoads,
                                              ConnectionDesignFramework.Design.ConnectionDesigner designer,
                                              SteelFrameConnectionOptimizer optimizer,
                                              DesignCodeCSA designCode,
                                              DesignParametersCSA designParameters,
                                              int location)
        {

            m_joint = joint;
            m_designLoads = designLoads;
            m_designer = designer;
            m_optimizer = optimizer;
            m_designCode = designCode;
            m_designParameters = designParameters;
            m_location = location;
        }

        /// <summary>
        /// Creates the main designer, then configures it in order: weld strengths, the optional
        /// panel zone designer, and the write-back handler.
        /// </summary>
        public IDesign CreateDesigner()
        {
            WeldedBeamToColumnDesign weldedBeamToColumnDesign = new WeldedBeamToColumnDesign(m_designer,
                                                                                              m_optimizer,
                                                                                              m_designCode,
                                                                                              m_designLoads,
                                                                                              CreateOptimizableParameters(),
                                                                                              CreateBeamDesignInfo(),
                                                                                              CreateSupportingMemberDesignInfo(),
                                                                                              m_joint.SupportPositionType,
                                                                                              0);
            // Weld strength is assigned from the joint only for shop welds, and each weld is
            // checked on its own. With a ShopWeld flange and a web of another type, only the
            // flange strength is assigned by this builder.
            if (m_joint.BeamFlangeWeldType == WeldTypeDraw.ShopWeld)
            {
                weldedBeamToColumnDesign.AssignFlangeWeldStrength(m_joint.BeamFlangeWeld.Fexx);
            }
            if (m_joint.BeamWebWeldType == WeldTypeDraw.ShopWeld)
            {
                weldedBeamToColumnDesign.AssignWebWeldStrength(m_joint.BeamWebWeld.Fexx);
            }
            // Panel zone checks apply only to column-flange supports. The weld optimizable parameters are
            // passed too so the panel checks use the same weld sizes.
            if (m_joint.SupportPositionType == JointType.BeamToColumnFlange)
            {
                weldedBeamToColumnDesign.ColumnPanelZoneDesigner = CreateColumnPanelZoneDesigner();
                // CreateOptimizableParameters builds a new instance here, separate from the one
                // given to the WeldedBeamToColumnDesign constructor, from the same joint weld
                // sizes.
                weldedBeamToColumnDesign.AssignWeldOptimizableParametersToColumnPanelDesigner(CreateOptimizableParameters());
            }
            // The handler closes over the designer and copies the optimized flange and web weld
            // sizes into the joint. Weld types, strengths and panel zone fields on the joint are
            // left as they were.
            weldedBeamToColumnDesign.AfterOptimization += () =>
            {
                m_joint.BeamFlangeWeldSize = weldedBeamToColumnDesign.FlangeWeldSize;
                m_joint.BeamWebWeldSize = weldedBeamToColumnDesign.WebWeldSize;
            };
            return weldedBeamToColumnDesign;
        }

    }
}
