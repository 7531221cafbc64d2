/*
 * Turns a bolted end plate beam splice joint into the inputs of a BoltedEndPlateBeamSpliceDesign
 * and writes the optimized values back onto the joint. CreateDesigner builds the end plate info
 * and the beam info from the joint's current properties. The end plate info covers the plate,
 * bolts, welds and four bolt-row groups. It then hooks AfterOptimization to copy inner bolt row
 * counts, weld sizes, plate thickness and flush extensions back. Outer bolt-row counts come from
 * the end plate configuration rather than from stored joint values. Haunch data is attached only
 * for haunched beams or for prismatic beams with a mini haunch.
 */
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
    public class BoltedEndPlateBeamSpliceDesignerBuilder
    {
        readonly BEPlateBeamSpliceJoint m_joint;
        readonly DesignCodeEN m_designCode;
        readonly SupportBeamDesignLoadsMomentConnectionsEN m_loads;
        readonly ConnectionDesigner m_designer;
        readonly SteelFrameConnectionOptimizer m_optimizer;
        readonly DesignParametersEN m_designParameters;

        /// <summary>
        /// Number of outer bolt rows above the top flange: 1 for ExtendedTop and ExtendedBoth, 0 for
        /// Flush, ExtendedBottom and any other value.
        /// </summary>
        private int GetOuterTopBoltNRow()
        {
            switch (m_joint.BEPlateType)
            {
                case SteelFrameConnectionElements.ExtendedPlateConfiguration.ExtendedTop:
                case SteelFrameConnectionElements.ExtendedPlateConfiguration.ExtendedBoth:
                    return 1;
                case SteelFrameConnectionElements.ExtendedPlateConfiguration.Flush:
                case SteelFrameConnectionElements.ExtendedPlateConfiguration.ExtendedBottom:
                    return 0;
                default:
                    return 0;
            }
        }

        /// <summary>
        /// Number of outer bolt rows below the bottom flange: 1 for ExtendedBoth and ExtendedBottom, 0
        /// otherwise.
        /// </summary>
        private int GetOuterBottomBoltNRow()
        {
            switch (m_joint.BEPlateType)
            {
                case SteelFrameConnectionElements.ExtendedPlateConfiguration.ExtendedTop:
                    return 0;
                case SteelFrameConnectionElements.ExtendedPlateConfiguration.ExtendedBoth:
                case SteelFrameConnectionElements.ExtendedPlateConfiguration.ExtendedBottom:
                    return 1;
                case SteelFrameConnectionElements.ExtendedPlateConfiguration.Flush:
                    return 0;
                default:
                    return 0;
            }
        }

        /// <summary>
        /// Haunched beams use the full haunch section with its initial and final depths; every
        /// other beam falls back to the mini haunch, with 0.0 passed as the final depth. For
        /// example, a prismatic beam with IncludeMiniHaunch gets MiniHaunchSection,
        /// MiniHaunchInitialDepth, 0.0 and MiniHaunchLength.
        /// </summary>
        private HaunchInfo CreateHaunchInfo()
        {
            if (m_joint.BeamType == SteelFrameConnectionElements.MemberSectionType.Haunched)
            {
                return new HaunchInfo(m_joint.HaunchSection, m_joint.BeamMaterial, m_joint.HaunchInitialDepth, 
                    m_joint.HaunchFinalDepth, m_joint.HaunchLength, m_joint.SlopeAngle);
            }

            return new HaunchInfo(m_joint.MiniHaunchSection, m_joint.BeamMaterial, m_joint.MiniHaunchInitialDepth,
                0.0, m_joint.MiniHaunchLength, m_joint.SlopeAngle);
        }

        /// <summary>
        /// Inner haunch rows take their count, flange distance and vertical spacing from the joint;
        /// the outer haunch rows below get no spacing argument.
        /// </summary>
        private BoltsRowsInfo CreateInnerHaunchBoltsRowsInfo()
        {
            return new BoltsRowsInfo(m_joint.InnerHaunchBoltRow, m_joint.InnerHaunchBoltBeamFlangeDistance,
                m_joint.InnerHaunchBoltSpaV);
        }

        /// <summary>
        /// The outer haunch row count is taken from GetOuterBottomBoltNRow, so it is 1 only for
        /// ExtendedBoth or ExtendedBottom plates and 0 otherwise.
        /// </summary>
        private BoltsRowsInfo CreateOuterHaunchBoltsRowsInfo()
        {
            return new BoltsRowsInfo(GetOuterBottomBoltNRow(), m_joint.OuterHaunchBoltBeamFlangeDistance);
        }


        /// <summary>
        /// Each of the four bolt-row groups is paired with a flange distance. The external group
        /// counts are derived from BEPlateType, while the internal counts and spacings are taken
        /// from the joint. Example: an ExtendedTop plate gives one external top row and zero
        /// external bottom rows, whatever outer distances the joint stores.
        /// </summary>
        private BoltedEndPlateDesignInfo CreateBoltedEndPlateInfo()
        {
            var boltedEndPlateDesignInfo = new BoltedEndPlateDesignInfo(m_joint.Material, 
                gauge: m_joint.SupportSpaH, 
                endPlateWidth: m_joint.PlateWidth, 
                endPlateThickness: m_joint.PlateThickness, 
                bolt: m_joint.BoltsSupport, 
                BoltColumns: m_joint.BoltColumns, 
                endPlateHoleType: m_joint.PlateHoleType,
                endPlateSlotDirection: m_joint.PlateVertSlot,
                endDistance: m_joint.PlateLeV, 
                flushExtensionLength: m_joint.FlushExtensionDistance,
                bottomFlushExtensionLength: m_joint.BottomFlushExtensionDistance,
                topFlangeWeldType: m_joint.BeamTopFlangeWeldType, 
                bottomFlangeWeldType: m_joint.BeamBottomFlangeWeldType, 
                beamsfTop: m_joint.BeamTopFlangeWeldSize, 
                beamsfBottom: m_joint.BeamBottomFlangeWeldSize, 
                beamsw: m_joint.BeamWebWeldSize, 
                externalBoltsTop: new BoltsRowsInfo(GetOuterTopBoltNRow(), 
                    m_joint.OuterTopBoltBeamFlangeDistance),
                internalBoltsTop: new BoltsRowsInfo(m_joint.InnerTopBoltRow, 
                    m_joint.InnerTopBoltBeamFlangeDistance, m_joint.InnerTopBoltSpaV),
                externalBoltsBottom: new BoltsRowsInfo(GetOuterBottomBoltNRow(), 
                    m_joint.OuterBottomBeamFlangeDistance),
                internalBoltsBottom: new BoltsRowsInfo(m_joint.InnerBottomBoltRow, 
                    m_joint.InnerBottomBoltBeamFlangeDistance, m_joint.InnerBottomBoltSpaV),
                endPlateConfiguration: m_joint.BEPlateType);

            // Haunch data is attached after construction and only in two cases: a haunched beam,
            // or a prismatic beam with IncludeMiniHaunch set. Any other beam leaves the info
            // without haunch data.
            if (m_joint.BeamType == MemberSectionType.Haunched ||
                (m_joint.BeamType == MemberSectionType.Prismatic && m_joint.IncludeMiniHaunch))
            {
                boltedEndPlateDesignInfo.AssignHaunchInfo(CreateHaunchInfo(),
                    CreateInnerHaunchBoltsRowsInfo(),
                    CreateOuterHaunchBoltsRowsInfo());
            }

            return boltedEndPlateDesignInfo;

        }

        /// <summary>
        /// Beam info carries the section, material, slope angle and right beam flange position
        /// taken from the joint.
        /// </summary>
        private BeamInfo CreateBeamDesignInfo()
        {
            return new BeamInfo(m_joint.BeamSection, m_joint.BeamMaterial, m_joint.SlopeAngle, m_joint.RightBeamFlangePosition);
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

        /// <summary>
        /// Each call builds fresh info objects from the joint's current values, so it picks up
        /// edits made before the call, including values written back by an earlier optimization.
        /// </summary>
        public IDesign CreateDesigner()
        {
            var boltedEndPlateDesign = new BoltedEndPlateBeamSpliceDesign
            
                (m_loads, m_designer, m_optimizer, m_designCode, 
                CreateBoltedEndPlateInfo(), CreateBeamDesignInfo());

            // Only inner bolt row counts, the three weld sizes, plate thickness and the two flush
            // extension lengths are written back. Outer row counts, gauge, bolt and plate width
            // stay as entered on the joint.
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
