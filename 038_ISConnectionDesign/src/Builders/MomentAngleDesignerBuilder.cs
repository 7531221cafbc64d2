/*
 * Turns the settings of a FlangeAnglesJoint into the input objects a MomentAngleDesign needs, and
 * wires them into one designer. CreateDesigner is the only public entry point. It reads the joint
 * through the private Create helpers and attaches a column panel-zone designer whose stiffener and
 * doubler sub-designers depend on joint enums. It also registers a callback that writes the
 * optimized angle and beam-bolt values back onto the joint. The joint is shared state: it is read
 * when the designer is built and overwritten later by the callback.
 */
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Definitions.Elements;
using System;
using ISConnectionDesign.IS800_07.DesignCode;
using ISConnectionDesign.IS800_07.Design.ColumnPanelZone;
using ISConnectionDesign.IS800_07.Design.MomentAngle;
using ISConnectionDesign.Loads;
using SteelFrameConnectionElements.Definitions;
using SteelFrameConnectionElements.Optimization;
using SteelFrameConnectionElements.Design;

namespace ISConnectionDesign.Builders
{
    /// <summary>
    /// Holds references only; nothing is computed until CreateDesigner runs, so each call builds a
    /// new designer from the joint's values at that moment.
    /// </summary>
    class MomentAngleDesignerBuilder
    {
        private int m_location;
        private readonly DesignCodeIS m_designCode;
        private readonly FlangeAnglesJoint m_joint;
        private readonly ConnectionDesigner m_designer;
        private readonly DesignParametersIS m_designParameters;
        private readonly SteelFrameConnectionOptimizer m_optimizer;
        private readonly SupportBeamDesignLoadsMomentConnectionsIS m_designLoads;

        private RGeometricLimits CreateGeometricLimits()
        {
            // GetLimits fills six out values, which go unchanged and in the same order into
            // RGeometricLimits: left minimum and maximum, right minimum and maximum, then the left
            // and right limits.
            m_joint.GetLimits(out var widthBeamDisplacementMinLeft,
                out var widthBeamDisplacementMaxLeft,
                out var widthBeamDisplacementMinRight,
                out var widthBeamDisplacementMaxRight,
                out var leftLimit, out var rightLimit);
            return new RGeometricLimits(widthBeamDisplacementMinLeft, widthBeamDisplacementMaxLeft, widthBeamDisplacementMinRight, widthBeamDisplacementMaxRight, leftLimit, rightLimit);
        }

        private SectionIInfo GetBeamSectionInfo()
            => new SectionIInfo(m_joint.BeamSection, m_joint.BeamFlangePosition);

        private BeamDesignInfo CreateBeamDesignInfo() =>
            new BeamDesignInfo(GetBeamSectionInfo(), m_joint.BeamMaterial, m_joint.HorizontalEccentricity,
                m_joint.Setback);

        private MomentAngleBasicDesignInfo CreateMomentAngleDesignInfo() =>
            new MomentAngleBasicDesignInfo(m_joint.SeatAngleMaterial, m_joint.AngleShortSideOnBeam,
                m_joint.LengthHorizontal);

        private SupportDesignInfo CreateSupportDesignInfo() =>
            new SupportDesignInfo(m_joint.SupportSection, m_joint.SupportMaterial, m_joint.SupportFlangePosition);

        private BoltsInfo CreateBoltsInfo()
        {
            // Both bolt groups use a recalculated horizontal edge distance instead of a stored
            // joint value, so the edge distance follows the angle length, column count and spacing
            // in force when this runs.
            var boltSupportInfo = new BoltGroupDesignInfo(m_joint.SupportBolts.Diameter, m_joint.SupportBolts.Area,
                m_joint.SupportBoltsSpaV, m_joint.SupportBoltsSpaH, m_joint.AngleSupportBoltsLeV,
                RecalculatedAngleSupportLeH(), m_joint.SupportBolts.Grade);
            var boltBeamInfo = new BoltGroupDesignInfo(m_joint.BeamBolts.Diameter, m_joint.BeamBolts.Area,
                m_joint.BeamBoltsSpaV, m_joint.BeamBoltsSpaH, m_joint.AngleBeamBoltsLeV,
                RecalculatedAngleBeamLeH(), m_joint.BeamBolts.Grade);
            var boltHoleInfoAngleSupport = new BoltHoleInfo(m_joint.AngleSupportBoltsHoleType,
                m_joint.AngleSupportBoltsVertSlot);
            var boltHoleInfoAngleBeam = new BoltHoleInfo(m_joint.AngleBeamBoltsHoleType,
                m_joint.AngleBeamBoltsVertSlot);
            var boltHoleInfoSupport = new BoltHoleInfo(m_joint.SupportBoltsHoleType, m_joint.SupportBoltsVertSlot);
            var boltHoleInfoBeam = new BoltHoleInfo(m_joint.BeamBoltsHoleType, m_joint.BeamBoltsVertSlot);
            // The hole infos are passed in angle-support, support, angle-beam, beam order, which
            // differs from the order they are created above; swapping two arguments would pair a
            // hole type with the wrong plate.
            return new BoltsInfo(boltSupportInfo, boltBeamInfo, boltHoleInfoAngleSupport, boltHoleInfoSupport, boltHoleInfoAngleBeam, boltHoleInfoBeam);
        }

        private TransverseStiffenerInfo CreateTransverseStiffenerInfo() =>
            new TransverseStiffenerInfo(m_joint.TransverseStiffenersLocation, m_joint.StiffenersMaterial, m_joint.IsStiffenersFullDepth,
                m_joint.StiffenersTp, m_joint.TransStiffenerLength,
                m_joint.StiffenersWidth, m_joint.StiffenersCornerClipWidth, m_joint.StiffenersMaterial.Fy, m_joint.StiffenersMaterial.Fu,
                m_joint.StiffenersWeldSize, m_joint.StiffenerWeldType);

        private ISConnectionDesign.IS800_07.Design.ColumnPanelZone.DoublerPlatesInfo
            CreateDoublerPlatesInfo() => new DoublerPlatesInfo(m_joint.DoublerLocation, m_joint.DoublersFlush, m_joint.WebStiffenerTp,
                m_joint.PanelZoneStiffenerLength, m_joint.WebStiffenerWeldSize,
                m_joint.WebStiffenerMaterial.Fy);

        /// <summary>
        /// Zero goes into the two slots that the end-plate builder fills with the top and bottom
        /// flange weld sizes. The seat angle thickness goes where that builder passes the plate
        /// thickness.
        /// </summary>
        private ColumnPanelZoneInfo CreateColumnPanelZoneInfo() =>
            new ColumnPanelZoneInfo(m_joint.SupportSection, m_joint.BeamSection, m_joint.SupportMaterial, m_joint.BeamMaterial, 
                m_joint.SupportBoltsSpaH, 0, 0, m_joint.SeatAngleSection.T,
                m_joint.TransverseStiffenersLocation, m_joint.WebPanelZoneStiffenersType, m_joint.BeamFlangePosition, m_joint.SupportFlangePosition);

        private OptimizableDesignInfo CreateOptimizableDesignInfo() => 
            new OptimizableDesignInfo(m_joint.SeatAngleSection, m_joint.SupportBoltsNcol, m_joint.SupportBoltsNrow, m_joint.BeamBoltsNcol, m_joint.BeamBoltsNrow);

        /// <summary>
        /// Centres the bolt columns along the angle by splitting the length left over after the
        /// column spans evenly between the two ends. Example: length 150 with 2 columns at 60
        /// spacing gives (150 - 60) / 2 = 45; a single column gives 150 / 2 = 75.
        /// </summary>
        private double RecalculatedAngleSupportLeH() => (m_joint.LengthHorizontal -
                                                         (m_joint.SupportBoltsNcol - 1) * m_joint.SupportBoltsSpaH) / 2;

        /// <summary>
        /// Same centring for the beam-leg bolts, using the beam bolt column count and horizontal
        /// spacing.
        /// </summary>
        private double RecalculatedAngleBeamLeH() => (m_joint.LengthHorizontal -
                                                         (m_joint.BeamBoltsNcol - 1) * m_joint.BeamBoltsSpaH) / 2;

        /// <summary>
        /// Builds its own ColumnPanelZoneInfo, so the stiffener designer and the panel zone
        /// designer hold separate info objects made from the same joint values.
        /// </summary>
        private TransverseStiffenerDesign CreateTransverseStiffenerDesigner()
        {
            TransverseStiffenerInfo stiffenerInfo = CreateTransverseStiffenerInfo();
            return new TransverseStiffenerDesign(m_designLoads, m_designer, m_designCode, stiffenerInfo,
                CreateColumnPanelZoneInfo());
        }

        private ISConnectionDesign.IS800_07.Design.ColumnPanelZone.DoublerPlatesDesign
            CreateSupplementaryWebPlatesDesigner()
        {
            DoublerPlatesInfo panelStiffenerInfo = CreateDoublerPlatesInfo();
            ColumnPanelZoneInfo panelZoneInfo = CreateColumnPanelZoneInfo();
            ISConnectionDesign.IS800_07.Design.ColumnPanelZone.DoublerPlatesDesign supplementaryWeb =
                new ISConnectionDesign.IS800_07.Design.ColumnPanelZone.DoublerPlatesDesign(m_designer, m_designCode, panelZoneInfo, panelStiffenerInfo);
            return supplementaryWeb;
        }

        private ISConnectionDesign.IS800_07.Design.ColumnPanelZone.ColumnPanelZoneDesign CreateColumnPanelZoneDesigner()
        {
            ISConnectionDesign.IS800_07.Design.ColumnPanelZone.ColumnPanelZoneDesign panelZone = new ISConnectionDesign.IS800_07.Design.ColumnPanelZone.ColumnPanelZoneDesign(m_designLoads,
                m_designer, m_designCode, CreateColumnPanelZoneInfo(), 0);
            // Transverse stiffeners get a sub-designer only when a stiffener location is set.
            if (m_joint.TransverseStiffenersLocation != TransverseStiffenerLocation.None)
            {
                panelZone.TransverseStiffenersDesigner = CreateTransverseStiffenerDesigner();
            }
            // Only Doubler and None are accepted here. Doubler attaches web plates and None adds
            // nothing. Both, Continuity or any other value throws ArgumentException, so
            // CreateDesigner fails for such joints.
            switch (m_joint.WebPanelZoneStiffenersType)
            {
                case WebStiffenerType.Doubler:
                {
                    panelZone.SupplementaryWebPlatesDesigner = CreateSupplementaryWebPlatesDesigner();
                } break;
                case WebStiffenerType.Both:
                default:
                    throw new ArgumentException();
                case WebStiffenerType.None:
                    break;
            }

            return panelZone;
        }

        /// <summary>
        /// Stores references only; the joint is first read when CreateDesigner runs.
        /// </summary>
        public MomentAngleDesignerBuilder(FlangeAnglesJoint joint, SupportBeamDesignLoadsMomentConnectionsIS designLoads, ConnectionDesigner designer,
            SteelFrameConnectionOptimizer optimizer, DesignCodeIS designCode, DesignParametersIS designParameters,
            int location, bool optimize)
        {
            m_joint = joint;
            m_designLoads = designLoads;
            m_designer = designer;
            m_optimizer = optimizer;
            m_designCode = designCode;
            m_designParameters = designParameters;
            m_location = location;
        }

        public IDesign CreateDesigner()
        {
            // All input objects are built from the joint at this call, so later joint edits reach
            // a designer only through another CreateDesigner call.
            MomentAngleDesign momentAngleDesignIS = new MomentAngleDesign(m_designLoads, m_designer, m_optimizer, m_designCode, m_designParameters, CreateGeometricLimits(),
                0, CreateMomentAngleDesignInfo(), CreateBeamDesignInfo(), CreateSupportDesignInfo(), CreateBoltsInfo(), CreateOptimizableDesignInfo() );

            // The += handler runs when the design raises AfterOptimization. It copies the
            // optimized angle section and the beam bolt columns and rows back onto the joint, and
            // leaves the support bolt counts as they were.
            momentAngleDesignIS.AfterOptimization += (() =>
            {
                m_joint.SeatAngleSection = momentAngleDesignIS.OptimizedAngleSection;
                m_joint.BeamBoltsNcol = momentAngleDesignIS.OptimizedBeamBoltCols;
                m_joint.BeamBoltsNrow = momentAngleDesignIS.OptimizedBeamBoltRows;

            });
            // The panel zone designer is attached after construction and before the design is
            // returned, so callers always receive it already set.
            momentAngleDesignIS.ColumnPanelZoneDesigner = CreateColumnPanelZoneDesigner();
            return momentAngleDesignIS;
        }
    }
}
