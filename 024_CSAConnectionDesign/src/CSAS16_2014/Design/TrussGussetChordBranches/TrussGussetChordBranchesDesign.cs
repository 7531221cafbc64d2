/*
 * Coordinates sub-designers for six branch positions and two gussets. Each branch can hold a
 * directly bolted, a directly welded, a claw angle and a splice plate connector designer, plus one
 * BraceDesign for general checks; each gusset holds one directly welded plate designer. Callers
 * build the designers that apply through the Create methods and then pass extra data through the
 * Assign methods, which forward unchanged to the matching designer. Optimize runs every designer
 * that exists, calls the geometry-adjust delegate and then raises this object's AfterOptimization.
 * Report prints the design code and loads, then each existing designer under its own titles; null
 * designers are skipped by both.
 */
using System;
using CSAConnectionDesign.CSAS16_2014.DesignCode;
using SteelFrameConnectionElements.Optimization;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using CSAConnectionDesign.Design;
using CSAConnectionDesign.Loads;
using CSAConnectionDesign.CSAS16_2014.Design.ClawAngles;
using CSAConnectionDesign.CSAS16_2014.Design.SplicePlate;
using CSAConnectionDesign.CSAS16_2014.Design.DirectlyWeldedPlate;
using CSAConnectionDesign.CSAS16_2014.Design.DirectlyWeldedBrace;
using CSAConnectionDesign.CSAS16_2014.Design.Braces;
using CSAConnectionDesign.CSAS16_2014.Design.DirectlyBolted;

namespace CSAConnectionDesign.CSAS16_2014.Design.TrussGussetChordBranches
{
    /// <summary>
    /// Acts as the IDesign for the whole joint. It owns no design rules of its own: every check
    /// lives in the sub-designers held in the fields, and this class only builds them, forwards
    /// data to them and fixes the order in which they optimize and report.
    /// IOptimizationNotification is satisfied through the AfterOptimization property near the end.
    /// </summary>
    internal class TrussGussetChordBranchesDesign : IDesign, IOptimizationNotification
    {
        /// <summary>
        /// The designer, optimizer and design code stored here are passed to every sub-designer the
        /// Create methods build, so all branches and gussets report through one ConnectionDesigner
        /// and share one optimizer. The constructor builds no sub-designers; all of them stay null
        /// until a Create method is called.
        /// </summary>
        public TrussGussetChordBranchesDesign(ConnectionDesigner designer, SteelFrameConnectionOptimizer optimizer,
            TrussGussetChordBranchesDesignLoadsCSA loads, DesignCodeCSA designCode, OnAdjustGeometry adjustGeometry, int location)
        {
            // Every Report call, including the section titles written between sub-reports, goes
            // through this shared designer, so all output lands in one report in the order Report
            // fixes.
            m_designer = designer;
            // Handed to each sub-designer at construction and never used directly by this class.
            m_optimizer = optimizer;
            // May be null; Report then prints only the design code heading and stops before the
            // load table and every sub-report.
            m_loads = loads;
            m_designCode = designCode;
            // Optional delegate; Optimize checks it for null and calls it only after every
            // sub-designer has optimized.
            m_adjustGeometry = adjustGeometry;
            // Kept from the constructor argument as passed.
            m_location = location;
        }

        #region Upper Right Branch

        /// <summary>
        /// Builds the directly bolted gusset-to-brace designer for the upper right branch and
        /// stores it, replacing any earlier instance. The literal 5 goes into the designer's
        /// position argument; the same 5 is used by every other upper right creator and by the
        /// upper right report titles, so changing it in one place alone would make a heading
        /// disagree with the designer below it.
        /// </summary>
        public void CreateUpperRightBranchDirectlyBoltedDesigner(AxialDesignLoadsCSA loads,
            DirectlyBoltedAttachedPlateInfo attachedPlate, DirectlyBoltedBraceInfo brace, DirectlyBoltedGussetPlateInfo gusset,
            BoltGroupDesignInfo bolts, DirectlyBoltedOptimizableDesignInfo optimizableInfo, HollowBraceOptimizableWeldParameters weldOptimizableInfo,
            double totalSlopeAngle, CSAGussetConfiguration gussetConfiguration)
        {
            // Argument order matters: the weld parameters come before the position number, and the
            // total slope angle and gusset configuration follow it.
            m_upperRightBranchDirectlyBoltedDesigner = new DirectlyBoltedDesign(loads, m_designer, m_optimizer, m_designCode, attachedPlate, brace,
                gusset, bolts, optimizableInfo, weldOptimizableInfo, 5, totalSlopeAngle, gussetConfiguration);
            // This subscribes to the sub-designer's own event; this class raises its own
            // AfterOptimization separately, at the end of Optimize, not from these handlers.
            m_upperRightBranchDirectlyBoltedDesigner.AfterOptimization += () =>
            {

            };
        }

        /// <summary>
        /// Passes the cover plate thickness, material values, gap and hole settings straight to the
        /// directly bolted designer. When that designer has not been created the call does nothing
        /// and reports no error, so it must come after CreateUpperRightBranchDirectlyBoltedDesigner
        /// or the cover plate data is lost.
        /// </summary>
        public void AssignAdditionalCoverPlateInfoForUpperRightBranchDirectlyBolted(double coverPlateThickness, double coverPlateMaterialFy,
            double coverPlateMaterialFu, double coverPlateMaterialE, double coverPlateGap, SteelFrameConnectionElements.PlateComponentType coverPlateType,
            SteelFrameConnectionElements.HoleTypes coverPlateHoleType, SteelFrameConnectionElements.SlotDirection coverPlateSlotDirection)
        {
            // The null guard is what lets callers invoke this for any branch regardless of the
            // connector kind chosen for it.
            if (m_upperRightBranchDirectlyBoltedDesigner == null)
                return;
            m_upperRightBranchDirectlyBoltedDesigner.AssignCoverPlateInfo(coverPlateThickness, coverPlateMaterialFy, coverPlateMaterialFu, coverPlateMaterialE,
                coverPlateGap, coverPlateType, coverPlateHoleType, coverPlateSlotDirection);
        }

        /// <summary>
        /// Forwards adjacent member data, the brace unbraced length, a point and two centroid
        /// values to the directly bolted designer. Like the cover plate method, it is a no-op until
        /// that designer exists.
        /// </summary>
        public void AssignAdditionalGeometryInfoForUpperRightBranchDirectlyBolted(AdjacentMembersDesignInfo adjacentMembers, double braceUnbracedLength,
            MathExtensions.XYZ.xyz centerLastPoint, double sectionMidPointToCentroidDistance, double centroidPositionFactor)
        {
            if (m_upperRightBranchDirectlyBoltedDesigner == null)
                return;
            // The fourth argument is always the literal true here and in the same call for every
            // other branch; only the other values come from the caller.
            m_upperRightBranchDirectlyBoltedDesigner.AssignGussetCleatAssemblySpecialInfo(adjacentMembers, braceUnbracedLength, centerLastPoint, true,
                sectionMidPointToCentroidDistance, centroidPositionFactor);
        }

        /// <summary>
        /// Forwards four index arrays unchanged to the directly bolted designer; this class never
        /// reads or copies them. Any later change the caller makes to the arrays is seen by
        /// whatever the designer does with the references.
        /// </summary>
        public void AssignSpecialGeometryWhitmoreGussetIndexesForUpperRightBranchDirectlyBolted(int[] columnSideIndexes, int[] chordSideIndexes,
            int[] gussetColumnSideIndexes, int[] gussetChordSideIndexes)
        {
            // Same silent skip as the other guarded forwarders when no directly bolted designer
            // exists for this branch.
            if (m_upperRightBranchDirectlyBoltedDesigner == null)
                return;
            m_upperRightBranchDirectlyBoltedDesigner.AssignSpecialGeometryWhitmoreGussetIndexes(columnSideIndexes, chordSideIndexes,
                gussetColumnSideIndexes, gussetChordSideIndexes);
        }

        /// <summary>
        /// Has no null check, unlike the cover plate, geometry and index forwarders above, so it
        /// must be called only after CreateUpperRightBranchDirectlyBoltedDesigner. The three
        /// nullable section values are passed through as nullable, so a null here reaches the
        /// designer unchanged.
        /// </summary>
        public void AssignTeeCapInfoForUpperRightBranchDirectlyBolted(TeeCapPlateInfo teeCapPlate, double? teeConnectorRolledSectionDepth,
            double? teeconnectorRolledSectionStemThickness, double? teeconnectorRolledSectionK, SteelFrameConnectionElements.EndTeeConnectorType teeConnectorType)
        {
            m_upperRightBranchDirectlyBoltedDesigner.AssignTeeCapInfo(teeCapPlate, teeConnectorRolledSectionDepth,
                teeconnectorRolledSectionStemThickness, teeconnectorRolledSectionK, teeConnectorType);
        }

        /// <summary>
        /// Also unguarded: m_upperRightBranchDirectlyBoltedDesigner must already be set, otherwise
        /// the dereference below throws a NullReferenceException.
        /// </summary>
        public void AssignWeldsInfoInfoForUpperRightBranchDirectlyBolted(DirectlyBoltedWeldsInfo weldsInfo)
        {
            m_upperRightBranchDirectlyBoltedDesigner.AssignWeldsInfo(weldsInfo);
        }

        /// <summary>
        /// Builds the directly welded gusset-to-brace designer for the upper right branch. Unlike
        /// the bolted creator it takes no slope angle or gusset configuration; only the loads,
        /// gusset, brace and optimizable data plus the shared collaborators and the position 5 are
        /// passed.
        /// </summary>
        public void CreateUpperRightBranchDirectlyWeldedDesigner(AxialDesignLoadsCSA loads, GussetDWBraceDesignInfo gusset, WeldedBraceDesignInfo brace,
            WeldedBraceOptimizableDesignInfo optimizableInfo)
        {
            m_upperRightBranchDirectlyWeldedDesigner = new DirectlyWeldedBraceDesign(loads, m_designer, m_optimizer, m_designCode, gusset, brace, optimizableInfo, 5);
            // Subscribes to the welded designer's own event, separate from this class's
            // AfterOptimization.
            m_upperRightBranchDirectlyWeldedDesigner.AfterOptimization += () =>
            {

            };
        }

        /// <summary>
        /// Builds the claw angle designer for the upper right branch. The constructor receives
        /// bolts, claw angle, gusset and brace info in the same order the parameters are declared,
        /// followed by the optimizable info and the position 5.
        /// </summary>
        public void CreateUpperRightBranchClawAngleDesigner(AxialDesignLoadsCSA loads, BoltsClawAngleDesignInfo bolts, ClawAngleDesignInfo clawAgle,
            GussetClawAngleDesignInfo gusset, BraceClawAngleDesignInfo brace, ClawAngleOptimizableDesignInfo optimizableInfo)
        {
            m_upperRightBranchClawAngleDesigner = new ClawAnglesDesign(loads, m_designer, m_optimizer, m_designCode, bolts, clawAgle, gusset, brace, optimizableInfo, 5);
            m_upperRightBranchClawAngleDesigner.AfterOptimization += () =>
            {

            };
        }

        /// <summary>
        /// Builds the splice plate designer for the upper right branch. The parameters are declared
        /// bolts, splice plate, gusset, brace, but the constructor below is called with brace first
        /// and bolts third; anyone adding or swapping arguments must keep to the constructor's
        /// order, not to this method's.
        /// </summary>
        public void CreateUpperRightBranchSplicePlateDesigner(AxialDesignLoadsCSA loads, BoltsSplicePlateDesignInfo bolts, SplicePlateDesignInfo splicePlate,
            GussetSplicePlateDesignInfo gusset, BraceSplicePlateDesignInfo brace, SplicePlateOptimizableDesignInfo optimizableInfo)
        {
            // Constructor order here is brace, splice plate, bolts, gusset, optimizable info,
            // position.
            m_upperRightBranchSplicePlateDesigner = new SplicePlateDesign(loads, m_designer, m_optimizer, m_designCode, brace, splicePlate, bolts, gusset, optimizableInfo, 5);
            m_upperRightBranchSplicePlateDesigner.AfterOptimization += () =>
            {

            };
        }

        /// <summary>
        /// Builds the BraceDesign that runs the general branch and gusset checks for the upper
        /// right branch. It is independent of the connector designers above: it can exist with or
        /// without any of them, and Optimize and Report always handle it after them. The hollow end
        /// connection type is nullable and is passed through as given.
        /// </summary>
        public void CreateUpperRightBranchDesigner(AxialDesignLoadsCSA loads, BraceSpecialGeometryInfo brace, AdjacentMembersDesignInfo members,
            SteelFrameConnectionElements.HollowSectionEndConnectionType? hollowEndConnectionType, double slopeAngle, double braceUnbracedLength, double braceSetback,
            double braceWeldLength, bool braceIsBoltedToGusset, CSAGussetConfiguration gussetConfiguration,
            GetBooleanDelegate checkGussetCoordinatesGeometry, GetBooleanDelegate checkBranchCollisionWithChord)
        {
            // The position number 5 is the last argument here, after the gusset configuration,
            // unlike the bolted creator where it sits in the middle.
            m_upperRightBranchDesigner = new BraceDesign(loads, m_designer, m_optimizer, m_designCode, brace, members, hollowEndConnectionType, slopeAngle, braceUnbracedLength,
                    braceSetback, braceWeldLength, braceIsBoltedToGusset, gussetConfiguration, 5);
            // Both callbacks are assigned only after the constructor returns, so they are not
            // available to the BraceDesign constructor itself; a later call to this creator
            // replaces the designer and needs the callbacks again, which is why they are set here
            // rather than separately.
            m_upperRightBranchDesigner.CheckGussetCoordinatesGeometry = checkGussetCoordinatesGeometry;
            m_upperRightBranchDesigner.CheckBranchCollisionWithChord = checkBranchCollisionWithChord;
        }

        /// <summary>
        /// Forwards flange data to the upper right BraceDesign, not to the claw angle designer.
        /// There is no null guard, so CreateUpperRightBranchDesigner must have run first.
        /// </summary>
        public void AssignClawedMemberFlangeAdditionalInfoForUpperRightBranch(ClawedMemberAdditionalFlangeInfo info)
        {
            m_upperRightBranchDesigner.AssignClawedMemberFlangeAdditionalInfo(info);
        }

        /// <summary>
        /// Web counterpart of the flange method above, with the same unguarded dependency on the
        /// upper right BraceDesign.
        /// </summary>
        public void AssignClawedMemberWebAdditionalInfoForUpperRightBranch(ClawedMemberAdditionalWebInfo info)
        {
            m_upperRightBranchDesigner.AssignClawedMemberWebAdditionalInfo(info);
        }

        /// <summary>
        /// Despite the DirectlyBolted wording, this goes to the BraceDesign's bolted brace data,
        /// not to m_upperRightBranchDirectlyBoltedDesigner, so it works even when no directly
        /// bolted connector designer was created.
        /// </summary>
        public void AssignDirectlyBoltedAdditionalInfoForUpperRightBranch(BoltedBraceInfo info)
        {
            m_upperRightBranchDesigner.AssignBoltedBraceAdditionalInfo(info);
        }

        /// <summary>
        /// Hollow section bolted data, again stored on the upper right BraceDesign.
        /// </summary>
        public void AssignHollowBoltedMemberAdditionalInfoForUpperRightBranch(HollowBoltedMemberAdditionalInfo info)
        {
            m_upperRightBranchDesigner.AssignHollowBoltedMemberAdditionalInfo(info);
        }

        /// <summary>
        /// Welded brace data goes to the BraceDesign as well; the directly welded connector
        /// designer built above gets its data only through its own creator.
        /// </summary>
        public void AssignDirectlyWeldedAdditionalInfoForUpperRightBranch(WeldedBraceInfo info)
        {
            m_upperRightBranchDesigner.AssignWeldedBraceAdditionalInfo(info);
        }

        #endregion

        #region Upper Branch

        /// <summary>
        /// Same construction as the upper right creator but for the upper branch, whose position
        /// number is 6 throughout this region and in ReportUpperBranchDesigners.
        /// </summary>
        public void CreateUpperBranchDirectlyBoltedDesigner(AxialDesignLoadsCSA loads,
            DirectlyBoltedAttachedPlateInfo attachedPlate, DirectlyBoltedBraceInfo brace, DirectlyBoltedGussetPlateInfo gusset,
            BoltGroupDesignInfo bolts, DirectlyBoltedOptimizableDesignInfo optimizableInfo, HollowBraceOptimizableWeldParameters weldOptimizableInfo,
            double totalSlopeAngle, CSAGussetConfiguration gussetConfiguration)
        {
            m_upperBranchDirectlyBoltedDesigner = new DirectlyBoltedDesign(loads, m_designer, m_optimizer, m_designCode,
                attachedPlate, brace, gusset, bolts, optimizableInfo, weldOptimizableInfo, 6, totalSlopeAngle, gussetConfiguration);
            m_upperBranchDirectlyBoltedDesigner.AfterOptimization += () =>
            {

            };
        }

        /// <summary>
        /// Identical forwarding to the upper right cover plate method; only the target field
        /// differs, so with no upper directly bolted designer this returns without effect.
        /// </summary>
        public void AssignAdditionalCoverPlateInfoForUpperBranchDirectlyBolted(double coverPlateThickness, double coverPlateMaterialFy,
            double coverPlateMaterialFu, double coverPlateMaterialE, double coverPlateGap, SteelFrameConnectionElements.PlateComponentType coverPlateType,
            SteelFrameConnectionElements.HoleTypes coverPlateHoleType, SteelFrameConnectionElements.SlotDirection coverPlateSloteDirection)
        {
            // Returning here, rather than creating a designer, means cover plate data sent before
            // the upper bolted designer exists is not stored anywhere.
            if (m_upperBranchDirectlyBoltedDesigner == null)
                return;
            m_upperBranchDirectlyBoltedDesigner.AssignCoverPlateInfo(coverPlateThickness, coverPlateMaterialFy, coverPlateMaterialFu, coverPlateMaterialE,
                coverPlateGap, coverPlateType, coverPlateHoleType, coverPlateSloteDirection);
        }

        /// <summary>
        /// Geometry forwarder for the upper branch; guarded, and it passes the same fixed true as
        /// the other branches.
        /// </summary>
        public void AssignAdditionalGeometryInfoForUpperBranchDirectlyBolted(AdjacentMembersDesignInfo adjacentMembers, double braceUnbracedLength,
            MathExtensions.XYZ.xyz centerLastPoint, double sectionMidPointToCentroidDistance, double centroidPositionFactor)
        {
            if (m_upperBranchDirectlyBoltedDesigner == null)
                return;
            m_upperBranchDirectlyBoltedDesigner.AssignGussetCleatAssemblySpecialInfo(adjacentMembers, braceUnbracedLength, centerLastPoint, true,
                sectionMidPointToCentroidDistance, centroidPositionFactor);
        }

        /// <summary>
        /// Guarded forwarder for the four upper branch index arrays, passed as references.
        /// </summary>
        public void AssignSpecialGeometryWhitmoreGussetIndexesForUpperBranchDirectlyBolted(int[] columnSideIndexes, int[] chordSideIndexes,
            int[] gussetColumnSideIndexes, int[] gussetChordSideIndexes)
        {
            if (m_upperBranchDirectlyBoltedDesigner == null)
                return;
            m_upperBranchDirectlyBoltedDesigner.AssignSpecialGeometryWhitmoreGussetIndexes(columnSideIndexes, chordSideIndexes,
                gussetColumnSideIndexes, gussetChordSideIndexes);
        }

        /// <summary>
        /// Unguarded, so the upper directly bolted designer must already exist when this is called.
        /// </summary>
        public void AssignTeeCapInfoForUpperBranchDirectlyBolted(TeeCapPlateInfo teeCapPlate, double? teeConnectorRolledSectionDepth,
            double? teeconnectorRolledSectionStemThickness, double? teeconnectorRolledSectionK, SteelFrameConnectionElements.EndTeeConnectorType teeConnectorType)
        {
            m_upperBranchDirectlyBoltedDesigner.AssignTeeCapInfo(teeCapPlate, teeConnectorRolledSectionDepth,
                teeconnectorRolledSectionStemThickness, teeconnectorRolledSectionK, teeConnectorType);
        }

        /// <summary>
        /// Requires m_upperBranchDirectlyBoltedDesigner to be set; it is dereferenced directly.
        /// </summary>
        public void AssignWeldsInfoInfoForUpperBranchDirectlyBolted(DirectlyBoltedWeldsInfo weldsInfo)
        {
            m_upperBranchDirectlyBoltedDesigner.AssignWeldsInfo(weldsInfo);
        }

        /// <summary>
        /// Upper branch directly welded designer, position 6; calling this again discards the
        /// previous instance and its optimized state.
        /// </summary>
        public void CreateUpperBranchDirectlyWeldedDesigner(AxialDesignLoadsCSA loads, GussetDWBraceDesignInfo gusset, WeldedBraceDesignInfo brace,
            WeldedBraceOptimizableDesignInfo optimizableInfo)
        {
            m_upperBranchDirectlyWeldedDesigner = new DirectlyWeldedBraceDesign(loads, m_designer, m_optimizer, m_designCode, gusset, brace, optimizableInfo, 6);
            m_upperBranchDirectlyWeldedDesigner.AfterOptimization += () =>
            {

            };
        }

        /// <summary>
        /// Upper branch claw angle designer, position 6, arguments in declaration order.
        /// </summary>
        public void CreateUpperBranchClawAngleDesigner(AxialDesignLoadsCSA loads, BoltsClawAngleDesignInfo bolts, ClawAngleDesignInfo clawAgle,
            GussetClawAngleDesignInfo gusset, BraceClawAngleDesignInfo brace, ClawAngleOptimizableDesignInfo optimizableInfo)
        {
            m_upperBranchClawAngleDesigner = new ClawAnglesDesign(loads, m_designer, m_optimizer, m_designCode, bolts, clawAgle, gusset, brace, optimizableInfo, 6);
            m_upperBranchClawAngleDesigner.AfterOptimization += () =>
            {

            };
        }

        /// <summary>
        /// As with the upper right branch, the constructor takes brace, splice plate, bolts, gusset
        /// in that order, which differs from the parameter list here.
        /// </summary>
        public void CreateUpperBranchSplicePlateDesigner(AxialDesignLoadsCSA loads, BoltsSplicePlateDesignInfo bolts, SplicePlateDesignInfo splicePlate,
            GussetSplicePlateDesignInfo gusset, BraceSplicePlateDesignInfo brace, SplicePlateOptimizableDesignInfo optiimzableInfo)
        {
            m_upperBranchSplicePlateDesigner = new SplicePlateDesign(loads, m_designer, m_optimizer, m_designCode, brace, splicePlate, bolts, gusset, optiimzableInfo, 6);
            m_upperBranchSplicePlateDesigner.AfterOptimization += () =>
            {

            };
        }

        /// <summary>
        /// General BraceDesign for the upper branch with position 6; the two geometry callbacks are
        /// set right after construction.
        /// </summary>
        public void CreateUpperBranchDesigner(AxialDesignLoadsCSA loads, BraceSpecialGeometryInfo brace, AdjacentMembersDesignInfo members,
            SteelFrameConnectionElements.HollowSectionEndConnectionType? hollowEndConnectionType, double slopeAngle, double braceUnbracedLength, double braceSetback,
            double braceWeldLength, bool braceIsBoltedToGusset, CSAGussetConfiguration gussetConfiguration, 
            GetBooleanDelegate checkGussetCoordinatesGeometry, GetBooleanDelegate checkBranchCollisionWithChord)
        {
            m_upperBranchDesigner = new BraceDesign(loads, m_designer, m_optimizer, m_designCode, brace, members, hollowEndConnectionType, slopeAngle, braceUnbracedLength,
                    braceSetback, braceWeldLength, braceIsBoltedToGusset, gussetConfiguration, 6);
            m_upperBranchDesigner.CheckGussetCoordinatesGeometry = checkGussetCoordinatesGeometry;
            m_upperBranchDesigner.CheckBranchCollisionWithChord = checkBranchCollisionWithChord;
        }

        /// <summary>
        /// Goes to m_upperBranchDesigner, which must have been created first.
        /// </summary>
        public void AssignClawedMemberFlangeAdditionalInfoForUpperBranch(ClawedMemberAdditionalFlangeInfo info)
        {
            m_upperBranchDesigner.AssignClawedMemberFlangeAdditionalInfo(info);
        }

        /// <summary>
        /// Unguarded as well; depends on CreateUpperBranchDesigner.
        /// </summary>
        public void AssignClawedMemberWebAdditionalInfoForUpperBranch(ClawedMemberAdditionalWebInfo info)
        {
            m_upperBranchDesigner.AssignClawedMemberWebAdditionalInfo(info);
        }

        /// <summary>
        /// Stores bolted brace data on the upper BraceDesign, independently of any upper directly
        /// bolted connector designer.
        /// </summary>
        public void AssignDirectlyBoltedAdditionalInfoForUpperBranch(BoltedBraceInfo info)
        {
            m_upperBranchDesigner.AssignBoltedBraceAdditionalInfo(info);
        }

        /// <summary>
        /// Hollow bolted data for the upper BraceDesign.
        /// </summary>
        public void AssignHollowBoltedMemberAdditionalInfoForUpperBranch(HollowBoltedMemberAdditionalInfo info)
        {
            m_upperBranchDesigner.AssignHollowBoltedMemberAdditionalInfo(info);
        }

        /// <summary>
        /// Welded brace data for the upper BraceDesign.
        /// </summary>
        public void AssignDirectlyWeldedAdditionalInfoForUpperBranch(WeldedBraceInfo info)
        {
            m_upperBranchDesigner.AssignWeldedBraceAdditionalInfo(info);
        }

        #endregion

        #region Upper Left Branch

        /// <summary>
        /// Upper left branch bolted designer; this region uses position 7 everywhere, including its
        /// report titles.
        /// </summary>
        public void CreateUpperLeftBranchDirectlyBoltedDesigner(AxialDesignLoadsCSA loads,
            DirectlyBoltedAttachedPlateInfo attachedPlate, DirectlyBoltedBraceInfo brace, DirectlyBoltedGussetPlateInfo gusset,
            BoltGroupDesignInfo bolts, DirectlyBoltedOptimizableDesignInfo optimizableInfo, HollowBraceOptimizableWeldParameters weldOptimizableInfo,
            double totalSlopeAngle, CSAGussetConfiguration gussetConfiguration)
        {
            m_upperLeftBranchDirectlyBoltedDesigner = new DirectlyBoltedDesign(loads, m_designer, m_optimizer, m_designCode, attachedPlate, brace,
                gusset, bolts, optimizableInfo, weldOptimizableInfo, 7, totalSlopeAngle, gussetConfiguration);
            m_upperLeftBranchDirectlyBoltedDesigner.AfterOptimization += () =>
            {

            };
        }

        /// <summary>
        /// Guarded cover plate forwarder for the upper left branch; a missing designer makes it a
        /// no-op.
        /// </summary>
        public void AssignAdditionalCoverPlateInfoForUpperLeftBranchDirectlyBolted(double coverPlateThickness, double coverPlateMaterialFy,
            double coverPlateMaterialFu, double coverPlateMaterialE, double coverPlateGap, SteelFrameConnectionElements.PlateComponentType coverPlateType,
            SteelFrameConnectionElements.HoleTypes coverPlateHoleType, SteelFrameConnectionElements.SlotDirection coverPlateSlotDirecton)
        {
            if (m_upperLeftBranchDirectlyBoltedDesigner == null)
                return;
            m_upperLeftBranchDirectlyBoltedDesigner.AssignCoverPlateInfo(coverPlateThickness, coverPlateMaterialFy, coverPlateMaterialFu, coverPlateMaterialE,
                coverPlateGap, coverPlateType, coverPlateHoleType, coverPlateSlotDirecton);
        }

        /// <summary>
        /// Upper left geometry forwarder, guarded, with the same fixed true argument.
        /// </summary>
        public void AssignAdditionalGeometryInfoForUpperLeftBranchDirectlyBolted(AdjacentMembersDesignInfo adjacentMembers, double braceUnbracedLength,
            MathExtensions.XYZ.xyz centerLastPoint, double sectionMidPointToCentroidDistance, double centroidPositionFactor)
        {
            if (m_upperLeftBranchDirectlyBoltedDesigner == null)
                return;
            m_upperLeftBranchDirectlyBoltedDesigner.AssignGussetCleatAssemblySpecialInfo(adjacentMembers, braceUnbracedLength, centerLastPoint, true,
                sectionMidPointToCentroidDistance, centroidPositionFactor);
        }

        /// <summary>
        /// Upper left index forwarder; arrays pass through by reference.
        /// </summary>
        public void AssignSpecialGeometryWhitmoreGussetIndexesForUpperLeftBranchDirectlyBolted(int[] columnSideIndexes, int[] chordSideIndexes,
            int[] gussetColumnSideIndexes, int[] gussetChordSideIndexes)
        {
            if (m_upperLeftBranchDirectlyBoltedDesigner == null)
                return;
            m_upperLeftBranchDirectlyBoltedDesigner.AssignSpecialGeometryWhitmoreGussetIndexes(columnSideIndexes, chordSideIndexes,
                gussetColumnSideIndexes, gussetChordSideIndexes);
        }

        /// <summary>
        /// Unguarded; the upper left directly bolted designer must exist.
        /// </summary>
        public void AssignTeeCapInfoForUpperLeftBranchDirectlyBolted(TeeCapPlateInfo teeCapPlate, double? teeConnectorRolledSectionDepth,
            double? teeconnectorRolledSectionStemThickness, double? teeconnectorRolledSectionK, SteelFrameConnectionElements.EndTeeConnectorType teeConnectorType)
        {
            m_upperLeftBranchDirectlyBoltedDesigner.AssignTeeCapInfo(teeCapPlate, teeConnectorRolledSectionDepth,
                teeconnectorRolledSectionStemThickness, teeconnectorRolledSectionK, teeConnectorType);
        }

        /// <summary>
        /// Unguarded; depends on CreateUpperLeftBranchDirectlyBoltedDesigner having run.
        /// </summary>
        public void AssignWeldsInfoInfoForUpperLeftBranchDirectlyBolted(DirectlyBoltedWeldsInfo weldsInfo)
        {
            m_upperLeftBranchDirectlyBoltedDesigner.AssignWeldsInfo(weldsInfo);
        }

        /// <summary>
        /// Upper left directly welded designer with position 7.
        /// </summary>
        public void CreateUpperLeftBranchDirectlyWeldedDesigner(AxialDesignLoadsCSA loads, GussetDWBraceDesignInfo gusset, WeldedBraceDesignInfo brace,
            WeldedBraceOptimizableDesignInfo optimizableInfo)
        {
            m_upperLeftBranchDirectlyWeldedDesigner = new DirectlyWeldedBraceDesign(loads, m_designer, m_optimizer, m_designCode, gusset, brace, optimizableInfo, 7);
            m_upperLeftBranchDirectlyWeldedDesigner.AfterOptimization += () =>
            {

            };
        }

        /// <summary>
        /// Upper left claw angle designer with position 7.
        /// </summary>
        public void CreateUpperLeftBranchClawAngleDesigner(AxialDesignLoadsCSA loads, BoltsClawAngleDesignInfo bolts, ClawAngleDesignInfo clawAgle,
            GussetClawAngleDesignInfo gusset, BraceClawAngleDesignInfo brace, ClawAngleOptimizableDesignInfo optimizableInfo)
        {
            m_upperLeftBranchClawAngleDesigner = new ClawAnglesDesign(loads, m_designer, m_optimizer, m_designCode, bolts, clawAgle, gusset, brace, optimizableInfo, 7);
            m_upperLeftBranchClawAngleDesigner.AfterOptimization += () =>
            {

            };
        }

        /// <summary>
        /// Upper left splice plate designer; note the reordered constructor arguments, brace first.
        /// </summary>
        public void CreateUpperLeftBranchSplicePlateDesigner(AxialDesignLoadsCSA loads, BoltsSplicePlateDesignInfo bolts, SplicePlateDesignInfo splicePlate,
            GussetSplicePlateDesignInfo gusset, BraceSplicePlateDesignInfo brace, SplicePlateOptimizableDesignInfo optimizableInfo)
        {
            m_upperLeftBranchSplicePlateDesigner = new SplicePlateDesign(loads, m_designer, m_optimizer, m_designCode, brace, splicePlate, bolts, gusset, optimizableInfo, 7);
            m_upperLeftBranchSplicePlateDesigner.AfterOptimization += () =>
            {

            };
        }

        /// <summary>
        /// Upper left BraceDesign with position 7 and its two callbacks.
        /// </summary>
        public void CreateUpperLeftBranchDesigner(AxialDesignLoadsCSA loads, BraceSpecialGeometryInfo brace, AdjacentMembersDesignInfo members,
            SteelFrameConnectionElements.HollowSectionEndConnectionType? hollowEndConnectionType, double slopeAngle, double braceUnbracedLength, double braceSetback,
            double braceWeldLength, bool braceIsBoltedToGusset, CSAGussetConfiguration gussetConfiguration,
            GetBooleanDelegate checkGussetCoordinatesGeometry, GetBooleanDelegate checkBranchCollisionWithChord)
        {
            m_upperLeftBranchDesigner = new BraceDesign(loads, m_designer, m_optimizer, m_designCode, brace, members, hollowEndConnectionType, slopeAngle, braceUnbracedLength,
                    braceSetback, braceWeldLength, braceIsBoltedToGusset, gussetConfiguration, 7);
            m_upperLeftBranchDesigner.CheckGussetCoordinatesGeometry = checkGussetCoordinatesGeometry;
            m_upperLeftBranchDesigner.CheckBranchCollisionWithChord = checkBranchCollisionWithChord;
        }

        /// <summary>
        /// Requires m_upperLeftBranchDesigner; there is no null check.
        /// </summary>
        public void AssignClawedMemberFlangeAdditionalInfoForUpperLeftBranch(ClawedMemberAdditionalFlangeInfo info)
        {
            m_upperLeftBranchDesigner.AssignClawedMemberFlangeAdditionalInfo(info);
        }

        public void AssignClawedMemberWebAdditionalInfoForUpperLeftBranch(ClawedMemberAdditionalWebInfo info)
        {
            m_upperLeftBranchDesigner.AssignClawedMemberWebAdditionalInfo(info);
        }

        /// <summary>
        /// Sent to the upper left BraceDesign, not to its directly bolted connector designer.
        /// </summary>
        public void AssignDirectlyBoltedAdditionalInfoForUpperLeftBranch(BoltedBraceInfo info)
        {
            m_upperLeftBranchDesigner.AssignBoltedBraceAdditionalInfo(info);
        }

        public void AssignHollowBoltedMemberAdditionalInfoForUpperLeftBranch(HollowBoltedMemberAdditionalInfo info)
        {
            m_upperLeftBranchDesigner.AssignHollowBoltedMemberAdditionalInfo(info);
        }

        /// <summary>
        /// Sent to the upper left BraceDesign.
        /// </summary>
        public void AssignDirectlyWeldedAdditionalInfoForUpperLeftBranch(WeldedBraceInfo info)
        {
            m_upperLeftBranchDesigner.AssignWeldedBraceAdditionalInfo(info);
        }

        #endregion

        #region Lower Left Branch

        /// <summary>
        /// Lower left branch bolted designer. This region uses 9, while the lower branch region
        /// after it uses 8, so the numbers do not follow the order in which the regions appear.
        /// </summary>
        public void CreateLowerLeftBranchDirectlyBoltedDesigner(AxialDesignLoadsCSA loads,
            DirectlyBoltedAttachedPlateInfo attachedPlate, DirectlyBoltedBraceInfo brace, DirectlyBoltedGussetPlateInfo gusset,
            BoltGroupDesignInfo bolts, DirectlyBoltedOptimizableDesignInfo optimizableInfo, HollowBraceOptimizableWeldParameters weldOptimizableInfo,
            double totalSlopeAngle, CSAGussetConfiguration gussetConfiguration)
        {
            m_lowerLeftBranchDirectlyBoltedDesigner = new DirectlyBoltedDesign(loads, m_designer, m_optimizer, m_designCode, attachedPlate, brace,
                gusset, bolts, optimizableInfo, weldOptimizableInfo, 9, totalSlopeAngle, gussetConfiguration);
            m_lowerLeftBranchDirectlyBoltedDesigner.AfterOptimization += () =>
            {

            };
        }

        /// <summary>
        /// Guarded cover plate forwarder for the lower left branch.
        /// </summary>
        public void AssignAdditionalCoverPlateInfoForLowerLeftBranchDirectlyBolted(double coverPlateThickness, double coverPlateMaterialFy,
            double coverPlateMaterialFu, double coverPlateMaterialE, double coverPlateGap, SteelFrameConnectionElements.PlateComponentType coverPlateType,
            SteelFrameConnectionElements.HoleTypes coverPlateHoleType, SteelFrameConnectionElements.SlotDirection coverPlateSlotDirection)
        {
            if (m_lowerLeftBranchDirectlyBoltedDesigner == null)
                return;
            m_lowerLeftBranchDirectlyBoltedDesigner.AssignCoverPlateInfo(coverPlateThickness, coverPlateMaterialFy, coverPlateMaterialFu, coverPlateMaterialE,
                coverPlateGap, coverPlateType, coverPlateHoleType, coverPlateSlotDirection);
        }

        /// <summary>
        /// Lower left geometry forwarder, guarded, fixed true argument.
        /// </summary>
        public void AssignAdditionalGeometryInfoForLowerLeftBranchDirectlyBolted(AdjacentMembersDesignInfo adjacentMembers, double braceUnbracedLength,
            MathExtensions.XYZ.xyz centerLastPoint, double sectionMidPointToCentroidDistance, double centroidPositionFactor)
        {
            if (m_lowerLeftBranchDirectlyBoltedDesigner == null)
                return;
            m_lowerLeftBranchDirectlyBoltedDesigner.AssignGussetCleatAssemblySpecialInfo(adjacentMembers, braceUnbracedLength, centerLastPoint, true,
                sectionMidPointToCentroidDistance, centroidPositionFactor);
        }

        /// <summary>
        /// Lower left index forwarder, guarded.
        /// </summary>
        public void AssignSpecialGeometryWhitmoreGussetIndexesForLowerLeftBranchDirectlyBolted(int[] columnSideIndexes, int[] chordSideIndexes,
            int[] gussetColumnSideIndexes, int[] gussetChordSideIndexes)
        {
            if (m_lowerLeftBranchDirectlyBoltedDesigner == null)
                return;
            m_lowerLeftBranchDirectlyBoltedDesigner.AssignSpecialGeometryWhitmoreGussetIndexes(columnSideIndexes, chordSideIndexes,
                gussetColumnSideIndexes, gussetChordSideIndexes);
        }

        /// <summary>
        /// Unguarded; the lower left directly bolted designer must already be created.
        /// </summary>
        public void AssignTeeCapInfoForLowerLeftBranchDirectlyBolted(TeeCapPlateInfo teeCapPlate, double? teeConnectorRolledSectionDepth,
            double? teeconnectorRolledSectionStemThickness, double? teeconnectorRolledSectionK, SteelFrameConnectionElements.EndTeeConnectorType teeConnectorType)
        {
            m_lowerLeftBranchDirectlyBoltedDesigner.AssignTeeCapInfo(teeCapPlate, teeConnectorRolledSectionDepth,
                teeconnectorRolledSectionStemThickness, teeconnectorRolledSectionK, teeConnectorType);
        }

        /// <summary>
        /// Unguarded; depends on CreateLowerLeftBranchDirectlyBoltedDesigner.
        /// </summary>
        public void AssignWeldsInfoInfoForLowerLeftBranchDirectlyBolted(DirectlyBoltedWeldsInfo weldsInfo)
        {
            m_lowerLeftBranchDirectlyBoltedDesigner.AssignWeldsInfo(weldsInfo);
        }

        /// <summary>
        /// Lower left directly welded designer, position 9.
        /// </summary>
        public void CreateLowerLeftBranchDirectlyWeldedDesigner(AxialDesignLoadsCSA loads, GussetDWBraceDesignInfo gusset, WeldedBraceDesignInfo brace,
            WeldedBraceOptimizableDesignInfo optimizableInfo)
        {
            m_lowerLeftBranchDirectlyWeldedDesigner = new DirectlyWeldedBraceDesign(loads, m_designer, m_optimizer, m_designCode, gusset, brace, optimizableInfo, 9);
            m_lowerLeftBranchDirectlyWeldedDesigner.AfterOptimization += () =>
            {

            };
        }

        /// <summary>
        /// Lower left claw angle designer, position 9.
        /// </summary>
        public void CreateLowerLeftBranchClawAngleDesigner(AxialDesignLoadsCSA loads, BoltsClawAngleDesignInfo bolts, ClawAngleDesignInfo clawAgle,
            GussetClawAngleDesignInfo gusset, BraceClawAngleDesignInfo brace, ClawAngleOptimizableDesignInfo optimizableInfo)
        {
            m_lowerLeftBranchClawAngleDesigner = new ClawAnglesDesign(loads, m_designer, m_optimizer, m_designCode, bolts, clawAgle, gusset, brace, optimizableInfo, 9);
            m_lowerLeftBranchClawAngleDesigner.AfterOptimization += () =>
            {

            };
        }

        /// <summary>
        /// Lower left splice plate designer, position 9, constructor arguments reordered as in the
        /// other branches.
        /// </summary>
        public void CreateLowerLeftBranchSplicePlateDesigner(AxialDesignLoadsCSA loads, BoltsSplicePlateDesignInfo bolts, SplicePlateDesignInfo splicePlate,
            GussetSplicePlateDesignInfo gusset, BraceSplicePlateDesignInfo brace, SplicePlateOptimizableDesignInfo optimizableInfo)
        {
            m_lowerLeftBranchSplicePlateDesigner = new SplicePlateDesign(loads, m_designer, m_optimizer, m_designCode, brace, splicePlate, bolts, gusset, optimizableInfo, 9);
            m_lowerLeftBranchSplicePlateDesigner.AfterOptimization += () =>
            {

            };
        }

        /// <summary>
        /// Lower left BraceDesign with position 9.
        /// </summary>
        public void CreateLowerLeftBranchDesigner(AxialDesignLoadsCSA loads, BraceSpecialGeometryInfo brace, AdjacentMembersDesignInfo members,
            SteelFrameConnectionElements.HollowSectionEndConnectionType? hollowEndConnectionType, double slopeAngle, double braceUnbracedLength, double braceSetback,
            double braceWeldLength, bool braceIsBoltedToGusset, CSAGussetConfiguration gussetConfiguration,
            GetBooleanDelegate checkGussetCoordinatesGeometry, GetBooleanDelegate checkBranchCollisionWithChord)
        {
            m_lowerLeftBranchDesigner = new BraceDesign(loads, m_designer, m_optimizer, m_designCode, brace, members, hollowEndConnectionType, slopeAngle, braceUnbracedLength,
                    braceSetback, braceWeldLength, braceIsBoltedToGusset, gussetConfiguration, 9);
            m_lowerLeftBranchDesigner.CheckGussetCoordinatesGeometry = checkGussetCoordinatesGeometry;
            m_lowerLeftBranchDesigner.CheckBranchCollisionWithChord = checkBranchCollisionWithChord;
        }

        /// <summary>
        /// Requires m_lowerLeftBranchDesigner to be set.
        /// </summary>
        public void AssignClawedMemberFlangeAdditionalInfoForLowerLeftBranch(ClawedMemberAdditionalFlangeInfo info)
        {
            m_lowerLeftBranchDesigner.AssignClawedMemberFlangeAdditionalInfo(info);
        }

        public void AssignClawedMemberWebAdditionalInfoForLowerLeftBranch(ClawedMemberAdditionalWebInfo info)
        {
            m_lowerLeftBranchDesigner.AssignClawedMemberWebAdditionalInfo(info);
        }

        /// <summary>
        /// Targets the lower left BraceDesign, not the lower left directly bolted connector
        /// designer.
        /// </summary>
        public void AssignDirectlyBoltedAdditionalInfoForLowerLeftBranch(BoltedBraceInfo info)
        {
            m_lowerLeftBranchDesigner.AssignBoltedBraceAdditionalInfo(info);
        }

        public void AssignHollowBoltedMemberAdditionalInfoForLowerLeftBranch(HollowBoltedMemberAdditionalInfo info)
        {
            m_lowerLeftBranchDesigner.AssignHollowBoltedMemberAdditionalInfo(info);
        }

        /// <summary>
        /// Targets the lower left BraceDesign.
        /// </summary>
        public void AssignDirectlyWeldedAdditionalInfoForLowerLeftBranch(WeldedBraceInfo info)
        {
            m_lowerLeftBranchDesigner.AssignWeldedBraceAdditionalInfo(info);
        }

        #endregion

        #region Lower Branch

        /// <summary>
        /// Lower branch bolted designer, position 8 for this whole region and its report titles.
        /// </summary>
        public void CreateLowerBranchDirectlyBoltedDesigner(AxialDesignLoadsCSA loads,
            DirectlyBoltedAttachedPlateInfo attachedPlate, DirectlyBoltedBraceInfo brace, DirectlyBoltedGussetPlateInfo gusset,
            BoltGroupDesignInfo bolts, DirectlyBoltedOptimizableDesignInfo optimizableInfo, HollowBraceOptimizableWeldParameters weldOptimizableInfo,
            double totalSlopeAngle, CSAGussetConfiguration gussetConfiguration)
        {
            m_lowerBranchDirectlyBoltedDesigner = new DirectlyBoltedDesign(loads, m_designer, m_optimizer, m_designCode, attachedPlate, brace,
                gusset, bolts, optimizableInfo, weldOptimizableInfo, 8, totalSlopeAngle, gussetConfiguration);
            m_lowerBranchDirectlyBoltedDesigner.AfterOptimization += () =>
            {

            };
        }

        /// <summary>
        /// Guarded cover plate forwarder for the lower branch.
        /// </summary>
        public void AssignAdditionalCoverPlateInfoForLowerBranchDirectlyBolted(double coverPlateThickness, double coverPlateMaterialFy,
            double coverPlateMaterialFu, double coverPlateMaterialE, double coverPlateGap, SteelFrameConnectionElements.PlateComponentType coverPlateType,
            SteelFrameConnectionElements.HoleTypes coverPlateHoleType, SteelFrameConnectionElements.SlotDirection coverPlateSlotDirection)
        {
            if (m_lowerBranchDirectlyBoltedDesigner == null)
                return;
            m_lowerBranchDirectlyBoltedDesigner.AssignCoverPlateInfo(coverPlateThickness, coverPlateMaterialFy, coverPlateMaterialFu, coverPlateMaterialE,
                coverPlateGap, coverPlateType, coverPlateHoleType, coverPlateSlotDirection);
        }

        /// <summary>
        /// Lower branch geometry forwarder, guarded.
        /// </summary>
        public void AssignAdditionalGeometryInfoForLowerBranchDirectlyBolted(AdjacentMembersDesignInfo adjacentMembers, double braceUnbracedLength,
            MathExtensions.XYZ.xyz centerLastPoint, double sectionMidPointToCentroidDistance, double centroidPositionFactor)
        {
            if (m_lowerBranchDirectlyBoltedDesigner == null)
                return;
            m_lowerBranchDirectlyBoltedDesigner.AssignGussetCleatAssemblySpecialInfo(adjacentMembers, braceUnbracedLength, centerLastPoint, true,
                sectionMidPointToCentroidDistance, centroidPositionFactor);
        }

        /// <summary>
        /// Lower branch index forwarder, guarded.
        /// </summary>
        public void AssignSpecialGeometryWhitmoreGussetIndexesForLowerBranchDirectlyBolted(int[] columnSideIndexes, int[] chordSideIndexes,
            int[] gussetColumnSideIndexes, int[] gussetChordSideIndexes)
        {
            if (m_lowerBranchDirectlyBoltedDesigner == null)
                return;
            m_lowerBranchDirectlyBoltedDesigner.AssignSpecialGeometryWhitmoreGussetIndexes(columnSideIndexes, chordSideIndexes,
                gussetColumnSideIndexes, gussetChordSideIndexes);
        }

        /// <summary>
        /// Unguarded; the lower directly bolted designer must exist.
        /// </summary>
        public void AssignTeeCapInfoForLowerBranchDirectlyBolted(TeeCapPlateInfo teeCapPlate, double? teeConnectorRolledSectionDepth,
            double? teeconnectorRolledSectionStemThickness, double? teeconnectorRolledSectionK, SteelFrameConnectionElements.EndTeeConnectorType teeConnectorType)
        {
            m_lowerBranchDirectlyBoltedDesigner.AssignTeeCapInfo(teeCapPlate, teeConnectorRolledSectionDepth,
                teeconnectorRolledSectionStemThickness, teeconnectorRolledSectionK, teeConnectorType);
        }

        /// <summary>
        /// Unguarded; depends on CreateLowerBranchDirectlyBoltedDesigner.
        /// </summary>
        public void AssignWeldsInfoInfoForLowerBranchDirectlyBolted(DirectlyBoltedWeldsInfo weldsInfo)
        {
            m_lowerBranchDirectlyBoltedDesigner.AssignWeldsInfo(weldsInfo);
        }

        /// <summary>
        /// Lower branch directly welded designer, position 8.
        /// </summary>
        public void CreateLowerBranchDirectlyWeldedDesigner(AxialDesignLoadsCSA loads, GussetDWBraceDesignInfo gusset, WeldedBraceDesignInfo brace,
            WeldedBraceOptimizableDesignInfo optimizableInfo)
        {
            m_lowerBranchDirectlyWeldedDesigner = new DirectlyWeldedBraceDesign(loads, m_designer, m_optimizer, m_designCode, gusset, brace, optimizableInfo, 8);
            m_lowerBranchDirectlyWeldedDesigner.AfterOptimization += () =>
            {

            };
        }

        /// <summary>
        /// Lower branch claw angle designer, position 8.
        /// </summary>
        public void CreateLowerBranchClawAngleDesigner(AxialDesignLoadsCSA loads, BoltsClawAngleDesignInfo bolts, ClawAngleDesignInfo clawAgle,
            GussetClawAngleDesignInfo gusset, BraceClawAngleDesignInfo brace, ClawAngleOptimizableDesignInfo optimizableInfo)
        {
            m_lowerBranchClawAngleDesigner = new ClawAnglesDesign(loads, m_designer, m_optimizer, m_designCode, bolts, clawAgle, gusset, brace, optimizableInfo, 8);
            m_lowerBranchClawAngleDesigner.AfterOptimization += () =>
            {

            };
        }

        /// <summary>
        /// Lower branch splice plate designer, position 8, with brace passed first to the
        /// constructor.
        /// </summary>
        public void CreateLowerBranchSplicePlateDesigner(AxialDesignLoadsCSA loads, BoltsSplicePlateDesignInfo bolts, SplicePlateDesignInfo splicePlate,
            GussetSplicePlateDesignInfo gusset, BraceSplicePlateDesignInfo brace, SplicePlateOptimizableDesignInfo optimizableInfo)
        {
            m_lowerBranchSplicePlateDesigner = new SplicePlateDesign(loads, m_designer, m_optimizer, m_designCode, brace, splicePlate, bolts, gusset, optimizableInfo, 8);
            m_lowerBranchSplicePlateDesigner.AfterOptimization += () =>
            {

            };
        }

        /// <summary>
        /// Lower branch BraceDesign, position 8.
        /// </summary>
        public void CreateLowerBranchDesigner(AxialDesignLoadsCSA loads, BraceSpecialGeometryInfo brace, AdjacentMembersDesignInfo members,
            SteelFrameConnectionElements.HollowSectionEndConnectionType? hollowEndConnectionType, double slopeAngle, double braceUnbracedLength, double braceSetback,
            double braceWeldLength, bool braceIsBoltedToGusset, CSAGussetConfiguration gussetConfiguration,
            GetBooleanDelegate checkGussetCoordinatesGeometry, GetBooleanDelegate checkBranchCollisionWithChord)
        {
            m_lowerBranchDesigner = new BraceDesign(loads, m_designer, m_optimizer, m_designCode, brace, members, hollowEndConnectionType, slopeAngle, braceUnbracedLength,
                    braceSetback, braceWeldLength, braceIsBoltedToGusset, gussetConfiguration, 8);
            m_lowerBranchDesigner.CheckGussetCoordinatesGeometry = checkGussetCoordinatesGeometry;
            m_lowerBranchDesigner.CheckBranchCollisionWithChord = checkBranchCollisionWithChord;
        }

        /// <summary>
        /// Requires m_lowerBranchDesigner to exist.
        /// </summary>
        public void AssignClawedMemberFlangeAdditionalInfoForLowerBranch(ClawedMemberAdditionalFlangeInfo info)
        {
            m_lowerBranchDesigner.AssignClawedMemberFlangeAdditionalInfo(info);
        }

        public void AssignClawedMemberWebAdditionalInfoForLowerBranch(ClawedMemberAdditionalWebInfo info)
        {
            m_lowerBranchDesigner.AssignClawedMemberWebAdditionalInfo(info);
        }

        /// <summary>
        /// Targets the lower BraceDesign.
        /// </summary>
        public void AssignDirectlyBoltedAdditionalInfoForLowerBranch(BoltedBraceInfo info)
        {
            m_lowerBranchDesigner.AssignBoltedBraceAdditionalInfo(info);
        }

        public void AssignHollowBoltedMemberAdditionalInfoForLowerBranch(HollowBoltedMemberAdditionalInfo info)
        {
            m_lowerBranchDesigner.AssignHollowBoltedMemberAdditionalInfo(info);
        }

        /// <summary>
        /// Targets the lower BraceDesign.
        /// </summary>
        public void AssignDirectlyWeldedAdditionalInfoForLowerBranch(WeldedBraceInfo info)
        {
            m_lowerBranchDesigner.AssignWeldedBraceAdditionalInfo(info);
        }

        #endregion

        #region Lower Right Branch

        /// <summary>
        /// Lower right branch bolted designer, position 10 for the region and its report titles.
        /// </summary>
        public void CreateLowerRightBranchDirectlyBoltedDesigner(AxialDesignLoadsCSA loads,
            DirectlyBoltedAttachedPlateInfo attachedPlate, DirectlyBoltedBraceInfo brace, DirectlyBoltedGussetPlateInfo gusset,
            BoltGroupDesignInfo bolts, DirectlyBoltedOptimizableDesignInfo optimizableInfo, HollowBraceOptimizableWeldParameters weldOptimizableInfo,
            double totalSlopeAngle, CSAGussetConfiguration gussetConfiguration)
        {
            m_lowerRightBranchDirectlyBoltedDesigner = new DirectlyBoltedDesign(loads, m_designer, m_optimizer, m_designCode, attachedPlate, brace,
                gusset, bolts, optimizableInfo, weldOptimizableInfo, 10, totalSlopeAngle, gussetConfiguration);
            m_lowerRightBranchDirectlyBoltedDesigner.AfterOptimization += () =>
            {

            };
        }

        /// <summary>
        /// Guarded cover plate forwarder for the lower right branch.
        /// </summary>
        public void AssignAdditionalCoverPlateInfoForLowerRightBranchDirectlyBolted(double coverPlateThickness, double coverPlateMaterialFy,
            double coverPlateMaterialFu, double coverPlateMaterialE, double coverPlateGap, SteelFrameConnectionElements.PlateComponentType coverPlateType,
            SteelFrameConnectionElements.HoleTypes coverPlateHoleType, SteelFrameConnectionElements.SlotDirection coverPlateSloteDirection)
        {
            if (m_lowerRightBranchDirectlyBoltedDesigner == null)
                return;
            m_lowerRightBranchDirectlyBoltedDesigner.AssignCoverPlateInfo(coverPlateThickness, coverPlateMaterialFy, coverPlateMaterialFu, coverPlateMaterialE,
                coverPlateGap, coverPlateType, coverPlateHoleType, coverPlateSloteDirection);
        }

        /// <summary>
        /// Lower right geometry forwarder, guarded.
        /// </summary>
        public void AssignAdditionalGeometryInfoForLowerRightBranchDirectlyBolted(AdjacentMembersDesignInfo adjacentMembers, double braceUnbracedLength,
            MathExtensions.XYZ.xyz centerLastPoint, double sectionMidPointToCentroidDistance, double centroidPositionFactor)
        {
            if (m_lowerRightBranchDirectlyBoltedDesigner == null)
                return;
            m_lowerRightBranchDirectlyBoltedDesigner.AssignGussetCleatAssemblySpecialInfo(adjacentMembers, braceUnbracedLength, centerLastPoint, true,
                sectionMidPointToCentroidDistance, centroidPositionFactor);
        }

        /// <summary>
        /// Lower right index forwarder, guarded.
        /// </summary>
        public void AssignSpecialGeometryWhitmoreGussetIndexesForLowerRightBranchDirectlyBolted(int[] columnSideIndexes, int[] chordSideIndexes,
            int[] gussetColumnSideIndexes, int[] gussetChordSideIndexes)
        {
            if (m_lowerRightBranchDirectlyBoltedDesigner == null)
                return;
            m_lowerRightBranchDirectlyBoltedDesigner.AssignSpecialGeometryWhitmoreGussetIndexes(columnSideIndexes, chordSideIndexes,
                gussetColumnSideIndexes, gussetChordSideIndexes);
        }

        /// <summary>
        /// Unguarded; the lower right directly bolted designer must exist.
        /// </summary>
        public void AssignTeeCapInfoForLowerRightBranchDirectlyBolted(TeeCapPlateInfo teeCapPlate, double? teeConnectorRolledSectionDepth,
            double? teeconnectorRolledSectionStemThickness, double? teeconnectorRolledSectionK, SteelFrameConnectionElements.EndTeeConnectorType teeConnectorType)
        {
            m_lowerRightBranchDirectlyBoltedDesigner.AssignTeeCapInfo(teeCapPlate, teeConnectorRolledSectionDepth,
                teeconnectorRolledSectionStemThickness, teeconnectorRolledSectionK, teeConnectorType);
        }

        /// <summary>
        /// Unguarded; depends on CreateLowerRightBranchDirectlyBoltedDesigner.
        /// </summary>
        public void AssignWeldsInfoInfoForLowerRightBranchDirectlyBolted(DirectlyBoltedWeldsInfo weldsInfo)
        {
            m_lowerRightBranchDirectlyBoltedDesigner.AssignWeldsInfo(weldsInfo);
        }

        /// <summary>
        /// Lower right directly welded designer, position 10.
        /// </summary>
        public void CreateLowerRightBranchDirectlyWeldedDesigner(AxialDesignLoadsCSA loads, GussetDWBraceDesignInfo gusset, WeldedBraceDesignInfo brace,
            WeldedBraceOptimizableDesignInfo optimizableInfo)
        {
            m_lowerRightBranchDirectlyWeldedDesigner = new DirectlyWeldedBraceDesign(loads, m_designer, m_optimizer, m_designCode, gusset, brace, optimizableInfo, 10);
            m_lowerRightBranchDirectlyWeldedDesigner.AfterOptimization += () =>
            {

            };
        }

        /// <summary>
        /// Lower right claw angle designer, position 10.
        /// </summary>
        public void CreateLowerRightBranchClawAngleDesigner(AxialDesignLoadsCSA loads, BoltsClawAngleDesignInfo bolts, ClawAngleDesignInfo clawAgle,
            GussetClawAngleDesignInfo gusset, BraceClawAngleDesignInfo brace, ClawAngleOptimizableDesignInfo optimizableInfo)
        {
            m_lowerRightBranchClawAngleDesigner = new ClawAnglesDesign(loads, m_designer, m_optimizer, m_designCode, bolts, clawAgle, gusset, brace, optimizableInfo, 10);
            m_lowerRightBranchClawAngleDesigner.AfterOptimization += () =>
            {

            };
        }

        /// <summary>
        /// Lower right splice plate designer, position 10, with the reordered constructor
        /// arguments.
        /// </summary>
        public void CreateLowerRightBranchSplicePlateDesigner(AxialDesignLoadsCSA loads, BoltsSplicePlateDesignInfo bolts, SplicePlateDesignInfo splicePlate,
            GussetSplicePlateDesignInfo gusset, BraceSplicePlateDesignInfo brace, SplicePlateOptimizableDesignInfo optimizableInfo)
        {
            m_lowerRightBranchSplicePlateDesigner = new SplicePlateDesign(loads, m_designer, m_optimizer, m_designCode, brace, splicePlate, bolts, gusset, optimizableInfo, 10);
            m_lowerRightBranchSplicePlateDesigner.AfterOptimization += () =>
            {

            };
        }

        /// <summary>
        /// Lower right BraceDesign, position 10.
        /// </summary>
        public void CreateLowerRightBranchDesigner(AxialDesignLoadsCSA loads, BraceSpecialGeometryInfo brace, AdjacentMembersDesignInfo members,
            SteelFrameConnectionElements.HollowSectionEndConnectionType? hollowEndConnectionType, double slopeAngle, double braceUnbracedLength, double braceSetback,
            double braceWeldLength, bool braceIsBoltedToGusset, CSAGussetConfiguration gussetConfiguration,
            GetBooleanDelegate checkGussetCoordinatesGeometry, GetBooleanDelegate checkBranchCollisionWithChord)
        {
            m_lowerRightBranchDesigner = new BraceDesign(loads, m_designer, m_optimizer, m_designCode, brace, members, hollowEndConnectionType, slopeAngle, braceUnbracedLength,
                    braceSetback, braceWeldLength, braceIsBoltedToGusset, gussetConfiguration, 10);
            m_lowerRightBranchDesigner.CheckGussetCoordinatesGeometry = checkGussetCoordinatesGeometry;
            m_lowerRightBranchDesigner.CheckBranchCollisionWithChord = checkBranchCollisionWithChord;
        }

        /// <summary>
        /// Requires m_lowerRightBranchDesigner to exist.
        /// </summary>
        public void AssignClawedMemberFlangeAdditionalInfoForLowerRightBranch(ClawedMemberAdditionalFlangeInfo info)
        {
            m_lowerRightBranchDesigner.AssignClawedMemberFlangeAdditionalInfo(info);
        }

        public void AssignClawedMemberWebAdditionalInfoForLowerRightBranch(ClawedMemberAdditionalWebInfo info)
        {
            m_lowerRightBranchDesigner.AssignClawedMemberWebAdditionalInfo(info);
        }

        /// <summary>
        /// Targets the lower right BraceDesign.
        /// </summary>
        public void AssignDirectlyBoltedAdditionalInfoForLowerRightBranch(BoltedBraceInfo info)
        {
            m_lowerRightBranchDesigner.AssignBoltedBraceAdditionalInfo(info);
        }

        public void AssignHollowBoltedMemberAdditionalInfoForLowerRightBranch(HollowBoltedMemberAdditionalInfo info)
        {
            m_lowerRightBranchDesigner.AssignHollowBoltedMemberAdditionalInfo(info);
        }

        /// <summary>
        /// Targets the lower right BraceDesign.
        /// </summary>
        public void AssignDirectlyWeldedAdditionalInfoForLowerRightBranch(WeldedBraceInfo info)
        {
            m_lowerRightBranchDesigner.AssignWeldedBraceAdditionalInfo(info);
        }

        #endregion

        #region Upper Gusset

        /// <summary>
        /// Builds the gusset-to-chord directly welded plate designer for the upper gusset. Unlike
        /// the branch creators it takes moment, shear and axial loads and the chord member, and it
        /// has the fixed position 21 that ReportUpperGussetDesigners also prints. The slope angle
        /// is not passed as given but as its complement: a slopeAngle of 30 reaches the designer as
        /// 90 - 30 = 60, and 0 becomes 90.
        /// </summary>
        public void CreateUpperGussetDirectlyWeldedPlateDesigner(BeamDesignLoadsMomentShearAxialCSA loads, 
            GussetDWPlateDesignInfo gusset, MemberDesignInfo chord, double optimizableWeldSize, 
            CSAGussetConfiguration gussetConfiguration, double slopeAngle, bool interfaceConnectedToMemberWeb)
        {
            // The connected element type is always Branch, and the argument after the complemented
            // angle is always false; only interfaceConnectedToMemberWeb comes from the caller.
            m_upperGussetDirectlyWeldedPlateDesigner = new DirectlyWeldedPlateDesign(loads, m_designer, m_optimizer, m_designCode,
                gusset, chord, optimizableWeldSize, 21, gussetConfiguration, SteelFrameConnectionElements.ConnectedElementType.Branch,
            90 - slopeAngle, false, interfaceConnectedToMemberWeb);
            m_upperGussetDirectlyWeldedPlateDesigner.AfterOptimization += () =>
            {

            };
        }

        #endregion

        #region Lower Gusset

        /// <summary>
        /// Lower gusset counterpart of the upper gusset creator, with position 22 and the same 90 -
        /// slopeAngle conversion, so a slopeAngle of 45 is passed as 45 and 20 is passed as 70.
        /// </summary>
        public void CreateLowerGussetDirectlyWeldedPlateDesigner(BeamDesignLoadsMomentShearAxialCSA loads,
            GussetDWPlateDesignInfo gusset, MemberDesignInfo chord, double optimizableWeldSize,
            CSAGussetConfiguration gussetConfiguration, double slopeAngle, bool interfaceConnectedToMemberWeb)
        {
            m_lowerGussetDirectlyWeldedPlateDesigner = new DirectlyWeldedPlateDesign(loads, m_designer, m_optimizer, m_designCode,
                gusset, chord, optimizableWeldSize, 22, gussetConfiguration, SteelFrameConnectionElements.ConnectedElementType.Branch,
            90 - slopeAngle, false, interfaceConnectedToMemberWeb);
            m_lowerGussetDirectlyWeldedPlateDesigner.AfterOptimization += () =>
            {

            };
        }

        #endregion

        /// <summary>
        /// Writes the report in a fixed order: design code, loads, the three upper branches, the
        /// upper gusset load equations and designer, the three lower branches, the lower gusset
        /// load equations and designer, then the maximum ratio, notes, nomenclature and references.
        /// Moving a call changes where that section appears in the output. Designers that were
        /// never created add nothing.
        /// </summary>
        public void Report()
        {
            // The format gives a tab, the design code label, a colon, a space and the design code
            // description on one line.
            m_designer.ReportText(String.Format("\t{0}: {1}",
                LanguageStrings.LanguageReport.DesignCode,
                m_designCode.Description));
            m_designer.ReportText(string.Empty);

            // With no loads this returns before the load table, every branch and gusset section
            // and the closing ratio, notes and references; only the design code line and the blank
            // line are written.
            if (m_loads == null)
                return;

            m_designer.ReportDataTable(SteelFrameConnectionElements.LanguageStrings.LanguageReport.Loads, m_loads.DataTable);

            // Each branch report prints its connector designers first and its BraceDesign general
            // checks last.
            ReportUpperRightBranchDesigners();
            ReportUpperBranchDesigners();
            ReportUpperLeftBranchDesigners();
            // The upper gusset load equation callback is printed just before the upper gusset
            // designer, after all three upper branches.
            DoReportUpperGussetChordInterfaceLoadEquations();
            ReportUpperGussetDesigners();
            ReportLowerLeftBranchDesigners();
            ReportLowerBranchDesigners();
            ReportLowerRightBranchDesigners();
            // The lower gusset equations likewise sit between the lower branches and the lower
            // gusset designer.
            DoReportLowerGussetChordInterfaceLoadEquations();
            ReportLowerGussetDesigners();

            // Comes after every sub-report, so the maximum ratio heading reflects all sections
            // already written.
            m_designer.ReportRatio(ConnectionDesignFramework.LanguageStrings.LanguageReport.MaxGlobalRatioHeading);
            m_designer.ReportNotes(SteelFrameConnectionElements.LanguageStrings.LanguageReport.Notes);
            // One nomenclature instance is shared by the nomenclature section and the other
            // references section, so both see the same object.
            EquationNomenclature nomenclature = new EquationNomenclature();
            m_designer.ReportEquationNomenclature(nomenclature);
            m_designer.ReportOtherReferences(SteelFrameConnectionElements.LanguageStrings.LanguageReport.OtherReferences, nomenclature);
        }

        /// <summary>
        /// Optimizes every existing designer in a fixed order: upper right, upper, upper left,
        /// lower left, lower, lower right, then the upper and lower gussets. Both gussets run after
        /// all six branches. The geometry delegate and this object's AfterOptimization are called
        /// only once, at the end, not after each branch.
        /// </summary>
        public void Optimize()
        {
            OptimizeUpperRightBranchConnectors();
            OptimizeUpperBranchConnectors();
            OptimizeUpperLeftBranchConnectors();
            OptimizeLowerLeftBranchConnectors();
            OptimizeLowerBranchConnectors();
            OptimizeLowerRightBranchConnectors();
            OptimizeUpperGussetConnectors();
            OptimizeLowerGussetConnectors();

            // Optional; a null delegate skips geometry adjustment and goes straight to raising
            // AfterOptimization.
            if (m_adjustGeometry != null)
                m_adjustGeometry();

            // Raised last, after every sub-designer and the geometry adjustment have run.
            AfterOptimization();
        }

        #region Private Methods

        /// <summary>
        /// Invokes the upper gusset load equation callback if one was assigned; with none set, no
        /// load equations appear before the upper gusset section.
        /// </summary>
        private void DoReportUpperGussetChordInterfaceLoadEquations()
        {
            if (OnReportUpperGussetChordInterfaceLoadEquations != null)
                OnReportUpperGussetChordInterfaceLoadEquations();
        }

        /// <summary>
        /// Same optional callback pattern for the lower gusset.
        /// </summary>
        private void DoReportLowerGussetChordInterfaceLoadEquations()
        {
            if (OnReportLowerGussetChordInterfaceLoadEquations != null)
                OnReportLowerGussetChordInterfaceLoadEquations();
        }

        /// <summary>
        /// Each connector kind present gets a title carrying position 5 and a subtitle naming the
        /// connector kind before its own report. Nothing stops more than one connector designer
        /// from existing for a branch; each one that is non-null is printed in turn, bolted,
        /// welded, claw angle, splice plate.
        /// </summary>
        private void ReportUpperRightBranchDesigners()
        {
            if (m_upperRightBranchDirectlyBoltedDesigner != null)
            {
                // The title is repeated for each connector designer present, so two designers on
                // one branch produce the same title twice.
                m_designer.ReportTitle(LanguageStrings.LanguageReport.InterfaceOFBranchesBetween(5),
                    ConnectionDesignFramework.Reports.ETitleType.Title);
                m_designer.ReportTitle(LanguageStrings.LanguageReport.Description(SteelFrameConnectionElements.GussetToBraceConnectors.DirectlyBolted),
                    ConnectionDesignFramework.Reports.ETitleType.SubTitle);
                m_upperRightBranchDirectlyBoltedDesigner.Report();
            }

            if (m_upperRightBranchDirectlyWeldedDesigner != null)
            {
                m_designer.ReportTitle(LanguageStrings.LanguageReport.InterfaceOFBranchesBetween(5),
                    ConnectionDesignFramework.Reports.ETitleType.Title);
                m_designer.ReportTitle(LanguageStrings.LanguageReport.Description(SteelFrameConnectionElements.GussetToBraceConnectors.DirectlyFilletWelded),
                    ConnectionDesignFramework.Reports.ETitleType.SubTitle);
                m_upperRightBranchDirectlyWeldedDesigner.Report();
            }

            if (m_upperRightBranchClawAngleDesigner != null)
            {
                m_designer.ReportTitle(LanguageStrings.LanguageReport.InterfaceOFBranchesBetween(5),
                    ConnectionDesignFramework.Reports.ETitleType.Title);
                m_designer.ReportTitle(LanguageStrings.LanguageReport.Description(SteelFrameConnectionElements.GussetToBraceConnectors.ClawAngle),
                    ConnectionDesignFramework.Reports.ETitleType.SubTitle);
                m_upperRightBranchClawAngleDesigner.Report();
            }

            if (m_upperRightBranchSplicePlateDesigner != null)
            {
                m_designer.ReportTitle(LanguageStrings.LanguageReport.InterfaceOFBranchesBetween(5),
                    ConnectionDesignFramework.Reports.ETitleType.Title);
                m_designer.ReportTitle(LanguageStrings.LanguageReport.Description(SteelFrameConnectionElements.GussetToBraceConnectors.SplicePlate),
                    ConnectionDesignFramework.Reports.ETitleType.SubTitle);
                m_upperRightBranchSplicePlateDesigner.Report();
            }

            // The BraceDesign section gets only a subtitle and no position title, so it appears
            // under the last title printed before it.
            if (m_upperRightBranchDesigner != null)
            {
                m_designer.ReportTitle(LanguageStrings.LanguageReport.GeneralChecksForBranchesAndGusset,
                    ConnectionDesignFramework.Reports.ETitleType.SubTitle);
                m_upperRightBranchDesigner.Report();
            }
        }

        /// <summary>
        /// Same layout as the upper right branch, with position 6 in each title.
        /// </summary>
        private void ReportUpperBranchDesigners()
        {
            if (m_upperBranchDirectlyBoltedDesigner != null)
            {
                m_designer.ReportTitle(LanguageStrings.LanguageReport.InterfaceOFBranchesBetween(6),
                    ConnectionDesignFramework.Reports.ETitleType.Title);
                m_designer.ReportTitle(LanguageStrings.LanguageReport.Description(SteelFrameConnectionElements.GussetToBraceConnectors.DirectlyBolted),
                    ConnectionDesignFramework.Reports.ETitleType.SubTitle);
                m_upperBranchDirectlyBoltedDesigner.Report();
            }

            if (m_upperBranchDirectlyWeldedDesigner != null)
            {
                m_designer.ReportTitle(LanguageStrings.LanguageReport.InterfaceOFBranchesBetween(6),
                    ConnectionDesignFramework.Reports.ETitleType.Title);
                m_designer.ReportTitle(LanguageStrings.LanguageReport.Description(SteelFrameConnectionElements.GussetToBraceConnectors.DirectlyFilletWelded),
                    ConnectionDesignFramework.Reports.ETitleType.SubTitle);
                m_upperBranchDirectlyWeldedDesigner.Report();
            }

            if (m_upperBranchClawAngleDesigner != null)
            {
                m_designer.ReportTitle(LanguageStrings.LanguageReport.InterfaceOFBranchesBetween(6),
                    ConnectionDesignFramework.Reports.ETitleType.Title);
                m_designer.ReportTitle(LanguageStrings.LanguageReport.Description(SteelFrameConnectionElements.GussetToBraceConnectors.ClawAngle),
                    ConnectionDesignFramework.Reports.ETitleType.SubTitle);
                m_upperBranchClawAngleDesigner.Report();
            }

            if (m_upperBranchSplicePlateDesigner != null)
            {
                m_designer.ReportTitle(LanguageStrings.LanguageReport.InterfaceOFBranchesBetween(6),
                    ConnectionDesignFramework.Reports.ETitleType.Title);
                m_designer.ReportTitle(LanguageStrings.LanguageReport.Description(SteelFrameConnectionElements.GussetToBraceConnectors.SplicePlate),
                    ConnectionDesignFramework.Reports.ETitleType.SubTitle);
                m_upperBranchSplicePlateDesigner.Report();
            }

            // General checks for the upper branch, printed after its connectors.
            if (m_upperBranchDesigner != null)
            {
                m_designer.ReportTitle(LanguageStrings.LanguageReport.GeneralChecksForBranchesAndGusset,
                    ConnectionDesignFramework.Reports.ETitleType.SubTitle);
                m_upperBranchDesigner.Report();
            }
        }

        /// <summary>
        /// Same layout with position 7 for the upper left branch.
        /// </summary>
        private void ReportUpperLeftBranchDesigners()
        {
            if (m_upperLeftBranchDirectlyBoltedDesigner != null)
            {
                m_designer.ReportTitle(LanguageStrings.LanguageReport.InterfaceOFBranchesBetween(7),
                    ConnectionDesignFramework.Reports.ETitleType.Title);
                m_designer.ReportTitle(LanguageStrings.LanguageReport.Description(SteelFrameConnectionElements.GussetToBraceConnectors.DirectlyBolted),
                    ConnectionDesignFramework.Reports.ETitleType.SubTitle);
                m_upperLeftBranchDirectlyBoltedDesigner.Report();
            }

            if (m_upperLeftBranchDirectlyWeldedDesigner != null)
            {
                m_designer.ReportTitle(LanguageStrings.LanguageReport.InterfaceOFBranchesBetween(7),
                    ConnectionDesignFramework.Reports.ETitleType.Title);
                m_designer.ReportTitle(LanguageStrings.LanguageReport.Description(SteelFrameConnectionElements.GussetToBraceConnectors.DirectlyFilletWelded),
                    ConnectionDesignFramework.Reports.ETitleType.SubTitle);
                m_upperLeftBranchDirectlyWeldedDesigner.Report();
            }

            if (m_upperLeftBranchClawAngleDesigner != null)
            {
                m_designer.ReportTitle(LanguageStrings.LanguageReport.InterfaceOFBranchesBetween(7),
                    ConnectionDesignFramework.Reports.ETitleType.Title);
                m_designer.ReportTitle(LanguageStrings.LanguageReport.Description(SteelFrameConnectionElements.GussetToBraceConnectors.ClawAngle),
                    ConnectionDesignFramework.Reports.ETitleType.SubTitle);
                m_upperLeftBranchClawAngleDesigner.Report();
            }

            if (m_upperLeftBranchSplicePlateDesigner != null)
            {
                m_designer.ReportTitle(LanguageStrings.LanguageReport.InterfaceOFBranchesBetween(7),
                    ConnectionDesignFramework.Reports.ETitleType.Title);
                m_designer.ReportTitle(LanguageStrings.LanguageReport.Description(SteelFrameConnectionElements.GussetToBraceConnectors.SplicePlate),
                    ConnectionDesignFramework.Reports.ETitleType.SubTitle);
                m_upperLeftBranchSplicePlateDesigner.Report();
            }

            if (m_upperLeftBranchDesigner != null)
            {
                m_designer.ReportTitle(LanguageStrings.LanguageReport.GeneralChecksForBranchesAndGusset,
                    ConnectionDesignFramework.Reports.ETitleType.SubTitle);
                m_upperLeftBranchDesigner.Report();
            }
        }

        /// <summary>
        /// Prints the upper gusset section with title position 21 and a directly welded gusset
        /// connector subtitle; it prints nothing if no upper gusset designer exists.
        /// </summary>
        private void ReportUpperGussetDesigners()
        {
            if (m_upperGussetDirectlyWeldedPlateDesigner != null)
            {
                m_designer.ReportTitle(LanguageStrings.LanguageReport.InterfaceOFBranchesBetween(21),
                    ConnectionDesignFramework.Reports.ETitleType.Title);
                m_designer.ReportTitle(LanguageStrings.LanguageReport.Description(SteelFrameConnectionElements.GussetConnectorType.DirectlyWelded),
                    ConnectionDesignFramework.Reports.ETitleType.SubTitle);
                m_upperGussetDirectlyWeldedPlateDesigner.Report();
            }
        }

        /// <summary>
        /// Same layout with position 9 for the lower left branch.
        /// </summary>
        private void ReportLowerLeftBranchDesigners()
        {
            if (m_lowerLeftBranchDirectlyBoltedDesigner != null)
            {
                m_designer.ReportTitle(LanguageStrings.LanguageReport.InterfaceOFBranchesBetween(9),
                    ConnectionDesignFramework.Reports.ETitleType.Title);
                m_designer.ReportTitle(LanguageStrings.LanguageReport.Description(SteelFrameConnectionElements.GussetToBraceConnectors.DirectlyBolted),
                    ConnectionDesignFramework.Reports.ETitleType.SubTitle);
                m_lowerLeftBranchDirectlyBoltedDesigner.Report();
            }

            if (m_lowerLeftBranchDirectlyWeldedDesigner != null)
            {
                m_designer.ReportTitle(LanguageStrings.LanguageReport.InterfaceOFBranchesBetween(9),
                    ConnectionDesignFramework.Reports.ETitleType.Title);
                m_designer.ReportTitle(LanguageStrings.LanguageReport.Description(SteelFrameConnectionElements.GussetToBraceConnectors.DirectlyFilletWelded),
                    ConnectionDesignFramework.Reports.ETitleType.SubTitle);
                m_lowerLeftBranchDirectlyWeldedDesigner.Report();
            }

            if (m_lowerLeftBranchClawAngleDesigner != null)
            {
                m_designer.ReportTitle(LanguageStrings.LanguageReport.InterfaceOFBranchesBetween(9),
                    ConnectionDesignFramework.Reports.ETitleType.Title);
                m_designer.ReportTitle(LanguageStrings.LanguageReport.Description(SteelFrameConnectionElements.GussetToBraceConnectors.ClawAngle),
                    ConnectionDesignFramework.Reports.ETitleType.SubTitle);
                m_lowerLeftBranchClawAngleDesigner.Report();
            }

            if (m_lowerLeftBranchSplicePlateDesigner != null)
            {
                m_designer.ReportTitle(LanguageStrings.LanguageReport.InterfaceOFBranchesBetween(9),
                    ConnectionDesignFramework.Reports.ETitleType.Title);
                m_designer.ReportTitle(LanguageStrings.LanguageReport.Description(SteelFrameConnectionElements.GussetToBraceConnectors.SplicePlate),
                    ConnectionDesignFramework.Reports.ETitleType.SubTitle);
                m_lowerLeftBranchSplicePlateDesigner.Report();
            }

            if (m_lowerLeftBranchDesigner != null)
            {
                m_designer.ReportTitle(LanguageStrings.LanguageReport.GeneralChecksForBranchesAndGusset,
                    ConnectionDesignFramework.Reports.ETitleType.SubTitle);
                m_lowerLeftBranchDesigner.Report();
            }
        }

        /// <summary>
        /// Same layout with position 8 for the lower branch.
        /// </summary>
        private void ReportLowerBranchDesigners()
        {
            if (m_lowerBranchDirectlyBoltedDesigner != null)
            {
                m_designer.ReportTitle(LanguageStrings.LanguageReport.InterfaceOFBranchesBetween(8),
                    ConnectionDesignFramework.Reports.ETitleType.Title);
                m_designer.ReportTitle(LanguageStrings.LanguageReport.Description(SteelFrameConnectionElements.GussetToBraceConnectors.DirectlyBolted),
                    ConnectionDesignFramework.Reports.ETitleType.SubTitle);
                m_lowerBranchDirectlyBoltedDesigner.Report();
            }

            if (m_lowerBranchDirectlyWeldedDesigner != null)
            {
                m_designer.ReportTitle(LanguageStrings.LanguageReport.InterfaceOFBranchesBetween(8),
                    ConnectionDesignFramework.Reports.ETitleType.Title);
                m_designer.ReportTitle(LanguageStrings.LanguageReport.Description(SteelFrameConnectionElements.GussetToBraceConnectors.DirectlyFilletWelded),
                    ConnectionDesignFramework.Reports.ETitleType.SubTitle);
                m_lowerBranchDirectlyWeldedDesigner.Report();
            }

            if (m_lowerBranchClawAngleDesigner != null)
            {
                m_designer.ReportTitle(LanguageStrings.LanguageReport.InterfaceOFBranchesBetween(8),
                    ConnectionDesignFramework.Reports.ETitleType.Title);
                m_designer.ReportTitle(LanguageStrings.LanguageReport.Description(SteelFrameConnectionElements.GussetToBraceConnectors.ClawAngle),
                    ConnectionDesignFramework.Reports.ETitleType.SubTitle);
                m_lowerBranchClawAngleDesigner.Report();
            }

            if (m_lowerBranchSplicePlateDesigner != null)
            {
                m_designer.ReportTitle(LanguageStrings.LanguageReport.InterfaceOFBranchesBetween(8),
                    ConnectionDesignFramework.Reports.ETitleType.Title);
                m_designer.ReportTitle(LanguageStrings.LanguageReport.Description(SteelFrameConnectionElements.GussetToBraceConnectors.SplicePlate),
                    ConnectionDesignFramework.Reports.ETitleType.SubTitle);
                m_lowerBranchSplicePlateDesigner.Report();
            }

            if (m_lowerBranchDesigner != null)
            {
                m_designer.ReportTitle(LanguageStrings.LanguageReport.GeneralChecksForBranchesAndGusset,
                    ConnectionDesignFramework.Reports.ETitleType.SubTitle);
                m_lowerBranchDesigner.Report();
            }
        }

        /// <summary>
        /// Same layout with position 10 for the lower right branch.
        /// </summary>
        private void ReportLowerRightBranchDesigners()
        {
            if (m_lowerRightBranchDirectlyBoltedDesigner != null)
            {
                m_designer.ReportTitle(LanguageStrings.LanguageReport.InterfaceOFBranchesBetween(10),
                    ConnectionDesignFramework.Reports.ETitleType.Title);
                m_designer.ReportTitle(LanguageStrings.LanguageReport.Description(SteelFrameConnectionElements.GussetToBraceConnectors.DirectlyBolted),
                    ConnectionDesignFramework.Reports.ETitleType.SubTitle);
                m_lowerRightBranchDirectlyBoltedDesigner.Report();
            }

            if (m_lowerRightBranchDirectlyWeldedDesigner != null)
            {
                m_designer.ReportTitle(LanguageStrings.LanguageReport.InterfaceOFBranchesBetween(10),
                    ConnectionDesignFramework.Reports.ETitleType.Title);
                m_designer.ReportTitle(LanguageStrings.LanguageReport.Description(SteelFrameConnectionElements.GussetToBraceConnectors.DirectlyFilletWelded),
                    ConnectionDesignFramework.Reports.ETitleType.SubTitle);
                m_lowerRightBranchDirectlyWeldedDesigner.Report();
            }

            if (m_lowerRightBranchClawAngleDesigner != null)
            {
                m_designer.ReportTitle(LanguageStrings.LanguageReport.InterfaceOFBranchesBetween(10),
                    ConnectionDesignFramework.Reports.ETitleType.Title);
                m_designer.ReportTitle(LanguageStrings.LanguageReport.Description(SteelFrameConnectionElements.GussetToBraceConnectors.ClawAngle),
                    ConnectionDesignFramework.Reports.ETitleType.SubTitle);
                m_lowerRightBranchClawAngleDesigner.Report();
            }

            if (m_lowerRightBranchSplicePlateDesigner != null)
            {
                m_designer.ReportTitle(LanguageStrings.LanguageReport.InterfaceOFBranchesBetween(10),
                    ConnectionDesignFramework.Reports.ETitleType.Title);
                m_designer.ReportTitle(LanguageStrings.LanguageReport.Description(SteelFrameConnectionElements.GussetToBraceConnectors.SplicePlate),
                    ConnectionDesignFramework.Reports.ETitleType.SubTitle);
                m_lowerRightBranchSplicePlateDesigner.Report();
            }

            if (m_lowerRightBranchDesigner != null)
            {
                m_designer.ReportTitle(LanguageStrings.LanguageReport.GeneralChecksForBranchesAndGusset,
                    ConnectionDesignFramework.Reports.ETitleType.SubTitle);
                m_lowerRightBranchDesigner.Report();
            }
        }

        /// <summary>
        /// Prints the lower gusset section with title position 22, or nothing when no lower gusset
        /// designer exists.
        /// </summary>
        private void ReportLowerGussetDesigners()
        {
            if (m_lowerGussetDirectlyWeldedPlateDesigner != null)
            {
                m_designer.ReportTitle(LanguageStrings.LanguageReport.InterfaceOFBranchesBetween(22),
                    ConnectionDesignFramework.Reports.ETitleType.Title);
                m_designer.ReportTitle(LanguageStrings.LanguageReport.Description(SteelFrameConnectionElements.GussetConnectorType.DirectlyWelded),
                    ConnectionDesignFramework.Reports.ETitleType.SubTitle);
                m_lowerGussetDirectlyWeldedPlateDesigner.Report();
            }
        }

        /// <summary>
        /// Connector designers optimize before the branch's BraceDesign, in the same bolted,
        /// welded, claw angle, splice plate order the report uses. Each null field is skipped, so a
        /// branch with no designers does nothing.
        /// </summary>
        private void OptimizeUpperRightBranchConnectors()
        {
            if (m_upperRightBranchDirectlyBoltedDesigner != null)
            {
                m_upperRightBranchDirectlyBoltedDesigner.Optimize();
            }

            if (m_upperRightBranchDirectlyWeldedDesigner != null)
            {
                m_upperRightBranchDirectlyWeldedDesigner.Optimize();
            }

            if (m_upperRightBranchClawAngleDesigner != null)
            {
                m_upperRightBranchClawAngleDesigner.Optimize();
            }

            if (m_upperRightBranchSplicePlateDesigner != null)
            {
                m_upperRightBranchSplicePlateDesigner.Optimize();
            }

            // The BraceDesign runs last within the branch.
            if (m_upperRightBranchDesigner != null)
            {
                m_upperRightBranchDesigner.Optimize();
            }
        }

        /// <summary>
        /// Upper branch counterpart, same order and null skipping.
        /// </summary>
        private void OptimizeUpperBranchConnectors()
        {
            if (m_upperBranchDirectlyBoltedDesigner != null)
            {
                m_upperBranchDirectlyBoltedDesigner.Optimize();
            }

            if (m_upperBranchDirectlyWeldedDesigner != null)
            {
                m_upperBranchDirectlyWeldedDesigner.Optimize();
            }

            if (m_upperBranchClawAngleDesigner != null)
            {
                m_upperBranchClawAngleDesigner.Optimize();
            }

            if (m_upperBranchSplicePlateDesigner != null)
            {
                m_upperBranchSplicePlateDesigner.Optimize();
            }

            if (m_upperBranchDesigner != null)
            {
                m_upperBranchDesigner.Optimize();
            }
        }

        /// <summary>
        /// Upper left branch counterpart.
        /// </summary>
        private void OptimizeUpperLeftBranchConnectors()
        {
            if (m_upperLeftBranchDirectlyBoltedDesigner != null)
            {
                m_upperLeftBranchDirectlyBoltedDesigner.Optimize();
            }

            if (m_upperLeftBranchDirectlyWeldedDesigner != null)
            {
                m_upperLeftBranchDirectlyWeldedDesigner.Optimize();
            }

            if (m_upperLeftBranchClawAngleDesigner != null)
            {
                m_upperLeftBranchClawAngleDesigner.Optimize();
            }

            if (m_upperLeftBranchSplicePlateDesigner != null)
            {
                m_upperLeftBranchSplicePlateDesigner.Optimize();
            }

            if (m_upperLeftBranchDesigner != null)
            {
                m_upperLeftBranchDesigner.Optimize();
            }
        }

        /// <summary>
        /// Lower left branch counterpart; Optimize calls it before the lower branch, matching the
        /// report order.
        /// </summary>
        private void OptimizeLowerLeftBranchConnectors()
        {
            if (m_lowerLeftBranchDirectlyBoltedDesigner != null)
            {
                m_lowerLeftBranchDirectlyBoltedDesigner.Optimize();
            }

            if (m_lowerLeftBranchDirectlyWeldedDesigner != null)
            {
                m_lowerLeftBranchDirectlyWeldedDesigner.Optimize();
            }

            if (m_lowerLeftBranchClawAngleDesigner != null)
            {
                m_lowerLeftBranchClawAngleDesigner.Optimize();
            }

            if (m_lowerLeftBranchSplicePlateDesigner != null)
            {
                m_lowerLeftBranchSplicePlateDesigner.Optimize();
            }

            if (m_lowerLeftBranchDesigner != null)
            {
                m_lowerLeftBranchDesigner.Optimize();
            }
        }

        /// <summary>
        /// Lower branch counterpart.
        /// </summary>
        private void OptimizeLowerBranchConnectors()
        {
            if (m_lowerBranchDirectlyBoltedDesigner != null)
            {
                m_lowerBranchDirectlyBoltedDesigner.Optimize();
            }

            if (m_lowerBranchDirectlyWeldedDesigner != null)
            {
                m_lowerBranchDirectlyWeldedDesigner.Optimize();
            }

            if (m_lowerBranchClawAngleDesigner != null)
            {
                m_lowerBranchClawAngleDesigner.Optimize();
            }

            if (m_lowerBranchSplicePlateDesigner != null)
            {
                m_lowerBranchSplicePlateDesigner.Optimize();
            }

            if (m_lowerBranchDesigner != null)
            {
                m_lowerBranchDesigner.Optimize();
            }
        }

        /// <summary>
        /// Lower right branch counterpart.
        /// </summary>
        private void OptimizeLowerRightBranchConnectors()
        {
            if (m_lowerRightBranchDirectlyBoltedDesigner != null)
            {
                m_lowerRightBranchDirectlyBoltedDesigner.Optimize();
            }

            if (m_lowerRightBranchDirectlyWeldedDesigner != null)
            {
                m_lowerRightBranchDirectlyWeldedDesigner.Optimize();
            }

            if (m_lowerRightBranchClawAngleDesigner != null)
            {
                m_lowerRightBranchClawAngleDesigner.Optimize();
            }

            if (m_lowerRightBranchSplicePlateDesigner != null)
            {
                m_lowerRightBranchSplicePlateDesigner.Optimize();
            }

            if (m_lowerRightBranchDesigner != null)
            {
                m_lowerRightBranchDesigner.Optimize();
            }
        }

        /// <summary>
        /// Runs only when CreateUpperGussetDirectlyWeldedPlateDesigner has been called.
        /// </summary>
        private void OptimizeUpperGussetConnectors()
        {
            if (m_upperGussetDirectlyWeldedPlateDesigner != null)
            {
                m_upperGussetDirectlyWeldedPlateDesigner.Optimize();
            }
        }

        /// <summary>
        /// Runs only when CreateLowerGussetDirectlyWeldedPlateDesigner has been called.
        /// </summary>
        private void OptimizeLowerGussetConnectors()
        {
            if (m_lowerGussetDirectlyWeldedPlateDesigner != null)
            {
                m_lowerGussetDirectlyWeldedPlateDesigner.Optimize();
            }
        }

        #endregion

        #region Members

        /// <summary>
        /// Shared report target for this class and, through their constructors, for every
        /// sub-designer.
        /// </summary>
        private readonly ConnectionDesigner m_designer;
        private readonly SteelFrameConnectionOptimizer m_optimizer;
        private readonly DesignCodeCSA m_designCode;
        /// <summary>
        /// Called once per Optimize run, after all sub-designers; may be null.
        /// </summary>
        private readonly OnAdjustGeometry m_adjustGeometry;

        /// <summary>
        /// Supplies the load table in Report; when null, Report stops early.
        /// </summary>
        private readonly TrussGussetChordBranchesDesignLoadsCSA m_loads;
        private readonly int m_location;

        /// <summary>
        /// Each branch has five designer fields, four connector kinds plus a BraceDesign. All stay
        /// null until their Create method runs, and a repeated Create call replaces the instance.
        /// </summary>
        private DirectlyBoltedDesign m_upperRightBranchDirectlyBoltedDesigner;
        private DirectlyWeldedBraceDesign m_upperRightBranchDirectlyWeldedDesigner;
        private ClawAnglesDesign m_upperRightBranchClawAngleDesigner;
        private SplicePlateDesign m_upperRightBranchSplicePlateDesigner;
        /// <summary>
        /// Target of the upper right clawed, bolted, hollow and welded additional info forwarders,
        /// which assume it is not null.
        /// </summary>
        private BraceDesign m_upperRightBranchDesigner;

        private DirectlyBoltedDesign m_upperBranchDirectlyBoltedDesigner;
        private DirectlyWeldedBraceDesign m_upperBranchDirectlyWeldedDesigner;
        private ClawAnglesDesign m_upperBranchClawAngleDesigner;
        private SplicePlateDesign m_upperBranchSplicePlateDesigner;
        private BraceDesign m_upperBranchDesigner;

        private DirectlyBoltedDesign m_upperLeftBranchDirectlyBoltedDesigner;
        private DirectlyWeldedBraceDesign m_upperLeftBranchDirectlyWeldedDesigner;
        private ClawAnglesDesign m_upperLeftBranchClawAngleDesigner;
        private SplicePlateDesign m_upperLeftBranchSplicePlateDesigner;
        private BraceDesign m_upperLeftBranchDesigner;

        private DirectlyBoltedDesign m_lowerLeftBranchDirectlyBoltedDesigner;
        private DirectlyWeldedBraceDesign m_lowerLeftBranchDirectlyWeldedDesigner;
        private ClawAnglesDesign m_lowerLeftBranchClawAngleDesigner;
        private SplicePlateDesign m_lowerLeftBranchSplicePlateDesigner;
        private BraceDesign m_lowerLeftBranchDesigner;

        private DirectlyBoltedDesign m_lowerBranchDirectlyBoltedDesigner;
        private DirectlyWeldedBraceDesign m_lowerBranchDirectlyWeldedDesigner;
        private ClawAnglesDesign m_lowerBranchClawAngleDesigner;
        private SplicePlateDesign m_lowerBranchSplicePlateDesigner;
        private BraceDesign m_lowerBranchDesigner;

        private DirectlyBoltedDesign m_lowerRightBranchDirectlyBoltedDesigner;
        private DirectlyWeldedBraceDesign m_lowerRightBranchDirectlyWeldedDesigner;
        private ClawAnglesDesign m_lowerRightBranchClawAngleDesigner;
        private SplicePlateDesign m_lowerRightBranchSplicePlateDesigner;
        private BraceDesign m_lowerRightBranchDesigner;

        /// <summary>
        /// The two gusset designers are the only DirectlyWeldedPlateDesign fields and optimize
        /// after all six branches.
        /// </summary>
        private DirectlyWeldedPlateDesign m_upperGussetDirectlyWeldedPlateDesigner;
        private DirectlyWeldedPlateDesign m_lowerGussetDirectlyWeldedPlateDesigner;
        #endregion

        #region IDesign

        /// <summary>
        /// Raised at the end of Optimize; it is settable, so assigning replaces any earlier handler
        /// rather than adding to it.
        /// </summary>
        public AfterOptimizationEvent AfterOptimization { get; set; }

        #endregion

        #region Properties

        /// <summary>
        /// Returns null until the upper right bolted creator has been called; callers reading it
        /// must check.
        /// </summary>
        public DirectlyBoltedDesign UpperRightBranchDirectlyBoltedDesigner
        {
            get
            {
                return m_upperRightBranchDirectlyBoltedDesigner;
            }
        }

        /// <summary>
        /// Null until the upper right welded creator runs.
        /// </summary>
        public DirectlyWeldedBraceDesign UpperRightBranchDirectlyWeldedDesigner
        {
            get
            {
                return m_upperRightBranchDirectlyWeldedDesigner;
            }
        }

        /// <summary>
        /// Null until the upper right claw angle creator runs.
        /// </summary>
        public ClawAnglesDesign UpperRightBranchClawAngleDesigner
        {
            get
            {
                return m_upperRightBranchClawAngleDesigner;
            }
        }

        /// <summary>
        /// Null until the upper right splice plate creator runs. No getter exposes the BraceDesign
        /// fields; those are reachable only through the Assign forwarders.
        /// </summary>
        public SplicePlateDesign UpperRightBranchSplicePlateDesigner
        {
            get
            {
                return m_upperRightBranchSplicePlateDesigner;
            }
        }

        /// <summary>
        /// Null until CreateUpperBranchDirectlyBoltedDesigner runs.
        /// </summary>
        public DirectlyBoltedDesign UpperBranchDirectlyBoltedDesigner
        {
            get
            {
                return m_upperBranchDirectlyBoltedDesigner;
            }
        }

        /// <summary>
        /// Null until CreateUpperBranchDirectlyWeldedDesigner runs.
        /// </summary>
        public DirectlyWeldedBraceDesign UpperBranchDirectlyWeldedDesigner
        {
            get
            {
                return m_upperBranchDirectlyWeldedDesigner;
            }
        }

        /// <summary>
        /// Null until CreateUpperBranchClawAngleDesigner runs.
        /// </summary>
        public ClawAnglesDesign UpperBranchClawAngleDesigner
        {
            get
            {
                return m_upperBranchClawAngleDesigner;
            }
        }

        /// <summary>
        /// Null until CreateUpperBranchSplicePlateDesigner runs.
        /// </summary>
        public SplicePlateDesign UpperBranchSplicePlateDesigner
        {
            get
            {
                return m_upperBranchSplicePlateDesigner;
            }
        }

        /// <summary>
        /// Null until CreateUpperLeftBranchDirectlyBoltedDesigner runs.
        /// </summary>
        public DirectlyBoltedDesign UpperLeftBranchDirectlyBoltedDesigner
        {
            get
            {
                return m_upperLeftBranchDirectlyBoltedDesigner;
            }
        }

        /// <summary>
        /// Null until CreateUpperLeftBranchDirectlyWeldedDesigner runs.
        /// </summary>
        public DirectlyWeldedBraceDesign UpperLeftBranchDirectlyWeldedDesigner
        {
            get
            {
                return m_upperLeftBranchDirectlyWeldedDesigner;
            }
        }

        /// <summary>
        /// Null until CreateUpperLeftBranchClawAngleDesigner runs.
        /// </summary>
        public ClawAnglesDesign UpperLeftBranchClawAngleDesigner
        {
            get
            {
                return m_upperLeftBranchClawAngleDesigner;
            }
        }

        /// <summary>
        /// Null until CreateUpperLeftBranchSplicePlateDesigner runs.
        /// </summary>
        public SplicePlateDesign UpperLeftBranchSplicePlateDesigner
        {
            get
            {
                return m_upperLeftBranchSplicePlateDesigner;
            }
        }

        /// <summary>
        /// Null until CreateLowerLeftBranchDirectlyBoltedDesigner runs.
        /// </summary>
        public DirectlyBoltedDesign LowerLeftBranchDirectlyBoltedDesigner
        {
            get
            {
                return m_lowerLeftBranchDirectlyBoltedDesigner;
            }
        }

        /// <summary>
        /// Null until CreateLowerLeftBranchDirectlyWeldedDesigner runs.
        /// </summary>
        public DirectlyWeldedBraceDesign LowerLeftBranchDirectlyWeldedDesigner
        {
            get
            {
                return m_lowerLeftBranchDirectlyWeldedDesigner;
            }
        }

        /// <summary>
        /// Null until CreateLowerLeftBranchClawAngleDesigner runs.
        /// </summary>
        public ClawAnglesDesign LowerLeftBranchClawAngleDesigner
        {
            get
            {
                return m_lowerLeftBranchClawAngleDesigner;
            }
        }

        /// <summary>
        /// Null until CreateLowerLeftBranchSplicePlateDesigner runs.
        /// </summary>
        public SplicePlateDesign LowerLeftBranchSplicePlateDesigner
        {
            get
            {
                return m_lowerLeftBranchSplicePlateDesigner;
            }
        }

        /// <summary>
        /// Null until CreateLowerBranchDirectlyBoltedDesigner runs.
        /// </summary>
        public DirectlyBoltedDesign LowerBranchDirectlyBoltedDesigner
        {
            get
            {
                return m_lowerBranchDirectlyBoltedDesigner;
            }
        }

        /// <summary>
        /// Null until CreateLowerBranchDirectlyWeldedDesigner runs.
        /// </summary>
        public DirectlyWeldedBraceDesign LowerBranchDirectlyWeldedDesigner
        {
            get
            {
                return m_lowerBranchDirectlyWeldedDesigner;
            }
        }

        /// <summary>
        /// Null until CreateLowerBranchClawAngleDesigner runs.
        /// </summary>
        public ClawAnglesDesign LowerBranchClawAngleDesigner
        {
            get
            {
                return m_lowerBranchClawAngleDesigner;
            }
        }

        /// <summary>
        /// Null until CreateLowerBranchSplicePlateDesigner runs.
        /// </summary>
        public SplicePlateDesign LowerBranchSplicePlateDesigner
        {
            get
            {
                return m_lowerBranchSplicePlateDesigner;
            }
        }

        /// <summary>
        /// Null until CreateLowerRightBranchDirectlyBoltedDesigner runs.
        /// </summary>
        public DirectlyBoltedDesign LowerRightBranchDirectlyBoltedDesigner
        {
            get
            {
                return m_lowerRightBranchDirectlyBoltedDesigner;
            }
        }

        /// <summary>
        /// Null until CreateLowerRightBranchDirectlyWeldedDesigner runs.
        /// </summary>
        public DirectlyWeldedBraceDesign LowerRightBranchDirectlyWeldedDesigner
        {
            get
            {
                return m_lowerRightBranchDirectlyWeldedDesigner;
            }
        }

        /// <summary>
        /// Null until CreateLowerRightBranchClawAngleDesigner runs.
        /// </summary>
        public ClawAnglesDesign LowerRightBranchClawAngleDesigner
        {
            get
            {
                return m_lowerRightBranchClawAngleDesigner;
            }
        }

        /// <summary>
        /// Null until CreateLowerRightBranchSplicePlateDesigner runs.
        /// </summary>
        public SplicePlateDesign LowerRightBranchSplicePlateDesigner
        {
            get
            {
                return m_lowerRightBranchSplicePlateDesigner;
            }
        }

        /// <summary>
        /// Null until the upper gusset creator runs; it returns the same instance Optimize and
        /// Report use.
        /// </summary>
        public DirectlyWeldedPlateDesign UpperGussetDirectlyWeldedPlateDesigner
        {
            get
            {
                return m_upperGussetDirectlyWeldedPlateDesigner;
            }
        }

        /// <summary>
        /// Null until the lower gusset creator runs.
        /// </summary>
        public DirectlyWeldedPlateDesign LowerGussetDirectlyWeldedPlateDesigner
        {
            get
            {
                return m_lowerGussetDirectlyWeldedPlateDesigner;
            }
        }

        /// <summary>
        /// Optional callback that Report calls through
        /// DoReportUpperGussetChordInterfaceLoadEquations, just before the upper gusset section;
        /// leave it null to print no equations there.
        /// </summary>
        public OnReportLoadEquations OnReportUpperGussetChordInterfaceLoadEquations { get; set; }
        /// <summary>
        /// Lower gusset counterpart, called just before the lower gusset section.
        /// </summary>
        public OnReportLoadEquations OnReportLowerGussetChordInterfaceLoadEquations { get; set; }

        #endregion
    }
}
