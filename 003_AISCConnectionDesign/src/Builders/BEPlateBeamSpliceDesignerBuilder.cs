/*
 * Builds the AISC moment end-plate beam-splice design for a BEPlateBeamSpliceJoint from the code,
 * loads, designer, optimizer and parameters given to the constructor. CreateDesigner picks one of
 * two constructions: symmetrical members get a single right-side design guide, and all others get
 * a right guide and a left guide. Each guide is a MomentEndPlateAISCDesignGuide16 that receives
 * optional haunch, stiffener and web gusset data from the joint. The splice design then receives
 * haunch weld data for each haunched side, and a flush extension length for every plate type
 * except the half-sided stiffened one.
 */
using System;
using System.Collections;
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements.Optimization;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Joint;
using SteelFrameConnectionElements;
using AISCConnectionDesign.AISC360.DesignCode;
using AISCConnectionDesign.AISC360.Design;
using AISCConnectionDesign.Loads;

namespace AISCConnectionDesign.Builders
{

    public class BEPlateBeamSpliceDesignerBuilder
    {
        /// <summary>
        /// Every guide and design built here reads its geometry, plate type and optional-part flags
        /// from this joint when CreateDesigner runs.
        /// </summary>
        private readonly BEPlateBeamSpliceJoint mJoint;
        private readonly TDesignCodeAISC mDesignCodeAISC;
        private readonly IDesignLoadsMomentConnectionsOnFlangesAISC mLoads;
        private readonly ConnectionDesigner mDesigner;
        private readonly SteelFrameConnectionOptimizer mOptimizer;
        private readonly DesignParametersAISC mDesignParameters;
        /// <summary>
        /// Builds the right-side guide from the right beam info, with false as its final argument;
        /// the left guide passes the left beam info and true.
        /// </summary>
        private MomentEndPlateAISCDesignGuide CreateRightMomentEndPlateDesignGuideAISC()
        {
            MomentEndPlateAISCDesignGuide guide = new MomentEndPlateAISCDesignGuide16(mDesignCodeAISC, mDesignParameters, mJoint.SupportDesingInfo, mJoint.RightBeamInfo, mJoint.PlateDesignInfo,
                                                                                mJoint.m_plateData.BEPType, mJoint.BoltsInfoAlert, false);
            if (mJoint.IsHaunched())
                guide.AssignBeamHaunchInfo(mJoint.RightHaunchDesingInfo);
            // ArrayList.Contains compares the boxed enum values with Equals, so the plate type is
            // matched by value. The top stiffener is added for the single-sided extended and
            // half-sided stiffened types.
            if (mJoint.IncludeStiffener && new ArrayList { ExtendedPlateConfiguration.SINGLESIDEDEXTENDEDWITHSTIFFENER, ExtendedPlateConfiguration.HALFSIDEDEXTENDEDWITHSTIFFENERS }.Contains(mJoint.m_plateData.BEPType))
                guide.AssignBeamTopStiffener(mJoint.BeamTopStiffenerInfo);
            // The bottom stiffener is added for the single-sided bottom-extended and half-sided
            // stiffened types, but only when the right beam is not haunched. For example,
            // HALFSIDEDEXTENDEDWITHSTIFFENERS with IncludeStiffener gets both stiffeners without a
            // haunch and only the top one with a haunch.
            if (mJoint.IncludeStiffener && new ArrayList { ExtendedPlateConfiguration.SINGLESIDEDBOTTOMEXTENDEDWITHSTIFFENER, ExtendedPlateConfiguration.HALFSIDEDEXTENDEDWITHSTIFFENERS }.Contains(mJoint.m_plateData.BEPType) && !mJoint.IsHaunched())
                guide.AssignBeamBottomStiffener(mJoint.BeamBottomStiffenerInfo);
            // On this side the gusset plates follow the IncludeTopWebGussetPlate and
            // IncludeBottomWebGussetPlate flags.
            if (mJoint.IncludeTopWebGussetPlate)
                guide.AssignBeamWebTopGussetPlate(mJoint.m_topWebGussetPlate);
            if (mJoint.IncludeBottomWebGussetPlate)
                guide.AssignBeamWebBottomGussetPlate(mJoint.m_bottomWebGussetPlate);
            return guide;
        }
        private MomentEndPlateAISCDesignGuide CreateLeftMomentEndPlateDesignGuideAISC()
        {
            MomentEndPlateAISCDesignGuide guide = new MomentEndPlateAISCDesignGuide16(mDesignCodeAISC, mDesignParameters, mJoint.SupportDesingInfo, mJoint.LeftBeamInfo, mJoint.PlateDesignInfo,
                                                                               mJoint.m_plateData.BEPType, mJoint.BoltsInfoAlert, true);
            // Haunch info and the bottom stiffener test below both follow the left haunch test.
            if (mJoint.IsLeftHaunched())
                guide.AssignBeamHaunchInfo(mJoint.LeftHaunchDesingInfo);
            if (mJoint.IncludeStiffener && new ArrayList { ExtendedPlateConfiguration.SINGLESIDEDEXTENDEDWITHSTIFFENER, ExtendedPlateConfiguration.HALFSIDEDEXTENDEDWITHSTIFFENERS }.Contains(mJoint.m_plateData.BEPType))
                guide.AssignBeamTopStiffener(mJoint.BeamTopStiffenerInfo);
            if (mJoint.IncludeStiffener && new ArrayList { ExtendedPlateConfiguration.SINGLESIDEDBOTTOMEXTENDEDWITHSTIFFENER, ExtendedPlateConfiguration.HALFSIDEDEXTENDEDWITHSTIFFENERS }.Contains(mJoint.m_plateData.BEPType) && !mJoint.IsLeftHaunched())
                guide.AssignBeamBottomStiffener(mJoint.BeamBottomStiffenerInfo);
            // The left guide tests the inner gusset flags, but it receives the same
            // m_topWebGussetPlate and m_bottomWebGussetPlate objects as the right guide.
            if (mJoint.IncludeInnerTopWebGussetPlate)
                guide.AssignBeamWebTopGussetPlate(mJoint.m_topWebGussetPlate);
            if (mJoint.IncludeInnerBottomWebGussetPlate)
                guide.AssignBeamWebBottomGussetPlate(mJoint.m_bottomWebGussetPlate);
            return guide;
        }
        /// <summary>
        /// Only the right guide, the right beam info and the welds for the right beam section reach
        /// the design; no left-side data is built.
        /// </summary>
        private MomentEndPlateBeamSpliceDesignAISC CreateSymmetricalDesigner()
        {
            MomentEndPlateAISCDesignGuide guideRight = CreateRightMomentEndPlateDesignGuideAISC();
            MomentEndPlateBeamSpliceDesignAISC design = new MomentEndPlateBeamSpliceDesignAISC(mLoads, mDesigner, mOptimizer, mDesignCodeAISC, mDesignParameters, guideRight,
                                                                                               mJoint.PlateDesignInfo, mJoint.BoltsInfoAlert, mJoint.SupportDesingInfo, mJoint.RightBeamInfo,
                                                                                               mJoint.WeldsIInfoAlert(mJoint.RightBeamSectionDimensions));
            if (mJoint.IsHaunched())
                design.AssignRightHaunchInfo(mJoint.HaunchWeldInfoAlert, mJoint.RightHaunchDesingInfo);
            // This test reads BEPlateType, while the guides read m_plateData.BEPType.
            if (mJoint.BEPlateType != ExtendedPlateConfiguration.HALFSIDEDEXTENDEDWITHSTIFFENERS)
                design.AssignFlushExtensionLength(mJoint.FlushExtensionDistance);
            return design;
        }
        /// <summary>
        /// Builds the right guide first, then the left one, and gives the design weld info for each
        /// beam section. Both haunched sides share the same HaunchWeldInfoAlert.
        /// </summary>
        private MomentEndPlateBeamSpliceDesignAISC CreateNoSymmetricalDesigner()
        {
            MomentEndPlateAISCDesignGuide guideRight = CreateRightMomentEndPlateDesignGuideAISC();
            MomentEndPlateAISCDesignGuide guideLeft = CreateLeftMomentEndPlateDesignGuideAISC();
            MomentEndPlateBeamSpliceDesignAISC design = new MomentEndPlateBeamSpliceDesignAISC(mLoads, mDesigner, mOptimizer, mDesignCodeAISC, mDesignParameters, guideRight, guideLeft,
                                                                                               mJoint.PlateDesignInfo, mJoint.BoltsInfoAlert, mJoint.SupportDesingInfo, mJoint.RightBeamInfo, mJoint.LeftBeamInfo,
                                                                                               mJoint.WeldsIInfoAlert(mJoint.RightBeamSectionDimensions), mJoint.WeldsIInfoAlert(mJoint.LeftBeamSectionDimensions));
            if (mJoint.IsHaunched())
                design.AssignRightHaunchInfo(mJoint.HaunchWeldInfoAlert, mJoint.RightHaunchDesingInfo);
            if (mJoint.IsLeftHaunched())
                design.AssignLeftHaunchInfo(mJoint.HaunchWeldInfoAlert, mJoint.LeftHaunchDesingInfo);
            if (mJoint.BEPlateType != ExtendedPlateConfiguration.HALFSIDEDEXTENDEDWITHSTIFFENERS)
                design.AssignFlushExtensionLength(mJoint.FlushExtensionDistance);
            return design;
        }
        private MomentEndPlateBeamSpliceDesignAISC CreateDesignerAISC()
        {
            if (mJoint.HasSymmetricalMembers())
                return CreateSymmetricalDesigner();
            else
                return CreateNoSymmetricalDesigner();
        }
        /// <summary>
        /// Stores the references without checks, so a null argument only shows up when
        /// CreateDesigner reaches it.
        /// </summary>
        public BEPlateBeamSpliceDesignerBuilder(BEPlateBeamSpliceJoint Joint, TDesignCodeAISC DesignCodeAISC, IDesignLoadsMomentConnectionsOnFlangesAISC Loads, ConnectionDesigner Designer, SteelFrameConnectionOptimizer Optimizer, DesignParametersAISC DesignParameters)
        {
            this.mJoint = Joint;
            this.mDesignCodeAISC = DesignCodeAISC;
            this.mLoads = Loads;
            this.mDesigner = Designer;
            this.mOptimizer = Optimizer;
            this.mDesignParameters = DesignParameters;
        }
        /// <summary>
        /// Each call builds new guides and a new design object.
        /// </summary>
        public MomentEndPlateBeamSpliceDesignAISC CreateDesigner()
        {
            return CreateDesignerAISC();
        }
    }

}
