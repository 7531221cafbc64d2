/*
 * Builds a MomentEndPlateDesign from a BoltedEndPlateJoint. CreateDesigner gathers plate,
 * bolt-row, weld, haunch and stiffener data into one MomentEndPlateInfo, then adds beam and column
 * infos and attaches a column panel-zone designer. It also sets a callback that copies optimized
 * gauge, inner bolt rows, weld sizes, plate thickness and extension lengths back onto the joint.
 * The joint is shared state: it is read when the designer is built and written when optimization
 * ends.
 */
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ISConnectionDesign.IS800_07.Design.ColumnPanelZone;
using ISConnectionDesign.IS800_07.Design.MomentEndPlate;
using ISConnectionDesign.IS800_07.Design.MomentEndPlate.Infos;
using ISConnectionDesign.IS800_07.DesignCode;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Optimization;
using ISConnectionDesign.Loads;
using SteelFrameConnectionElements.Design;

namespace ISConnectionDesign.Builders
{
    /// <summary>
    /// Holds references only; each CreateDesigner call builds a new designer from the joint's
    /// values at that moment.
    /// </summary>
    public class MomentEndPlateDesignerBuilder
    {
        private readonly BoltedEndPlateJoint m_joint;
        private readonly DesignCodeIS m_designCode;
        private readonly SupportBeamDesignLoadsMomentConnectionsIS m_loads;
        private readonly ConnectionDesigner m_designer;
        private readonly SteelFrameConnectionOptimizer m_optimizer;
        private readonly DesignParametersIS m_designParameters;
        /// <summary>
        /// A haunched beam uses the full haunch. Otherwise the mini haunch is used, with the final
        /// depth fixed at 0.
        /// </summary>
        private HaunchInfo CreateHaunchInfo()
        {
            if (m_joint.BeamType == MemberSectionType.Haunched)
            {
                return new HaunchInfo(m_joint.HaunchSection,m_joint.BeamMaterial, m_joint.HaunchInitialDepth,m_joint.HaunchFinalDepth, 
                    m_joint.HaunchLength, m_joint.SlopeAngle);
            }
            return new HaunchInfo(m_joint.MiniHaunchSection,m_joint.BeamMaterial,m_joint.MiniHaunchInitialDepth,
                0, m_joint.MiniHaunchLength, m_joint.SlopeAngle);
        }

        private MomentEndPlateInfo CreateMomentEndPlateInfo()
        {
            // The four BoltsRowsInfo groups are outer top, inner top, outer bottom and inner
            // bottom. Each is built from a row count, a distance from the beam flange and a
            // vertical spacing. Their position in the argument list alone decides which group is
            // which.
            var momentEndPlateInfo =
                new MomentEndPlateInfo(m_joint.Material, m_joint.SupportSpaH, m_joint.PlateWidth,
                    m_joint.PlateThickness, m_joint.BoltsSupport, m_joint.BoltColumns,
                    m_joint.PlateHoleType, m_joint.PlateVertSlot, m_joint.PlateLeV, m_joint.FlushExtensionDistance,
                    m_joint.BottomFlushExtensionDistance,
                    m_joint.BeamTopFlangeWeldType, m_joint.BeamBottomFlangeWeldType, m_joint.BeamTopFlangeWeldSize,
                    m_joint.BeamBottomFlangeWeldSize, m_joint.BeamWebWeldSize,
                    m_joint.BeamWebWeld.Fexx, m_joint.BeamTopFlangeWeld.Fexx, m_joint.BeamBottomFlangeWeld.Fexx,
                    new BoltsRowsInfo(m_joint.OuterTopBoltNRow, m_joint.OuterTopBoltBeamFlangeDistance, m_joint.OuterTopBoltSpaV), new BoltsRowsInfo(m_joint.InnerTopBoltRow, m_joint.InnerTopBoltBeamFlangeDistance, m_joint.InnerTopBoltSpaV),
                    new BoltsRowsInfo(m_joint.OuterBottomBoltNRow, m_joint.OuterBottomBeamFlangeDistance, m_joint.OuterBottomBoltSpaV), new BoltsRowsInfo(m_joint.InnerBottomBoltRow ,m_joint.InnerBottomBoltBeamFlangeDistance, m_joint.InnerBottomBoltSpaV),
                    m_joint.BEPlateType, m_joint.DoublerLocation, m_joint.TransverseStiffenersLocation);
            // Haunch bolt rows are added only for a haunched beam, or for a prismatic beam with the
            // mini haunch switched on. Any other beam type never gets haunch data.
            if (m_joint.BeamType == MemberSectionType.Haunched || (m_joint.BeamType == MemberSectionType.Prismatic && m_joint.IncludeMiniHaunch))
            {
                // The haunch bolt groups are passed inner before outer, the reverse of the top and
                // bottom groups above.
                momentEndPlateInfo.AssignHaunchInfo(CreateHaunchInfo(),new BoltsRowsInfo(m_joint.InnerHaunchBoltRow, m_joint.InnerHaunchBoltBeamFlangeDistance, m_joint.InnerHaunchBoltSpaV),
                    new BoltsRowsInfo(m_joint.OuterHaunchBoltNRow, m_joint.OuterHaunchBoltBeamFlangeDistance, m_joint.OuterHaunchBoltSpaV));
            }
            if (m_joint.TransverseStiffenersLocation != TransverseStiffenerLocation.None)
            {
                // The fields match CreateTransverseStiffenerInfo, built inline here, so the plate
                // info carries the same stiffener data that the panel zone designer receives under
                // the same condition.
                momentEndPlateInfo.AssignTransverseStiffener( new TransverseStiffenerInfo(m_joint.TransverseStiffenersLocation, m_joint.StiffenersMaterial, m_joint.IsStiffenersFullDepth,
                    m_joint.StiffenersTp, m_joint.TransStiffenerLength,
                    m_joint.StiffenersWidth, m_joint.StiffenersCornerClipWidth, m_joint.StiffenersMaterial.Fy, m_joint.StiffenersMaterial.Fu,
                    m_joint.StiffenersWeldSize, m_joint.StiffenerWeldType));
            }
            return momentEndPlateInfo;
        }

        private BeamInfo CreateBeamDesignInfo() => 
            new BeamInfo(m_joint.BeamSection, m_joint.BeamMaterial, m_joint.SlopeAngle, m_joint.BeamFlangePosition);

        /// <summary>
        /// The connector side is fixed to Right whatever the joint settings are.
        /// </summary>
        private ColumnDesignInfo CreateColumnDesignInfo() =>
            new ColumnDesignInfo(m_joint.SupportSection, m_joint.SupportMaterial, m_joint.SupportHoleType, m_joint.SupportVertSlot, m_joint.ColumnFlangePosition, ConnectorPosition.Right);

        private TransverseStiffenerInfo CreateTransverseStiffenerInfo() =>
            new TransverseStiffenerInfo(m_joint.TransverseStiffenersLocation, m_joint.StiffenersMaterial, m_joint.IsStiffenersFullDepth,
                m_joint.StiffenersTp, m_joint.TransStiffenerLength,
                m_joint.StiffenersWidth, m_joint.StiffenersCornerClipWidth, m_joint.StiffenersMaterial.Fy, m_joint.StiffenersMaterial.Fu,
                m_joint.StiffenersWeldSize, m_joint.StiffenerWeldType);

        private DoublerPlatesInfo CreateDoublerPlatesInfo() => new DoublerPlatesInfo(m_joint.DoublerLocation, m_joint.DoublersFlush, m_joint.WebStiffenerTp,
            m_joint.PanelZoneStiffenerLength, m_joint.WebStiffenerWeldSize,
            m_joint.WebStiffenerMaterial.Fy);

        /// <summary>
        /// Unlike the flange-angle builder, this passes the joint's flange weld sizes and end plate
        /// thickness, so changing those joint values changes the panel zone input.
        /// </summary>
        private ColumnPanelZoneInfo CreateColumnPanelZoneInfo() =>
            new ColumnPanelZoneInfo(m_joint.SupportSection, m_joint.BeamSection, m_joint.SupportMaterial, m_joint.BeamMaterial, 
                m_joint.SupportSpaH, m_joint.BeamTopFlangeWeldSize, m_joint.BeamBottomFlangeWeldSize, m_joint.PlateThickness,
                m_joint.TransverseStiffenersLocation, m_joint.WebPanelZoneStiffenersType, m_joint.BeamFlangePosition, m_joint.ColumnFlangePosition);

        /// <summary>
        /// Builds its own ColumnPanelZoneInfo, separate from the one the panel zone designer holds,
        /// though both come from the same joint values.
        /// </summary>
        private TransverseStiffenerDesign CreateTransverseStiffenerDesigner()
        {
            TransverseStiffenerInfo stiffenerInfo = CreateTransverseStiffenerInfo();
            return new TransverseStiffenerDesign(m_loads, m_designer, m_designCode, stiffenerInfo,
                CreateColumnPanelZoneInfo());
        }

        private DoublerPlatesDesign CreateSupplementaryWebPlatesDesigner()
        {
            DoublerPlatesInfo panelStiffenerInfo = CreateDoublerPlatesInfo();
            ColumnPanelZoneInfo panelZoneInfo = CreateColumnPanelZoneInfo();
            DoublerPlatesDesign supplementaryWeb =
                new DoublerPlatesDesign(m_designer, m_designCode, panelZoneInfo, panelStiffenerInfo);
            return supplementaryWeb;
        }

        /// <summary>
        /// Transverse stiffeners are attached only when a location is set. Doubler and Both add web
        /// plates; Continuity and None add nothing, and values outside the switch fall
        /// through without error.
        /// </summary>
        private ColumnPanelZoneDesign CreateColumnPanelZoneDesigner()
        {
            ColumnPanelZoneDesign panelZone = new ColumnPanelZoneDesign(m_loads,
                m_designer, m_designCode, CreateColumnPanelZoneInfo(), 0);
            if (m_joint.TransverseStiffenersLocation != TransverseStiffenerLocation.None)
            {
                panelZone.TransverseStiffenersDesigner = CreateTransverseStiffenerDesigner();
            }
            switch (m_joint.WebPanelZoneStiffenersType)
            {
                case WebStiffenerType.Doubler:
                {
                    panelZone.SupplementaryWebPlatesDesigner = CreateSupplementaryWebPlatesDesigner();
                } break;
                case WebStiffenerType.Continuity:
                    break;
                case WebStiffenerType.Both:
                    panelZone.SupplementaryWebPlatesDesigner = CreateSupplementaryWebPlatesDesigner();
                    break;
                case WebStiffenerType.None:
                    break;
            }

            return panelZone;
        }



        /// <summary>
        /// Stores references only; the joint is first read when CreateDesigner runs.
        /// </summary>
        public MomentEndPlateDesignerBuilder(BoltedEndPlateJoint joint, DesignCodeIS designCodeEN, SupportBeamDesignLoadsMomentConnectionsIS loads,
            ConnectionDesigner designer,
            SteelFrameConnectionOptimizer optimizer,
          DesignParametersIS designParameters)
        {
            m_joint = joint;
            m_designCode = designCodeEN;
            m_loads = loads;
            m_designer = designer;
            m_optimizer = optimizer;
            m_designParameters = designParameters;
        }

        public IDesign CreateDesigner()
        {
            // The slip-resistance flag is read from the design parameters at this call; every
            // other input comes from the joint through the Create helpers.
            MomentEndPlateDesign design = new MomentEndPlateDesign(m_loads, m_designCode, m_designer, m_optimizer, CreateMomentEndPlateInfo(), 
                CreateBeamDesignInfo(), m_designParameters.ConsiderSlipResistanceAtSupport, 0);
            design.AddColumnInfo(CreateColumnDesignInfo());
            // Plain assignment replaces any callback already set on the design instead of adding
            // to it. When the callback runs, it writes the optimized gauge, inner top and bottom
            // bolt counts, web and flange weld sizes and plate thickness back onto the joint.
            design.AfterOptimization = (() =>
            {
                m_joint.SupportSpaH = design.Gauge;
                m_joint.InnerTopBoltRow = design.InternalBoltsTopCount;
                m_joint.InnerBottomBoltRow = design.InternalBoltsBottomCount;
                m_joint.BeamWebWeldSize = design.Beamsw;
                m_joint.BeamTopFlangeWeldSize = design.BeamsfTop;
                m_joint.BeamBottomFlangeWeldSize = design.BeamsfBottom;
                m_joint.PlateThickness = design.EndPlateThickness;
                // Extension lengths are copied back only for plate types other than FlushBolted; a
                // flush-bolted joint keeps its own extension distances.
                if (m_joint.BEPlateType != ExtendedPlateConfiguration.FlushBolted)
                {
                    m_joint.FlushExtensionDistance = design.FlushExtensionLength;
                    m_joint.BottomFlushExtensionDistance = design.BottomFlushExtensionLength;
                }
            });
            // The panel zone info is built from the joint's plate thickness and weld sizes now,
            // before the optimization callback can write new values onto the joint.
            design.ColumnPanelZoneDesigner = CreateColumnPanelZoneDesigner();
            return design;
        }
    }
}
