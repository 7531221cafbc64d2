/*
 * Turns a bolted end plate beam splice joint into a moment end plate splice design. The plate, its
 * four bolt row groups, an optional haunch and the beam are each packed into info objects, and the
 * design is built from them. Outer bolt row counts are not stored on the joint but derived from
 * the plate configuration. Inner row counts, weld sizes, plate thickness and extension distances
 * are read from the joint and written back to it by an optimization callback.
 */
using ISConnectionDesign.Connections;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Optimization;
using SteelFrameConnectionElements;
using ISConnectionDesign.Loads;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ISConnectionDesign.IS800_07.DesignCode;
using ISConnectionDesign.IS800_07.Design.MomentEndPlate.Infos;
using ISConnectionDesign.IS800_07.Design.BoltedEndPlateSplice;
using ISConnectionDesign.IS800_07.Design;

namespace ISConnectionDesign.Builders
{
    public class MomentEndPlateBeamSpliceDesignerBuilder
    {
        readonly BEPlateBeamSpliceJoint m_joint;
        readonly DesignCodeIS m_designCode;
        readonly SupportBeamDesignLoadsMomentConnectionsIS m_loads;
        readonly ConnectionDesigner m_designer;
        readonly SteelFrameConnectionOptimizer m_optimizer;
        readonly DesignParametersIS m_designParameters;

        /// <summary>
        /// Number of bolt rows outside the top flange for each plate type. BackToBack, ExtendedBoth
        /// and TopExtended give 1, the rest give 0, and unknown types fall back to 0.
        /// </summary>
        int GetOuterTopBoltNRow()
        {
            switch (m_joint.BEPlateType)
            {
                case SteelFrameConnectionElements.ExtendedPlateConfiguration.BackToBack:
                    return 1;
                case SteelFrameConnectionElements.ExtendedPlateConfiguration.ExtendedBoth:
                    return 1;
                case SteelFrameConnectionElements.ExtendedPlateConfiguration.Flush:
                    return 0;
                case SteelFrameConnectionElements.ExtendedPlateConfiguration.ExtendedTop:
                    return 1;
                default:
                    return 0;
            }
        }

        /// <summary>
        /// Bottom outer rows exist only for BackToBack and ExtendedBoth. ExtendedTop gets 1 outer
        /// top row but 0 here, so its plate carries outer bolts above the top flange only.
        /// </summary>
        int GetOuterBottomBoltNRow()
        {
            switch (m_joint.BEPlateType)
            {
                case SteelFrameConnectionElements.ExtendedPlateConfiguration.BackToBack:
                    return 1;
                case SteelFrameConnectionElements.ExtendedPlateConfiguration.ExtendedBoth:
                    return 1;
                case SteelFrameConnectionElements.ExtendedPlateConfiguration.Flush:
                    return 0;
                case SteelFrameConnectionElements.ExtendedPlateConfiguration.ExtendedTop:
                    return 0;
                default:
                    return 0;
            }
        }

        HaunchInfo CreateHaunchInfo()
        {
            // A haunched beam uses the full haunch section with both its initial and final depths.
            // Otherwise the mini haunch is described with a final depth of 0; through
            // CreateBoltedEndPlateInfo, that path is reached only for a prismatic beam that
            // includes a mini haunch.
            if (m_joint.BeamType == MemberSectionType.Haunched)
                return new HaunchInfo(m_joint.HaunchSection, m_joint.BeamMaterial, m_joint.HaunchInitialDepth, m_joint.HaunchFinalDepth, m_joint.HaunchLength, m_joint.SlopeAngle);
            return new HaunchInfo(m_joint.MiniHaunchSection, m_joint.BeamMaterial, m_joint.MiniHaunchInitialDepth, 0, m_joint.MiniHaunchLength, m_joint.SlopeAngle);
        }

        BoltsRowsInfo CreateInnerHaunchBoltsRowsInfo()
        {
            return new BoltsRowsInfo(m_joint.InnerHaunchBoltRow, m_joint.InnerHaunchBoltBeamFlangeDistance, m_joint.InnerHaunchBoltSpaV);
        }

        BoltsRowsInfo CreateOuterHaunchBoltsRowsInfo()
        {
            // The outer haunch row count follows the bottom outer count: 1 for BackToBack or
            // ExtendedBoth, 0 otherwise, always with spacing 0.
            return new BoltsRowsInfo(GetOuterBottomBoltNRow(), m_joint.OuterHaunchBoltBeamFlangeDistance, 0);
        }

        MomentEndPlateInfo CreateBoltedEndPlateInfo()
        {
            // The four BoltsRowsInfo groups are, in order, outer top, inner top, outer bottom and
            // inner bottom. Outer counts come from the plate type with spacing 0, while inner
            // counts and spacings come from the joint. Web doubler and transverse stiffener are
            // both set to None.
            MomentEndPlateInfo plate = new MomentEndPlateInfo(m_joint.Material, m_joint.SupportSpaH, m_joint.PlateWidth, m_joint.PlateThickness, m_joint.BoltsSupport, m_joint.BoltColumns, m_joint.PlateHoleType, m_joint.PlateVertSlot, m_joint.PlateLeV, m_joint.FlushExtensionDistance, m_joint.BottomFlushExtensionDistance, m_joint.BeamTopFlangeWeldType, m_joint.BeamBottomFlangeWeldType, m_joint.BeamTopFlangeWeldSize, m_joint.BeamBottomFlangeWeldSize, m_joint.BeamWebWeldSize, m_joint.BeamWebWeld.Fexx, m_joint.BeamTopFlangeWeld.Fexx, m_joint.BeamBottomFlangeWeld.Fexx, new BoltsRowsInfo(GetOuterTopBoltNRow(), m_joint.OuterTopBoltBeamFlangeDistance, 0), new BoltsRowsInfo(m_joint.InnerTopBoltRow, m_joint.InnerTopBoltBeamFlangeDistance, m_joint.InnerTopBoltSpaV),
                new BoltsRowsInfo(GetOuterBottomBoltNRow(), m_joint.OuterBottomBeamFlangeDistance, 0), new BoltsRowsInfo(m_joint.InnerBottomBoltRow, m_joint.InnerBottomBoltBeamFlangeDistance, m_joint.InnerBottomBoltSpaV), m_joint.BEPlateType, WebDoublerLocation.None, TransverseStiffenerLocation.None);
            // Haunch data is attached only for a haunched beam, or for a prismatic beam with a
            // mini haunch. A plain prismatic beam leaves the plate without haunch info.
            if (m_joint.BeamType == MemberSectionType.Haunched || (m_joint.BeamType == MemberSectionType.Prismatic && m_joint.IncludeMiniHaunch))
                plate.AssignHaunchInfo(CreateHaunchInfo(), CreateInnerHaunchBoltsRowsInfo(), CreateOuterHaunchBoltsRowsInfo());
            return plate;
        }

        BeamInfo CreateBeamDesignInfo()
        {
            // The flange position is fixed to TopFlange rather than read from the joint.
            return new BeamInfo(m_joint.BeamSection, m_joint.BeamMaterial, m_joint.SlopeAngle, BuiltUpIFlangePosition.TopFlange);
        }

        public MomentEndPlateBeamSpliceDesignerBuilder(BEPlateBeamSpliceJoint joint, DesignCodeIS designCode, SupportBeamDesignLoadsMomentConnectionsIS loads, ConnectionDesigner designer, SteelFrameConnectionOptimizer optimizer, DesignParametersIS designParameters)
        {
            m_joint = joint;
            m_designCode = designCode;
            m_loads = loads;
            m_designer = designer;
            m_optimizer = optimizer;
            m_designParameters = designParameters;
        }

        public IDesign CreateDesigner()
        {
            // The plate and beam info are built fresh from the joint on each call, and the design
            // parameters are passed straight through.
            MomentEndPlateBeamSpliceDesign designer = new MomentEndPlateBeamSpliceDesign(m_loads, m_designer, m_optimizer, m_designCode, CreateBoltedEndPlateInfo(), CreateBeamDesignInfo(), m_designParameters);
            // When the designer invokes this callback, it copies the optimized inner row counts,
            // the web and both flange weld sizes, the plate thickness and both extension distances
            // into the joint. CreateBoltedEndPlateInfo reads all of these, so a rebuilt design
            // starts from them. Outer row counts are not written back, because they derive from
            // the plate type.
            designer.AfterOptimization = new AfterOptimizationEvent(() =>
            {
                m_joint.InnerTopBoltRow = designer.InternalBoltsTopCount;
                m_joint.InnerBottomBoltRow = designer.InternalBoltsBottomCount;
                m_joint.BeamWebWeldSize = designer.Beamsw;
                m_joint.BeamTopFlangeWeldSize = designer.BeamsfTop;
                m_joint.BeamBottomFlangeWeldSize = designer.BeamsfBottom;
                m_joint.PlateThickness = designer.EndPlateThickness;
                m_joint.FlushExtensionDistance = designer.FlushExtensionLength;
                m_joint.BottomFlushExtensionDistance = designer.BottomFlushExtensionLength;
            });
            return designer;
        }
    }
}
