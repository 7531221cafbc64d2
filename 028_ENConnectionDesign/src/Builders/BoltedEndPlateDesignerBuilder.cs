/*
 * Builds a bolted end-plate beam-to-column designer from one joint object. Each private factory
 * copies a group of joint properties into an info object, and CreateDesigner passes the plate,
 * beam and column infos, together with the loads, design code, designer and optimizer, to a
 * BoltedEndPlateDesign. A callback on that designer writes the optimized gauge, inner bolt rows,
 * weld sizes and plate thickness back onto the same joint, plus the extension lengths for plate
 * types other than BoltedEndPlate. A column panel zone designer is then attached, carrying only
 * the stiffener designers that the joint's settings ask for.
 */
using ENConnectionDesign.EN1993_05.Design;
using ENConnectionDesign.EN1993_05.Design.BoltedEndPlate;
using ENConnectionDesign.EN1993_05.Design.Stiffeners;
using ENConnectionDesign.EN1993_05.DesignCode;
using ENConnectionDesign.Loads;

using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;

using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Optimization;

namespace ENConnectionDesign.Builders
{
    /// <summary>
    /// Connection Designer and Builder for a Beam to Column Connection with an Optional Stiffener.
    /// </summary>
    public class BoltedEndPlateDesignerBuilder
    {
        #region Properties

        /// <summary>
        /// The joint is both the source of every design input and the target that the optimization
        /// callback writes its results back to.
        /// </summary>
        private readonly BoltedEndPlateJoint m_joint;
        private readonly DesignCodeEN m_designCode;
        private readonly SupportBeamDesignLoadsMomentConnectionsEN m_loads;
        private readonly ConnectionDesigner m_designer;
        private readonly SteelFrameConnectionOptimizer m_optimizer;
        
        #endregion

        #region Public Methods
        
        /// <summary>
        /// Stores the references without checking them, so a null joint only fails later, when
        /// CreateDesigner first reads it.
        /// </summary>
        public BoltedEndPlateDesignerBuilder(BoltedEndPlateJoint Joint, DesignCodeEN DesignCodeEN, SupportBeamDesignLoadsMomentConnectionsEN Loads, ConnectionDesigner Designer, SteelFrameConnectionOptimizer Optimizer)
        {
            m_joint = Joint;
            m_designCode = DesignCodeEN;
            m_loads = Loads;
            m_designer = Designer;
            m_optimizer = Optimizer;
        }

        public IDesign CreateDesigner()
        {
            // The plate, beam and column infos are built from the joint's current values before
            // the designer exists, so the joint must be fully set up before this call.
            BoltedEndPlateDesign boltedEndPlateDesigner = new BoltedEndPlateDesign(m_loads, m_designer, m_optimizer, m_designCode, 0, CreateBoltedEndPlateInfo(), CreateBeamDesignInfo(), CreateColumnDesignInfo());
            // The delegate captures both the local designer and the builder's joint, so whatever
            // code invokes it overwrites the joint with the designer's current gauge, bolt counts,
            // weld sizes and thickness.
            boltedEndPlateDesigner.AfterOptimization = () =>
            {
                m_joint.SupportSpaH = boltedEndPlateDesigner.Gauge;
                m_joint.InnerTopBoltRow = boltedEndPlateDesigner.InternalBoltsTopCount;
                m_joint.InnerBottomBoltRow = boltedEndPlateDesigner.InternalBoltsBottomCount;
                m_joint.BeamWebWeldSize = boltedEndPlateDesigner.Beamsw;
                m_joint.BeamTopFlangeWeldSize = boltedEndPlateDesigner.BeamsfTop;
                m_joint.BeamBottomFlangeWeldSize = boltedEndPlateDesigner.BeamsfBottom;
                m_joint.PlateThickness = boltedEndPlateDesigner.EndPlateThickness;
                // For the BoltedEndPlate configuration the joint's extension distances are left
                // untouched; every other configuration receives both the top and bottom lengths
                // from the designer.
                if (m_joint.BEPlateType != ExtendedPlateConfiguration.BoltedEndPlate)
                {
                    m_joint.FlushExtensionDistance = boltedEndPlateDesigner.FlushExtensionLength;
                    m_joint.BottomFlushExtensionDistance = boltedEndPlateDesigner.BottomFlushExtensionLength;
                }
            };
            // The panel zone designer reads the joint here, before the callback has run, so it
            // sees the joint values from before optimization.
            boltedEndPlateDesigner.ColumnPanelZoneDesigner = CreateColumnPanelZoneDesigner();
            return boltedEndPlateDesigner;
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// A composition section uses the full haunch with its own final depth, while any other
        /// beam type gets the mini haunch with a final depth of 0. CreateBoltedEndPlateInfo calls
        /// this only for composition sections or for rolled sections that include a mini haunch.
        /// </summary>
        private HaunchInfo CreateHaunchInfo()
        {
            if (m_joint.BeamType == MemberSectionType.CompositionSection)
            {
                return new HaunchInfo(m_joint.HaunchSection, m_joint.BeamMaterial, m_joint.HaunchInitialDepth, m_joint.HaunchFinalDepth, m_joint.HaunchLength, m_joint.SlopeAngle);
            }

            return new HaunchInfo(m_joint.MiniHaunchSection, m_joint.BeamMaterial, m_joint.MiniHaunchInitialDepth, 0, m_joint.MiniHaunchLength, m_joint.SlopeAngle);
        }

        private BoltedEndPlateDesignInfo CreateBoltedEndPlateInfo()
        {
            // The four BoltsRowsInfo arguments are outer top, inner top, outer bottom and inner
            // bottom. Each group pairs a row count with a distance from the beam flange and a
            // vertical spacing.
            BoltedEndPlateDesignInfo plateInfo = new BoltedEndPlateDesignInfo(m_joint.Material, 
                                                                              m_joint.SupportSpaH, m_joint.PlateWidth, 
                                                                              m_joint.PlateThickness, m_joint.BoltsSupport, 
                                                                              m_joint.BoltColumns, m_joint.PlateHoleType, 
                                                                              m_joint.PlateVertSlot, m_joint.PlateLeV, 
                                                                              m_joint.FlushExtensionDistance, m_joint.BottomFlushExtensionDistance, 
                                                                              m_joint.BeamTopFlangeWeldType, m_joint.BeamBottomFlangeWeldType, 
                                                                              m_joint.BeamTopFlangeWeldSize, m_joint.BeamBottomFlangeWeldSize, 
                                                                              m_joint.BeamWebWeldSize, 
                                                                              new BoltsRowsInfo(m_joint.OuterTopBoltNRow, m_joint.OuterTopBoltBeamFlangeDistance, m_joint.OuterTopBoltSpaV),
                                                                              new BoltsRowsInfo(m_joint.InnerTopBoltRow, m_joint.InnerTopBoltBeamFlangeDistance, m_joint.InnerTopBoltSpaV),
                                                                              new BoltsRowsInfo(m_joint.OuterBottomBoltNRow, m_joint.OuterBottomBeamFlangeDistance, m_joint.OuterBottomBoltSpaV),
                                                                              new BoltsRowsInfo(m_joint.InnerBottomBoltRow, m_joint.InnerBottomBoltBeamFlangeDistance, m_joint.InnerBottomBoltSpaV),
                                                                              m_joint.BEPlateType, m_joint.DoublerLocation, m_joint.TransverseStiffenersLocation);
            // Composition sections always get haunch data, and rolled sections get it only when
            // IncludeMiniHaunch is set. Every other section type gets none. The haunch bolt rows
            // are passed inner first, then outer.
            if ((m_joint.BeamType == MemberSectionType.CompositionSection) || (m_joint.BeamType == MemberSectionType.RolledSection && m_joint.IncludeMiniHaunch))
            {
                plateInfo.AssignHaunchInfo(CreateHaunchInfo(), new BoltsRowsInfo(m_joint.InnerHaunchBoltRow, m_joint.InnerHaunchBoltBeamFlangeDistance, m_joint.InnerHaunchBoltSpaV), new BoltsRowsInfo(m_joint.OuterHaunchBoltNRow, m_joint.OuterHaunchBoltBeamFlangeDistance, m_joint.OuterHaunchBoltSpaV));
            }
            // Stiffener dimensions are attached only when a location is set, so a None location
            // leaves the plate info without stiffener data even if thickness or weld values exist
            // on the joint.
            if (m_joint.TransverseStiffenersLocation != TransverseStiffenerLocation.None)
            {
                plateInfo.AssignTransverseStiffener(new TransverseStiffenerInfo(m_joint.StiffenersTp, m_joint.TransStiffenerLength, m_joint.StiffenersWeldSize));
            }
            return plateInfo;
        }

        private BeamInfo CreateBeamDesignInfo()
        {
            // Beam slope and flange position travel with the section and material, so the beam
            // designer receives its orientation from the joint.
            return new BeamInfo(m_joint.BeamSection, m_joint.BeamMaterial, m_joint.SlopeAngle, m_joint.BeamFlangePosition);
        }

        private ColumnDesignInfo CreateColumnDesignInfo()
        {
            // The connector position is always Right here, whatever the joint holds.
            return new ColumnDesignInfo(m_joint.SupportSection, m_joint.SupportMaterial, m_joint.SupportHoleType, m_joint.SupportVertSlot, m_joint.ColumnFlangePosition, SteelFrameConnectionElements.ConnectorPosition.Right);
        }

        private TransverseStiffenersInfo CreateTransverseStiffenerInfo()
        {
            // Only the material's yield strength Fy is passed on, not the material itself.
            return new TransverseStiffenersInfo(m_joint.TransverseStiffenersLocation,
                                                m_joint.IsStiffenersFullDepth,
                                                m_joint.StiffenersTp, m_joint.StiffenersWidth, 
                                                m_joint.TransStiffenerLength, m_joint.StiffenersWeldSize,
                                                m_joint.StiffenersMaterial.Fy, m_joint.StiffenersCornerClipWidth);
        }

        private RibStiffenersInfo CreateRibStiffenerInfo()
        {
            // The five location flags are combined with the inner top bolt-row count, so the rib
            // layout depends on how many inner top rows the joint holds when this runs.
            RibStiffenerLocationInfo info = new RibStiffenerLocationInfo(m_joint.RibStiffenerLocation1, m_joint.RibStiffenerLocation2, m_joint.RibStiffenerLocation3, m_joint.RibStiffenerLocation4, m_joint.RibStiffenerLocation5, m_joint.InnerTopBoltRow);
            // The location info is built first and passed as the last argument; full-depth flag,
            // size, weld and yield strength come straight from the joint.
            return new RibStiffenersInfo(m_joint.IsRibStiffenersFullDepth, m_joint.RibStiffenersTp, 
                                         m_joint.RibStiffenersWidth, m_joint.RibStiffenersLength, m_joint.RibStiffenersWeldSize,
                                         m_joint.RibStiffenersMaterial.Fy, m_joint.RibStiffenersCornerClips, info);
        }

        private SupplementaryWebPlatesInfo CreateSupplementaryWebPlatesInfo()
        {
            // Doubler plates take their location, flush setting, thickness, length, weld size and
            // weld type from the joint's web-stiffener and panel-zone values, with the material
            // reduced to Fy.
            return new SupplementaryWebPlatesInfo(m_joint.DoublerLocation, m_joint.DoublersFlush, m_joint.WebStiffenerTp,
                                                        m_joint.PanelZoneStiffenerLength, m_joint.WebStiffenerWeldSize,
                                                        m_joint.WebStiffenerMaterial.Fy, m_joint.WebStiffenerWeldType);
        }

        private DiagonalStiffenersInfo CreateDiagonalStiffenerInfo()
        {
            // Diagonal stiffeners share the thickness, width, weld size, material and corner clip
            // of the joint's web-stiffener settings and add their own length and angle.
            return new DiagonalStiffenersInfo(m_joint.WebStiffenerTp, m_joint.WebStiffenerWidth, m_joint.DiagonalStiffenerLength,
                                              m_joint.WebStiffenerWeldSize, m_joint.WebStiffenerMaterial.Fy, m_joint.WebStiffenerCornerClipLength,
                                              m_joint.DiagonalStiffenerAngle);
        }

        private MorrisStiffenerInfo CreateMorrisStiffenerInfo()
        {
            // Morris stiffeners use the same shared web-stiffener values, plus the joint's
            // horizontal length and Morris angle.
            return new MorrisStiffenerInfo(m_joint.WebStiffenerTp, m_joint.WebStiffenerWidth, m_joint.MorrisStiffenerHorizontalLength,
                                           m_joint.MorrisStiffenerHorizontalLength, m_joint.WebStiffenerWeldSize, m_joint.WebStiffenerMaterial.Fy,
                                           m_joint.WebStiffenerCornerClipLength, m_joint.MorrisStiffenerAngle);
        }

        private ColumnPanelZoneInfo CreateColumnPanelZoneInfo()
        {
            // Each call builds a new panel zone info from the joint. Every stiffener designer
            // below therefore gets its own instance, filled with the joint values current at that
            // moment.
            return new ColumnPanelZoneInfo(m_joint.SupportSection, m_joint.BeamSection, m_joint.SupportMaterial,
                                            m_joint.BeamMaterial, m_joint.SupportSpaH, m_joint.BeamTopFlangeWeldSize, m_joint.BeamBottomFlangeWeldSize,
                                            m_joint.PlateThickness, m_joint.TransverseStiffenersLocation, m_joint.WebPanelZoneStiffenersType,
                                            m_joint.BeamFlangePosition, m_joint.ColumnFlangePosition);
        }

        private TransverseStiffenersDesign CreateTransverseStiffenerDesigner()
        {
            // Transverse, rib, diagonal and Morris designers all take the loads. The supplementary
            // web plates designer below is the only one built without them.
            return new TransverseStiffenersDesign(m_loads, m_designer, m_designCode, CreateTransverseStiffenerInfo(), CreateColumnPanelZoneInfo());
        }

        private RibStiffenerDesign CreateRibStiffenerDesigner()
        {
            return new RibStiffenerDesign(m_loads, m_designer, m_designCode, CreateColumnPanelZoneInfo(), CreateRibStiffenerInfo());
        }

        private SupplementaryWebPlatesDesign CreateSupplementaryWebPlatesDesigner()
        {
            // This designer is built only for the Doubler web stiffener type.
            return new SupplementaryWebPlatesDesign(m_designer, m_designCode, CreateColumnPanelZoneInfo(), CreateSupplementaryWebPlatesInfo());
        }

        private DiagonalStiffenersDesign CreateDiagonalStiffenerDesigner()
        {
            return new DiagonalStiffenersDesign(m_loads, m_designer, m_designCode, CreateDiagonalStiffenerInfo(), CreateColumnPanelZoneInfo());
        }

        private MorrisStiffenerDesign CreateMorrisStiffenerDesigner()
        {
            return new MorrisStiffenerDesign(m_loads, m_designer, m_designCode, CreateMorrisStiffenerInfo(), CreateColumnPanelZoneInfo());
        }

        private ColumnPanelZoneDesign CreateColumnPanelZoneDesigner()
        {
            // The panel zone designer starts with no stiffener designers; the checks below attach
            // each one only when the joint calls for it.
            ColumnPanelZoneDesign panelZoneDesigner = new ColumnPanelZoneDesign(m_loads, m_designer, m_designCode, CreateColumnPanelZoneInfo(), 0);

            // The same None test guards the stiffener info in CreateBoltedEndPlateInfo, so the
            // plate and panel-zone designs agree on whether transverse stiffeners exist.
            if (m_joint.TransverseStiffenersLocation != TransverseStiffenerLocation.None)
            {
                panelZoneDesigner.TransverseStiffenersDesigner = CreateTransverseStiffenerDesigner();
            }
            // One set flag among the five locations is enough to attach a rib designer.
            if (m_joint.RibStiffenerLocation1 || m_joint.RibStiffenerLocation2 || m_joint.RibStiffenerLocation3 || m_joint.RibStiffenerLocation4 || m_joint.RibStiffenerLocation5)
            {
                panelZoneDesigner.RibStiffenerDesigner = CreateRibStiffenerDesigner();
            }
            // At most one of the three web stiffener designers is attached. Any value other than
            // Doubler, Diagonal or Morris leaves all three unset, with no error.
            switch (m_joint.WebPanelZoneStiffenersType)
            {
                case WebStiffenerType.Doubler:
                    panelZoneDesigner.SupplementaryWebPlatesDesigner = CreateSupplementaryWebPlatesDesigner();
                    break;
                case WebStiffenerType.Diagonal:
                    panelZoneDesigner.DiagonalStiffenerDesigner = CreateDiagonalStiffenerDesigner();
                    break;
                case WebStiffenerType.Morris:
                    panelZoneDesigner.MorrisStiffenerDesigner = CreateMorrisStiffenerDesigner();
                    break;
            }
            return panelZoneDesigner;
        }
        #endregion
    }
}
