/*
 * Works out the width and thickness of the filler plates that make up for differences in flange
 * width and depth between the two beams meeting at a flange splice, and registers the thickness
 * checks and capacity functions used when the top and bottom splice plate thicknesses are
 * optimised. The constructor stores its inputs and calls UpDateFillerPlates, which sets the widths
 * and then calls UpDateFillerPlatesThicknesses, so filler geometry exists before any check is
 * registered. Each thickness is a difference of depths measured from the face that the chosen
 * alignment keeps in common, clamped at zero. The plain field holds the filler on the left beam
 * and the OS field the one on the right beam. The Add methods attach delegates to a CapacityInfo,
 * picking the set by design code edition and by Location.
 */
using System.Collections.Generic;
using ConnectionDesignFramework.Design;
using AASHTOConnectionDesign.AASHTO_10.DesignCode;
using AASHTOConnectionDesign.Loads;
using SteelFrameConnectionElements.Optimization;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements;

namespace AASHTOConnectionDesign.AASHTO_10.Design.FlangeSplicePlate
{
    internal partial class FlangePlateDesign : IDesignReport
    {
        /// <summary>
        /// Each new instance starts these three ids at -1, a value no non-negative id can equal.
        /// </summary>
        private int m_LastDesignID = -1;
        private int m_LastServiceID = -1;
        private int m_LastFatigueID = -1;

        /// <summary>
        /// The two permanent lists come in by ref and the properties keep those same list objects.
        /// Ids added through them are therefore seen by the caller and by any other instance given
        /// the same lists. The non-permanent logged lists and the detail lists start empty for
        /// every instance.
        /// </summary>
        public FlangePlateDesign(MemberDesignLoadsShearConnectionsAASHTO loads, ConnectionDesigner designer, SteelFrameConnectionOptimizer optimizer, DesignCodeAASHTO designCode,
                                    BoltGroupDesignInfo TopBolts, BoltGroupDesignInfo BottomBolts, FlangePlateDesignInfo topFlangePlate, FlangePlateDesignInfo bottomFlangePlate,
                                    MemberDesignInfo member, MemberDesignInfo memberOpposite, int location, SpliceGirderAlignment alignment,
                                    ref List<int> _permLoadIdsAlreadyLoggedPos, ref List<int> _permLoadIdsAlreadyLoggedNeg)
        {
            m_designer = designer;
            m_optimizer = optimizer;
            m_designCode = designCode;
            m_loads = loads;
            m_TopBolts = TopBolts;
            m_BottomBolts = BottomBolts;
            m_TopFlangePlate = topFlangePlate;
            m_bottomFlangePlate = bottomFlangePlate;
            m_member = member;
            m_memberOpposite = memberOpposite;
            m_location = location;
            m_connectionPosition = alignment;

            // Runs after every input above is stored, so the filler widths and thicknesses it
            // reads from the beams and plates come from this connection's data.
            UpDateFillerPlates();
            LoadIdsAlreadyLoggedPos = new List<int>();
            LoadIdsAlreadyLoggedNeg = new List<int>();
            PermLoadIdsAlreadyLoggedPos = _permLoadIdsAlreadyLoggedPos;
            PermLoadIdsAlreadyLoggedNeg = _permLoadIdsAlreadyLoggedNeg;
            // Fresh detail lists per instance keep design, service, fatigue and LRFD8 results from
            // one connection out of another.
            mDesignLoadDetails = new List<DesignLoadDetails>();
            mDesignLoadDetails.Clear();
            mServiceLoadDetails = new List<DesignLoadDetails>();
            mServiceLoadDetails.Clear();
            mFatigueLoadDetails = new List<FatigueLoadDetails>();
            mFatigueLoadDetails.Clear();
            this.mServiceLoadDetailsLRFD8 = new List<ServiceLoadDetailsLRFD8>();
            this.mStrengthLoadDetailsLRFD8 = new List<StrengthLoadDetailsLRFD8>();
        }

        /// <summary>
        /// Sets the outer filler widths from each beam's own flange width, and the inner widths
        /// from the splice plate, then refreshes the thicknesses. Call it again after a beam or
        /// plate changes so widths and thicknesses stay in step.
        /// </summary>
        public void UpDateFillerPlates()
        {
            // An ordinary girder takes its flange width from BfTop. A tub girder's top flange
            // width is read from its Parameters, with the left and right values kept separately.
            if (!LeftBeam.Parameters.IsTubGirder)
            {
                m_topOuterFillerPlateWidth = LeftBeam.BfTop;
                m_topOuterFillerPlateWidthOS = RightBeam.BfTop;
            }
            else
            {
                m_topOuterFillerPlateWidth = LeftBeam.Parameters.LeftBeamTubTopFlangeWidth;
                m_topOuterFillerPlateWidthOS = RightBeam.Parameters.RightBeamTubTopFlangeWidth;
            }
            
            // The inner filler matches the inner splice plate width, and one plate spans both
            // beams, so both sides get the same width. Without an interior plate the inner widths
            // are left as they were.
            if (TopPlate.ConsiderInteriorPlate)
            {
                m_topInnerFillerPlateWidth = TopPlate.WidthInner;
                m_topInnerFillerPlateWidthOS = TopPlate.WidthInner;
            }

            // The bottom outer widths follow the same girder-type rule as the top ones, using
            // BfBot or the tub bottom flange width.
            if (!LeftBeam.Parameters.IsTubGirder)
            {
                m_bottomOuterFillerPlateWidth = LeftBeam.BfBot;
                m_bottomOuterFillerPlateWidthOS = RightBeam.BfBot;
            }
            else
            {
                m_bottomOuterFillerPlateWidth = LeftBeam.Parameters.LeftBeamTubBottomFlangeWidth;
                m_bottomOuterFillerPlateWidthOS = RightBeam.Parameters.RightBeamTubBottomFlangeWidth;
            }

            if (BottomPlate.ConsiderInteriorPlate)
            {
                m_bottomInnerFillerPlateWidth = BottomPlate.WidthInner;
                m_bottomInnerFillerPlateWidthOS = BottomPlate.WidthInner;
            }

            // Thicknesses are recomputed on every width update. Calling
            // UpDateFillerPlatesThicknesses on its own refreshes only the thicknesses.
            UpDateFillerPlatesThicknesses();
        }

        /// <summary>
        /// For each filler, subtracts the left beam's distance from the common reference face to
        /// the plate's contact face from the right beam's, or the reverse for OS. A negative result
        /// is clamped to 0, so at most one side of each pair is nonzero. If the alignment matches
        /// none of the five branches, no thickness field is changed.
        /// </summary>
        public void UpDateFillerPlatesThicknesses()
        {
            double DepthL = 0;
            double DepthR = 0;
            double btL = 0; double btR = 0;
            double tfL = 0; double tfR = 0;

            // Ordinary girders give depth and flange thicknesses directly. For a tub, depth is
            // built from its parts, for example bt 1 + tf 0.75 + web height 48 gives 49.75.
            if (!LeftBeam.Parameters.IsTubGirder)
            {
                DepthL = LeftBeam.Depth;
                DepthR = RightBeam.Depth;
                btL = LeftBeam.bt;
                btR = RightBeam.bt;
                tfL = LeftBeam.tf;
                tfR = RightBeam.tf;
            }
            else
            {
                btL = LeftBeam.Parameters.LeftBeamTubBottomFlangeThickness;
                btR = RightBeam.Parameters.RightBeamTubBottomFlangeThickness;
                tfL = LeftBeam.Parameters.LeftBeamTubTopFlangeThickness;
                tfR = RightBeam.Parameters.RightBeamTubTopFlangeThickness;
                DepthL = btL + tfL + LeftBeam.Parameters.LeftBeamTubWebHeight;
                DepthR = btR + tfR + RightBeam.Parameters.RightBeamTubWebHeight;
            }

            // The mid-depths line up, so every distance is taken from half the depth. With DepthL
            // 48 and DepthR 50, the top outer filler is 25 - 24 = 1 on the left beam and the OS
            // value is -1, clamped to 0.
            if (BeamToBeamConnectionPosition == SpliceGirderAlignment.Centered)
            {
                m_topOuterFillerPlateThickness = (DepthR / 2) - (DepthL / 2);
                // The clamp keeps a deeper left beam from producing a negative filler; that
                // difference shows up in the OS value instead.
                if (m_topOuterFillerPlateThickness < 0)
                { m_topOuterFillerPlateThickness = 0; }
                m_topOuterFillerPlateThicknessOS = (DepthL / 2) - (DepthR / 2);
                if (m_topOuterFillerPlateThicknessOS < 0)
                { m_topOuterFillerPlateThicknessOS = 0; }

                m_bottomOuterFillerPlateThickness = (DepthR / 2) - (DepthL / 2);
                if (m_bottomOuterFillerPlateThickness < 0)
                { m_bottomOuterFillerPlateThickness = 0; }
                m_bottomOuterFillerPlateThicknessOS = (DepthL / 2) - (DepthR / 2);
                if (m_bottomOuterFillerPlateThicknessOS < 0)
                { m_bottomOuterFillerPlateThicknessOS = 0; }

                // Inner fillers measure from mid-depth to the underside of the top flange. With
                // DepthL 48, tfL 1, DepthR 50 and tfR 1.5, the result is 23 - 23.5 = -0.5, so this
                // is 0 and the OS value is 0.5.
                if (TopPlate.ConsiderInteriorPlate)
                {
                    m_topInnerFillerPlateThickness = (DepthL / 2) - (tfL) - ((DepthR / 2) - (tfR));
                    if (m_topInnerFillerPlateThickness < 0)
                    { m_topInnerFillerPlateThickness = 0; }
                    m_topInnerFillerPlateThicknessOS = (DepthR / 2) - (tfR) - ((DepthL / 2) - (tfL));
                    if (m_topInnerFillerPlateThicknessOS < 0)
                    { m_topInnerFillerPlateThicknessOS = 0; }
                }
                // Same as the top inner fillers, but measured to the upper face of the bottom
                // flange using the bottom flange thicknesses.
                if (BottomPlate.ConsiderInteriorPlate)
                {
                    m_bottomInnerFillerPlateThickness = (DepthL / 2) - (btL) - ((DepthR / 2) - (btR));
                    if (m_bottomInnerFillerPlateThickness < 0)
                    { m_bottomInnerFillerPlateThickness = 0; }
                    m_bottomInnerFillerPlateThicknessOS = (DepthR / 2) - (btR) - ((DepthL / 2) - (btL));
                    if (m_bottomInnerFillerPlateThicknessOS < 0)
                    { m_bottomInnerFillerPlateThicknessOS = 0; }
                }
            }
            else if (BeamToBeamConnectionPosition == SpliceGirderAlignment.OutsideTopFlange)
            {
                // The top faces of the top flanges are flush, so no top outer filler is needed.
                // The bottom outer filler takes the full depth difference: DepthL 48 and DepthR 50
                // give 2 on the left beam.
                m_topOuterFillerPlateThickness = 0;
                m_topOuterFillerPlateThicknessOS = 0;

                m_bottomOuterFillerPlateThickness = (DepthR) - (DepthL);
                if (m_bottomOuterFillerPlateThickness < 0)
                { m_bottomOuterFillerPlateThickness = 0; }
                m_bottomOuterFillerPlateThicknessOS = (DepthL) - (DepthR);
                if (m_bottomOuterFillerPlateThicknessOS < 0)
                { m_bottomOuterFillerPlateThicknessOS = 0; }

                if (TopPlate.ConsiderInteriorPlate)
                {
                    // Measured from the flush top face, the inner faces of the top flanges differ
                    // only by flange thickness.
                    m_topInnerFillerPlateThickness = (tfR) - (tfL);
                    if (m_topInnerFillerPlateThickness < 0)
                    { m_topInnerFillerPlateThickness = 0; }
                    m_topInnerFillerPlateThicknessOS = (tfL) - (tfR);
                    if (m_topInnerFillerPlateThicknessOS < 0)
                    { m_topInnerFillerPlateThicknessOS = 0; }
                }
                if (BottomPlate.ConsiderInteriorPlate)
                {
                    // The distance from the top face to the inner face of the bottom flange is
                    // depth minus bottom flange thickness for each beam.
                    m_bottomInnerFillerPlateThickness = (DepthL) - (btL) - ((DepthR) - (btR));
                    if (m_bottomInnerFillerPlateThickness < 0)
                    { m_bottomInnerFillerPlateThickness = 0; }
                    m_bottomInnerFillerPlateThicknessOS = (DepthR) - (btR) - ((DepthL) - (btL));
                    if (m_bottomInnerFillerPlateThicknessOS < 0)
                    { m_bottomInnerFillerPlateThicknessOS = 0; }
                }
            }
            else if (BeamToBeamConnectionPosition == SpliceGirderAlignment.InsideBottomFlange)
            {
                // These formulas treat the underside of the top flange as the common face. The top
                // inner fillers are forced to 0 even when an interior plate is considered, and the
                // top outer filler makes up only the difference in top flange thickness.
                m_topInnerFillerPlateThickness = 0;
                m_topInnerFillerPlateThicknessOS = 0;

                m_topOuterFillerPlateThickness = (tfR) - (tfL);
                if (m_topOuterFillerPlateThickness < 0)
                { m_topOuterFillerPlateThickness = 0; }
                m_topOuterFillerPlateThicknessOS = (tfL) - (tfR);
                if (m_topOuterFillerPlateThicknessOS < 0)
                { m_topOuterFillerPlateThicknessOS = 0; }

                // Below the common face, each bottom flange's outer face lies depth minus tf away.
                // DepthL 48, tfL 1, DepthR 50 and tfR 1.5 give 48.5 - 47 = 1.5 on the left beam.
                m_bottomOuterFillerPlateThickness = (DepthR) - (tfR) - ((DepthL) - (tfL));
                if (m_bottomOuterFillerPlateThickness < 0)
                { m_bottomOuterFillerPlateThickness = 0; }
                m_bottomOuterFillerPlateThicknessOS = (DepthL) - (tfL) - ((DepthR) - (tfR));
                if (m_bottomOuterFillerPlateThicknessOS < 0)
                { m_bottomOuterFillerPlateThicknessOS = 0; }

                // Only the bottom inner fillers depend on an interior plate here, because the top
                // inner ones were already zeroed.
                if (BottomPlate.ConsiderInteriorPlate)
                {
                    m_bottomInnerFillerPlateThickness = (DepthL) - (tfL) - (btL) - ((DepthR) - (tfR) - (btR));
                    if (m_bottomInnerFillerPlateThickness < 0)
                    { m_bottomInnerFillerPlateThickness = 0; }
                    m_bottomInnerFillerPlateThicknessOS = (DepthR) - (tfR) - (btR) - ((DepthL) - (tfL) - (btL));
                    if (m_bottomInnerFillerPlateThicknessOS < 0)
                    { m_bottomInnerFillerPlateThicknessOS = 0; }
                }
            }
            else if (BeamToBeamConnectionPosition == SpliceGirderAlignment.InsideTopFlange)
            {
                // These formulas treat the underside of the bottom flange as the common face, so
                // the bottom outer fillers are 0 and the top outer filler takes the whole depth
                // difference.
                m_topOuterFillerPlateThickness = (DepthR) - (DepthL);
                if (m_topOuterFillerPlateThickness < 0)
                { m_topOuterFillerPlateThickness = 0; }
                m_topOuterFillerPlateThicknessOS = (DepthL) - (DepthR);
                if (m_topOuterFillerPlateThicknessOS < 0)
                { m_topOuterFillerPlateThicknessOS = 0; }

                m_bottomOuterFillerPlateThickness = 0;
                m_bottomOuterFillerPlateThicknessOS = 0;

                // Measured from the common bottom face, the underside of the top flange lies depth
                // minus tf up.
                if (TopPlate.ConsiderInteriorPlate)
                {
                    m_topInnerFillerPlateThickness = (DepthL) - (tfL) - ((DepthR) - (tfR));
                    if (m_topInnerFillerPlateThickness < 0)
                    { m_topInnerFillerPlateThickness = 0; }
                    m_topInnerFillerPlateThicknessOS = (DepthR) - (tfR) - ((DepthL) - (tfL));
                    if (m_topInnerFillerPlateThicknessOS < 0)
                    { m_topInnerFillerPlateThicknessOS = 0; }
                }
                if (BottomPlate.ConsiderInteriorPlate)
                {
                    // Measured from the common bottom face, the inner faces of the bottom flanges
                    // differ only by bottom flange thickness.
                    m_bottomInnerFillerPlateThickness = (btR) - (btL);
                    if (m_bottomInnerFillerPlateThickness < 0)
                    { m_bottomInnerFillerPlateThickness = 0; }
                    m_bottomInnerFillerPlateThicknessOS = (btL) - (btR);
                    if (m_bottomInnerFillerPlateThicknessOS < 0)
                    { m_bottomInnerFillerPlateThicknessOS = 0; }
                }
            }
            else if (BeamToBeamConnectionPosition == SpliceGirderAlignment.OutsideBottomFlange)
            {
                // These formulas treat the upper face of the bottom flange as the common face. The
                // top outer filler is the difference in the distance from that face to the top of
                // the beam, depth minus bt.
                m_topOuterFillerPlateThickness = (DepthR) - (btR) - ((DepthL) - (btL));
                if (m_topOuterFillerPlateThickness < 0)
                { m_topOuterFillerPlateThickness = 0; }
                m_topOuterFillerPlateThicknessOS = (DepthL) - (btL) - ((DepthR) - (btR));
                if (m_topOuterFillerPlateThicknessOS < 0)
                { m_topOuterFillerPlateThicknessOS = 0; }

                // The underside of the top flange lies depth minus bt minus tf above the common
                // face.
                if (TopPlate.ConsiderInteriorPlate)
                {
                    m_topInnerFillerPlateThickness = (DepthL) - (btL) - (tfL) - ((DepthR) - (btR) - (tfR));
                    if (m_topInnerFillerPlateThickness < 0)
                    { m_topInnerFillerPlateThickness = 0; }
                    m_topInnerFillerPlateThicknessOS = (DepthR) - (btR) - (tfR) - ((DepthL) - (btL) - (tfL));
                    if (m_topInnerFillerPlateThicknessOS < 0)
                    { m_topInnerFillerPlateThicknessOS = 0; }
                }
                // The bottom inner fillers sit on the common face, so they are 0 whether or not an
                // interior plate is considered. The bottom outer fillers make up only the bottom
                // flange thickness difference.
                m_bottomInnerFillerPlateThickness = 0;
                m_bottomInnerFillerPlateThicknessOS = 0;

                m_bottomOuterFillerPlateThickness = (btR) - (btL);
                if (m_bottomOuterFillerPlateThickness < 0)
                { m_bottomOuterFillerPlateThickness = 0; }
                m_bottomOuterFillerPlateThicknessOS = (btL) - (btR);
                if (m_bottomOuterFillerPlateThicknessOS < 0)
                { m_bottomOuterFillerPlateThicknessOS = 0; }
            }
        }

        /// <summary>
        /// Adds the top plate thickness check as a DoubleCheckDelegate to the procedures the caller
        /// passes in.
        /// </summary>
        public void AddChecksForTopPlateThicknessOptimization(CapacityInfo procedures)
        {
            procedures.AddCheck(
                        new DoubleCheckDelegate(CheckPlateThicknessTop));
        }

        /// <summary>
        /// Bottom counterpart of the top thickness check registration.
        /// </summary>
        public void AddChecksForBottomPlateThicknessOptimization(CapacityInfo procedures)
        {
            procedures.AddCheck(
                        new DoubleCheckDelegate(CheckPlateThicknessBottom));
        }

        /// <summary>
        /// The comparison relies on the declared order of AASHTODesignCode: editions ordered before
        /// AASHTO_10_LRFD_2017_8 get the older capacity set, and that edition and every later one
        /// get the LRFD8 set.
        /// </summary>
        public void AddCapacitiesForTopPlateThicknesOptimization(CapacityInfo procedures)
        {
            if (m_designCode.DesignCode() < AASHTODesignCode.AASHTO_10_LRFD_2017_8) 
            {
                // At Location 1, gross section yielding and compression yielding are registered
                // for the inner and outer plates, both positive and negative.
                if (Location == 1)
                {
                    procedures.AddCapacity(new CapacityFunctionDelegate(ReportYieldingFlexureOnGrossSectionInnerTopPlatePositive));
                    procedures.AddCapacity(new CapacityFunctionDelegate(ReportYieldingFlexureOnGrossSectionInnerTopPlateNegative));
                    procedures.AddCapacity(new CapacityFunctionDelegate(ReportYieldingFlexureOnGrossSectionOuterTopPlatePositive));
                    procedures.AddCapacity(new CapacityFunctionDelegate(ReportYieldingFlexureOnGrossSectionOuterTopPlateNegative));
                    procedures.AddCapacity(new CapacityFunctionDelegate(ReportCompressionYieldingFlexureOnGrossSectionInnerTopPlatePositive));
                    procedures.AddCapacity(new CapacityFunctionDelegate(ReportCompressionYieldingFlexureOnGrossSectionInnerTopPlateNegative));
                    procedures.AddCapacity(new CapacityFunctionDelegate(ReportCompressionYieldingFlexureOnGrossSectionOuterTopPlatePositive));
                    procedures.AddCapacity(new CapacityFunctionDelegate(ReportCompressionYieldingFlexureOnGrossSectionOuterTopPlateNegative));
                }

                // A second block under the same Location 1 condition adds net section yielding.
                // Both the Pos/Neg and the Positive/Negative variants are registered.
                if (Location == 1)
                {
                    procedures.AddCapacity(new CapacityFunctionDelegate(ReportYieldingFlexureOnNetSectionInnerTopPlatePos));
                    procedures.AddCapacity(new CapacityFunctionDelegate(ReportYieldingFlexureOnNetSectionInnerTopPlatePositive));
                    procedures.AddCapacity(new CapacityFunctionDelegate(ReportYieldingFlexureOnNetSectionInnerTopPlateNeg));
                    procedures.AddCapacity(new CapacityFunctionDelegate(ReportYieldingFlexureOnNetSectionInnerTopPlateNegative));
                    procedures.AddCapacity(new CapacityFunctionDelegate(ReportYieldingFlexureOnNetSectionOuterTopPlatePos));
                    procedures.AddCapacity(new CapacityFunctionDelegate(ReportYieldingFlexureOnNetSectionOuterTopPlatePositive));
                    procedures.AddCapacity(new CapacityFunctionDelegate(ReportYieldingFlexureOnNetSectionOuterTopPlateNeg));
                    procedures.AddCapacity(new CapacityFunctionDelegate(ReportYieldingFlexureOnNetSectionOuterTopPlateNegative));
                }

                // The flange plate net section and fatigue capacities are added at every Location.
                procedures.AddCapacity(new CapacityFunctionDelegate(ReportYieldingFlexureOnNetSectionTopFlangePlatePositive));
                procedures.AddCapacity(new CapacityFunctionDelegate(ReportYieldingFlexureOnNetSectionTopFlangePlateNegative));

                procedures.AddCapacity(new CapacityFunctionDelegate(ReportFatigueOnTopOuterPlate));
                procedures.AddCapacity(new CapacityFunctionDelegate(ReportFatigueOnTopInnerPlate));
            }
            // Add capacity checks for LRFD-8 Flange splice plate------
            else
            {
                // Block shear on the flange and total bearing resistance are added at every
                // Location.
                procedures.AddCapacity(new CapacityFunctionDelegate(ReportTopFlangePlateBlockShearRuptureCapacityFailureMode1LRFD8));
                procedures.AddCapacity(new CapacityFunctionDelegate(ReportTopFlangePlateBlockShearRuptureCapacityFailureMode2LRFD8));
                procedures.AddCapacity(new CapacityFunctionDelegate(ReportTotalBearResistanceOnTopFlangeLRFD8));
                procedures.AddCapacity(new CapacityFunctionDelegate(ReportTotalBearResistanceOnTopInnerPlatesLRFD8));
                procedures.AddCapacity(new CapacityFunctionDelegate(ReportTotalBearResistanceOnTopOuterPlatesLRFD8));
                // Plate yielding, splice plate block shear and bolt shear are added only at
                // Location 2.
                if (Location == 2)
                {
                    procedures.AddCapacity(new CapacityFunctionDelegate(ReportYieldingFlexureOnGrossSectionInnerTopPlateLRFD8));
                    procedures.AddCapacity(new CapacityFunctionDelegate(ReportYieldingFlexureOnGrossSectionOuterTopPlateLRFD8));
                    procedures.AddCapacity(new CapacityFunctionDelegate(ReportYieldingFlexureOnNetSectionInnerTopPlateLRFD8));
                    procedures.AddCapacity(new CapacityFunctionDelegate(ReportYieldingFlexureOnNetSectionOuterTopPlateLRFD8));

                    // Compression yielding on the gross section is left out for
                    // AASHTO_10_LRFD_2017_9 only.
                    if (m_designCode.DesignCode() != AASHTODesignCode.AASHTO_10_LRFD_2017_9)
                    {
                        procedures.AddCapacity(new CapacityFunctionDelegate(ReportCompressionYieldingFlexureOnGrossSectionInnerTopPlateLRFD8));
                        procedures.AddCapacity(new CapacityFunctionDelegate(ReportCompressionYieldingFlexureOnGrossSectionOuterTopPlateLRFD8));
                    }

                    procedures.AddCapacity(new CapacityFunctionDelegate(ReportTopInnerSplicePlateBlockShearRuptureCapacityLRFD8));
                    procedures.AddCapacity(new CapacityFunctionDelegate(ReportTopOuterSplicePlateBlockShearRuptureCapacityLRFD8));
                    procedures.AddCapacity(new CapacityFunctionDelegate(ReportBoltShearTopLRFD8));
                }
            }
            // End of LRFD-8 Flange Splice Plate checks----
        }

        /// <summary>
        /// Mirrors the top plate registration for the bottom plate, with the same edition split,
        /// Location conditions and exclusion for AASHTO_10_LRFD_2017_9.
        /// </summary>
        public void AddCapacitiesForBottomPlateThicknesOptimization(CapacityInfo procedures)
        {
            // The edition threshold is the same as for the top plate, so both plates always use
            // matching capacity sets.
            if (m_designCode.DesignCode() < AASHTODesignCode.AASHTO_10_LRFD_2017_8)
            {
                if (Location == 1)
                {
                    procedures.AddCapacity(new CapacityFunctionDelegate(ReportYieldingFlexureOnGrossSectionInnerBottomPlatePositive));
                    procedures.AddCapacity(new CapacityFunctionDelegate(ReportYieldingFlexureOnGrossSectionInnerBottomPlateNegative));
                    procedures.AddCapacity(new CapacityFunctionDelegate(ReportYieldingFlexureOnGrossSectionOuterBottomPlatePositive));
                    procedures.AddCapacity(new CapacityFunctionDelegate(ReportYieldingFlexureOnGrossSectionOuterBottomPlateNegative));
                    procedures.AddCapacity(new CapacityFunctionDelegate(ReportCompressionYieldingFlexureOnGrossSectionInnerBottomPlatePositive));
                    procedures.AddCapacity(new CapacityFunctionDelegate(ReportCompressionYieldingFlexureOnGrossSectionInnerBottomPlateNegative));
                    procedures.AddCapacity(new CapacityFunctionDelegate(ReportCompressionYieldingFlexureOnGrossSectionOuterBottomPlatePositive));
                    procedures.AddCapacity(new CapacityFunctionDelegate(ReportCompressionYieldingFlexureOnGrossSectionOuterBottomPlateNegative));
                }

                if (Location == 1)
                {
                    procedures.AddCapacity(new CapacityFunctionDelegate(ReportYieldingFlexureOnNetSectionInnerBottomPlatePos));
                    procedures.AddCapacity(new CapacityFunctionDelegate(ReportYieldingFlexureOnNetSectionInnerBottomPlatePositive));
                    procedures.AddCapacity(new CapacityFunctionDelegate(ReportYieldingFlexureOnNetSectionInnerBottomPlateNeg));
                    procedures.AddCapacity(new CapacityFunctionDelegate(ReportYieldingFlexureOnNetSectionInnerBottomPlateNegative));
                    procedures.AddCapacity(new CapacityFunctionDelegate(ReportYieldingFlexureOnNetSectionOuterBottomPlatePos));
                    procedures.AddCapacity(new CapacityFunctionDelegate(ReportYieldingFlexureOnNetSectionOuterBottomPlatePositive));
                    procedures.AddCapacity(new CapacityFunctionDelegate(ReportYieldingFlexureOnNetSectionOuterBottomPlateNeg));
                    procedures.AddCapacity(new CapacityFunctionDelegate(ReportYieldingFlexureOnNetSectionOuterBottomPlateNegative));
                }

                // Added at every Location, as for the top plate.
                procedures.AddCapacity(new CapacityFunctionDelegate(ReportYieldingFlexureOnNetSectionBottomFlangePlatePositive));
                procedures.AddCapacity(new CapacityFunctionDelegate(ReportYieldingFlexureOnNetSectionBottomFlangePlateNegative));

                procedures.AddCapacity(new CapacityFunctionDelegate(ReportFatigueOnBottomOuterPlate));
                procedures.AddCapacity(new CapacityFunctionDelegate(ReportFatigueOnBottomInnerPlate));
            }
            // Add capacity checks for LRFD-8 Flange splice plate------
            else
            {
                // Flange block shear and bearing capacities are registered whatever the Location.
                procedures.AddCapacity(new CapacityFunctionDelegate(ReportBottomFlangePlateBlockShearRuptureCapacityFailureMode1LRFD8));
                procedures.AddCapacity(new CapacityFunctionDelegate(ReportBottomFlangePlateBlockShearRuptureCapacityFailureMode2LRFD8));
                procedures.AddCapacity(new CapacityFunctionDelegate(ReportTotalBearResistanceOnBottomFlangeLRFD8));
                procedures.AddCapacity(new CapacityFunctionDelegate(ReportTotalBearResistanceOnBottomInnerPlatesLRFD8));
                procedures.AddCapacity(new CapacityFunctionDelegate(ReportTotalBearResistanceOnBottomOuterPlatesLRFD8));
                // Location 2 alone gets yielding, splice plate block shear and bolt shear for the
                // bottom plates.
                if (Location == 2)
                {
                    procedures.AddCapacity(new CapacityFunctionDelegate(ReportYieldingFlexureOnGrossSectionInnerBottomPlateLRFD8));
                    procedures.AddCapacity(new CapacityFunctionDelegate(ReportYieldingFlexureOnGrossSectionOuterBottomPlateLRFD8));
                    procedures.AddCapacity(new CapacityFunctionDelegate(ReportYieldingFlexureOnNetSectionInnerBottomPlateLRFD8));
                    procedures.AddCapacity(new CapacityFunctionDelegate(ReportYieldingFlexureOnNetSectionOuterBottomPlateLRFD8));

                    // For AASHTO_10_LRFD_2017_9, the bottom plates are registered without
                    // compression yielding, as the top plates are.
                    if (m_designCode.DesignCode() != AASHTODesignCode.AASHTO_10_LRFD_2017_9)
                    {
                        procedures.AddCapacity(new CapacityFunctionDelegate(ReportCompressionYieldingFlexureOnGrossSectionInnerBottomPlateLRFD8));
                        procedures.AddCapacity(new CapacityFunctionDelegate(ReportCompressionYieldingFlexureOnGrossSectionOuterBottomPlateLRFD8));
                    }

                    procedures.AddCapacity(new CapacityFunctionDelegate(ReportBottomInnerSplicePlateBlockShearRuptureCapacityLRFD8));
                    procedures.AddCapacity(new CapacityFunctionDelegate(ReportBottomOuterSplicePlateBlockShearRuptureCapacityLRFD8));
                    procedures.AddCapacity(new CapacityFunctionDelegate(ReportBoltShearBottomLRFD8));
                }
            }
            // End of LRFD-8 Flange Splice Plate checks----
        }
    }
}
