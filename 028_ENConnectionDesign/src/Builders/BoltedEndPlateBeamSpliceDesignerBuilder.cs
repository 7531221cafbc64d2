using ENConnectionDesign.Loads;
using ENConnectionDesign.EN1993_05.Design.BoltedEndPlateSplice;
using ConnectionDesignFramework.Framework;
using ENConnectionDesign.EN1993_05.DesignCode;
using ConnectionDesignFramework.Design;
using SteelFrameConnectionElements.Optimization;
using ConnectionDesignFramework.Joint;
using ENConnectionDesign.EN1993_05.Design.BoltedEndPlate;
using SteelFrameConnectionElements;

namespace ENConnectionDesign.Builders
{
    /// <summary>
    /// Sets up the bolted end plate beam splice design from the joint and copies the optimized bolt
    /// rows, weld sizes, plate thickness and extensions back.
    /// </summary>
    public class BoltedEndPlateBeamSpliceDesignerBuilder
    {
        readonly BEPlateBeamSpliceJoint m_joint;
        readonly DesignCodeEN m_designCode;
        readonly SupportBeamDesignLoadsMomentConnectionsEN m_loads;
        readonly ConnectionDesigner m_designer;
        readonly SteelFrameConnectionOptimizer m_optimizer;
        readonly DesignParametersEN m_designParameters;

        /// <summary>
        /// Number of outer bolt rows above the top flange: 1 for NoExtension and BothFlange, 0 for
        /// Top, Bottom and any other value.
        /// </summary>
        private int GetOuterTopBoltNRow()
        {
            switch (m_joint.BEPlateType)
            {
                case SteelFrameConnectionElements.ExtendedPlateConfiguration.NoExtension:
                case SteelFrameConnectionElements.ExtendedPlateConfiguration.BothFlange:
                    return 1;
                case SteelFrameConnectionElements.ExtendedPlateConfiguration.Top:
                case SteelFrameConnectionElements.ExtendedPlateConfiguration.Bottom:
                    return 0;
                default:
                    return 0;
            }
        }

        /// <summary>
        /// Number of outer bolt rows below the bottom flange: 1 for BothFlange and Bottom, 0
        /// otherwise.
        /// </summary>
        private int GetOuterBottomBoltNRow()
        {
            switch (m_joint.BEPlateType)
            {
                case SteelFrameConnectionElements.ExtendedPlateConfiguration.NoExtension:
                    return 0;
                case SteelFrameConnectionElements.ExtendedPlateConfiguration.BothFlange:
                case SteelFrameConnectionElements.ExtendedPlateConfiguration.Bottom:
                    return 1;
                case SteelFrameConnectionElements.ExtendedPlateConfiguration.Top:
                    return 0;
                default:
                    return 0;
            }
        }

        /// <summary>
        /// Built-up beams use the full haunch with its final depth; otherwise the mini haunch is
        /// used and its final depth is passed as 0.0.
        /// </summary>
        private HaunchInfo CreateHaunchInfo()
        {
            if (m_joint.BeamType == SteelFrameConnectionElements.MemberSectionType.BUILD_UP)
            {
                return new HaunchInfo(m_joint.HaunchSection, m_joint.BeamMaterial, m_joint.HaunchInitialDepth, 
                    m_joint.HaunchFinalDepth, m_joint.HaunchLength, m_joint.SlopeAngle);
            }

            return new HaunchInfo(m_joint.MiniHaunchSection, m_joint.BeamMaterial, m_joint.MiniHaunchInitialDepth,
                0.0, m_joint.MiniHaunchLength, m_joint.SlopeAngle);
        }

        private BoltsRowsInfo CreateInnerHaunchBoltsRowsInfo()
        {
            return new BoltsRowsInfo(m_joint.InnerHaunchBoltRow, m_joint.InnerHaunchBoltBeamFlangeDistance,
                m_joint.InnerHaunchBoltSpaV);
        }

        /// <summary>
        /// The outer haunch row count reuses the outer bottom row count, so it follows the plate
        /// extension type.
        /// </summary>
        private BoltsRowsInfo CreateOuterHaunchBoltsRowsInfo()
        {
            return new BoltsRowsInfo(GetOuterBottomBoltNRow(), m_joint.OuterHaunchBoltBeamFlangeDistance);
        }


        private BoltedEndPlateDesignInfo CreateBoltedEndPlateInfo()
        {
            var boltedEndPlateDesignInfo = new BoltedEndPlateDesignInfo(m_joint.Material, 
                spaH: m_joint.SupportSpaH, 
                platewidth: m_joint.PlateWidth, 
                platethickness: m_joint.PlateThickness, 
                bolt: m_joint.BoltsSupport, 
                boltcolu: m_joint.BoltColumns, 
                plateholetype: m_joint.PlateHoleType,
                plateslot: m_joint.PlateVertSlot,
                plateLeV: m_joint.PlateLeV, 
                flushextensiondistance: m_joint.FlushExtensionDistance,
                bottomflushextensiondistance: m_joint.BottomFlushExtensionDistance,
                beamTopFlangeWeldType: m_joint.BeamTopFlangeWeldType, 
                beamBottomFlangeWeldType: m_joint.BeamBottomFlangeWeldType, 
                beamTopFlangeWeldSize: m_joint.BeamTopFlangeWeldSize, 
                beamBottomFlangeWeldSize: m_joint.BeamBottomFlangeWeldSize, 
                beamWebWeldSize: m_joint.BeamWebWeldSize, 
                outerToprow: new BoltsRowsInfo(GetOuterTopBoltNRow(), 
                    m_joint.OuterTopBoltBeamFlangeDistance),
                innertoprow: new BoltsRowsInfo(m_joint.InnerTopBoltRow, 
                    m_joint.InnerTopBoltBeamFlangeDistance, m_joint.InnerTopBoltSpaV),
                outerbottomrow: new BoltsRowsInfo(GetOuterBottomBoltNRow(), 
                    m_joint.OuterBottomBeamFlangeDistance),
                innerbottomrow: new BoltsRowsInfo(m_joint.InnerBottomBoltRow, 
                    m_joint.InnerBottomBoltBeamFlangeDistance, m_joint.InnerBottomBoltSpaV),
                beplatetype: m_joint.BEPlateType);

            // Haunch data is attached only for built-up beams or for rolled beams with a mini
            // haunch; other beams get no haunch rows.
            if (m_joint.BeamType == MemberSectionType.BUILD_UP ||
                (m_joint.BeamType == MemberSectionType.IRolled && m_joint.IncludeMiniHaunch))
            {
                boltedEndPlateDesignInfo.AssignHaunchInfo(CreateHaunchInfo(),
                    CreateInnerHaunchBoltsRowsInfo(),
                    CreateOuterHaunchBoltsRowsInfo());
            }

            return boltedEndPlateDesignInfo;

        }

        private BeamInfo CreateBeamDesignInfo()
        {
            return new BeamInfo(m_joint.BeamSection, m_joint.BeamMaterial, m_joint.SlopeAngle);
        }

        public BoltedEndPlateBeamSpliceDesignerBuilder(BEPlateBeamSpliceJoint Joint, DesignCodeEN DesignCodeEN, SupportBeamDesignLoadsMomentConnectionsEN Loads, ConnectionDesigner Designer, SteelFrameConnectionOptimizer Optimizer, DesignParametersEN DesignParameters)
        {
            this.m_joint = Joint;
            this.m_designCode = DesignCodeEN;
            this.m_loads = Loads;
            this.m_designer = Designer;
            this.m_optimizer = Optimizer;
            this.m_designParameters = DesignParameters;
        }

        public IDesign CreateDesigner()
        {
            var boltedEndPlateDesign = new BoltedEndPlateBeamSpliceDesign
            
                (m_loads, m_designer, m_optimizer, m_designCode, 
                CreateBoltedEndPlateInfo(), CreateBeamDesignInfo());

            // Applied only after optimization, so the joint keeps its input values until the
            // optimizer has finished.
            boltedEndPlateDesign.AfterOptimization = () =>
            {
        
                this.m_joint.InnerTopBoltRow = boltedEndPlateDesign.InternalBoltsTopCount;
                this.m_joint.InnerBottomBoltRow = boltedEndPlateDesign.InternalBoltsBottomCount;
                this.m_joint.BeamWebWeldSize = boltedEndPlateDesign.Beamsw;
                this.m_joint.BeamTopFlangeWeldSize = boltedEndPlateDesign.BeamsfTop;
                this.m_joint.BeamBottomFlangeWeldSize = boltedEndPlateDesign.BeamsfBottom;
                this.m_joint.PlateThickness = boltedEndPlateDesign.EndPlateThickness;
                this.m_joint.FlushExtensionDistance = boltedEndPlateDesign.FlushExtensionLength;
                this.m_joint.BottomFlushExtensionDistance = boltedEndPlateDesign.BottomFlushExtensionLength;
            };

            return boltedEndPlateDesign;

        }
    }
}
