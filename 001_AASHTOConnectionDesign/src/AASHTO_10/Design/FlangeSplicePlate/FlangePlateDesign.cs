using System;
using System.Collections.Generic;
using ConnectionDesignFramework.Design;
using AASHTOConnectionDesign.Loads;

using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Optimization;
using SteelFrameConnectionElements.Design;
using AASHTOConnectionDesign.AASHTO_10.DesignCode;
using ConnectionDesignFramework;

namespace AASHTOConnectionDesign.AASHTO_10.Design.FlangeSplicePlate
{
    /// <summary>
    /// This class designs the flange plates of the specific connection
    /// </summary>
    internal partial class FlangePlateDesign : IDesignReport
    {
        #region Global Variables
        /// <summary>
        /// The <see cref="ConnectionDesignFramework.Design.ConnectionDesigner"/> instance.
        /// </summary>
        private readonly ConnectionDesignFramework.Design.ConnectionDesigner m_designer;
        /// <summary>
        /// Dependencies supplied from outside the class; they are read-only after construction.
        /// </summary>
        private readonly SteelFrameConnectionOptimizer m_optimizer;
        private readonly DesignCodeAASHTO m_designCode;
        private readonly MemberDesignLoadsShearConnectionsAASHTO m_loads;
        private readonly BoltGroupDesignInfo m_TopBolts;
        private readonly BoltGroupDesignInfo m_BottomBolts;
        private readonly FlangePlateDesignInfo m_TopFlangePlate;
        private readonly FlangePlateDesignInfo m_bottomFlangePlate;
        private readonly MemberDesignInfo m_member;
        private readonly MemberDesignInfo m_memberOpposite;
        private readonly SpliceGirderAlignment m_connectionPosition;
        /// <summary>
        /// Splice location, passed unchanged to every capacity report.
        /// </summary>
        private readonly int m_location;
        #endregion
        #region Business Members
        /// <summary>
        /// Filler plate sizes. The fields with the OS suffix are kept separately from those without
        /// it for each flange and each inner or outer plate.
        /// </summary>
        private Double m_topOuterFillerPlateThickness;
        private Double m_topInnerFillerPlateThickness;
        private Double m_bottomOuterFillerPlateThickness;
        private Double m_bottomInnerFillerPlateThickness;
        private Double m_topOuterFillerPlateThicknessOS;
        private Double m_topInnerFillerPlateThicknessOS;
        private Double m_bottomOuterFillerPlateThicknessOS;
        private Double m_bottomInnerFillerPlateThicknessOS;
        private Double m_topOuterFillerPlateWidth;
        private Double m_topInnerFillerPlateWidth;
        private Double m_bottomOuterFillerPlateWidth;
        private Double m_bottomInnerFillerPlateWidth;
        private Double m_topOuterFillerPlateWidthOS;
        private Double m_topInnerFillerPlateWidthOS;
        private Double m_bottomOuterFillerPlateWidthOS;
        private Double m_bottomInnerFillerPlateWidthOS;

        /// <summary>
        /// This member represents the design forces
        /// </summary>
        private DesignForces? m_TopDesignForcesPosFlexure;
        /// <summary>
        /// Strength, service and fatigue forces are held separately for the top and bottom flanges
        /// and for each flexure sign. The LRFD8 sets are held as single values that are not split
        /// by flange.
        /// </summary>
        private DesignForces? m_TopDesignForcesNegFlexure;
        private DesignForces? m_BottomDesignForcesPosFlexure;
        private DesignForces? m_BottomDesignForcesNegFlexure;
        private DesignForces? m_TopServiceForcesPosFlexure;
        private DesignForces? m_TopServiceForcesNegFlexure;
        private DesignForces? m_BottomServiceForcesPosFlexure;
        private DesignForces? m_BottomServiceForcesNegFlexure;
        private DesignForces? m_TopFatigueForces;
        private DesignForces? m_BottomFatigueForces;
        private DesignForcesLRFD8? m_StrengthDesignForcesLRFD8;
        private DesignForcesLRFD8? m_ServiceDesignForcesLRFD8;
        /// <summary>
        /// To track the Permanent load numbers
        /// </summary>
        List<Int32> PermLoadIdsAlreadyLoggedPos;
        List<Int32> PermLoadIdsAlreadyLoggedNeg;

        /// <summary>
        /// Load IDs already written, kept separately for positive and negative flexure.
        /// </summary>
        List<Int32> LoadIdsAlreadyLoggedPos;
        List<Int32> LoadIdsAlreadyLoggedNeg;
        /// <summary>
        /// This member represents the load details
        /// </summary>
        private List<DesignLoadDetails> mDesignLoadDetails;
        /// <summary>
        /// Detail lists per limit state, running in parallel with the force fields above.
        /// </summary>
        private List<DesignLoadDetails> mServiceLoadDetails;
        private List<FatigueLoadDetails> mFatigueLoadDetails;
        private List<StrengthLoadDetailsLRFD8> mStrengthLoadDetailsLRFD8;
        private List<ServiceLoadDetailsLRFD8> mServiceLoadDetailsLRFD8;
        #endregion
        #region Capacity Report Methods
        #region Strength Check Capacity Reports
        #region Yielding
        /// <summary>
        /// This method provides the yielding capacity report on inner top plate
        /// </summary>
        /// <returns>The yielding capacity report</returns>
        protected RCapacity ReportYieldingFlexureOnGrossSectionInnerTopPlatePositive()
        {
            // Each report pairs a capacity getter with a demand getter and passes a fixed report
            // item number and the splice location to the designer. The item numbers must stay
            // unique per check, because the number identifies the check in the output.
            return m_designer.ReportCapacity(
                GetTopInnerSplicePlateYieldingCapacityPos,
                GetCombinedYieldingStressOfGrossSectionInnerTopPlatePositiveFlexure,
                 24, m_location);
        }

        /// <summary>
        /// LRFD8 variant of the inner top plate gross-section yielding check. It reuses the
        /// positive-flexure capacity and takes its demand from GetTInnerTop instead of the combined
        /// stress, and reports under its own item 141.
        /// </summary>
        protected RCapacity ReportYieldingFlexureOnGrossSectionInnerTopPlateLRFD8()
        {
            return m_designer.ReportCapacity(
                GetTopInnerSplicePlateYieldingCapacityPos,
                GetTInnerTop,
                 141, m_location);
        }

        /// <summary>
        /// This method provides the yielding capacity report on inner top plate
        /// </summary>
        /// <returns>The yielding capacity report</returns>
        protected RCapacity ReportYieldingFlexureOnGrossSectionInnerTopPlateNegative()
        {
            return m_designer.ReportCapacity(
                GetTopInnerSplicePlateYieldingCapacityNeg,
                GetCombinedYieldingStressOfGrossSectionInnerTopPlateNegativeFlexure,
                 25, m_location);
        }
        /// <summary>
        /// This method provides the yielding capacity report on outer top plate
        /// </summary>
        /// <returns>The yielding capacity report</returns>
        protected RCapacity ReportYieldingFlexureOnGrossSectionOuterTopPlatePositive()
        {
            return m_designer.ReportCapacity(
                GetTopOuterSplicePlateYieldingCapacityPos,
                GetCombinedYieldingStressOfGrossSectionOuterTopPlatePositiveFlexure,
                 26, m_location);
        }
        /// <summary>
        /// LRFD8 variant for the outer top plate. It pairs the positive-flexure capacity with the
        /// GetTOuterTop demand and reports under item 143.
        /// </summary>
        protected RCapacity ReportYieldingFlexureOnGrossSectionOuterTopPlateLRFD8()
        {
            return m_designer.ReportCapacity(
                GetTopOuterSplicePlateYieldingCapacityPos,
                GetTOuterTop,
                 143, m_location);
        }
        /// <summary>
        /// This method provides the yielding capacity report on outer top plate
        /// </summary>
        /// <returns>The yielding capacity report</returns>
        protected RCapacity ReportYieldingFlexureOnGrossSectionOuterTopPlateNegative()
        {
            return m_designer.ReportCapacity(
                GetTopOuterSplicePlateYieldingCapacityNeg,
                GetCombinedYieldingStressOfGrossSectionOuterTopPlateNegativeFlexure,
                 27, m_location);
        }
        #region Compression Yielding
        /// <summary>
        /// This method provides the compression yielding capacity report on inner top plate
        /// </summary>
        /// <returns>The compression yielding capacity report</returns>
        protected RCapacity ReportCompressionYieldingFlexureOnGrossSectionInnerTopPlatePositive()
        {
            // The demand here is the same combined gross-section stress used by the tension
            // yielding check for this plate. Only the capacity getter differs, so a change to that
            // stress getter affects both reports.
            return m_designer.ReportCapacity(
                GetTopInnerSplicePlateCompYieldingCapacityPos,
                GetCombinedYieldingStressOfGrossSectionInnerTopPlatePositiveFlexure,
                 110, m_location);
        }
        /// <summary>
        /// LRFD8 compression yielding for the inner top plate. It uses the positive-flexure
        /// compression capacity against GetTInnerTop and reports under item 136.
        /// </summary>
        protected RCapacity ReportCompressionYieldingFlexureOnGrossSectionInnerTopPlateLRFD8()
        {
            return m_designer.ReportCapacity(
                GetTopInnerSplicePlateCompYieldingCapacityPos,
                GetTInnerTop,
                 136, m_location);
        }
        /// <summary>
        /// This method provides the compression yielding capacity report on inner top plate
        /// </summary>
        /// <returns>The compression yielding capacity report</returns>
        protected RCapacity ReportCompressionYieldingFlexureOnGrossSectionInnerTopPlateNegative()
        {
            return m_designer.ReportCapacity(
                GetTopInnerSplicePlateCompYieldingCapacityNeg,
                GetCombinedYieldingStressOfGrossSectionInnerTopPlateNegativeFlexure,
                 111, m_location);
        }
        /// <summary>
        /// This method provides the compression yielding capacity report on outer top plate
        /// </summary>
        /// <returns>The compression yielding capacity report</returns>
        protected RCapacity ReportCompressionYieldingFlexureOnGrossSectionOuterTopPlatePositive()
        {
            return m_designer.ReportCapacity(
                GetTopOuterSplicePlateCompYieldingCapacityPos,
                GetCombinedYieldingStressOfGrossSectionOuterTopPlatePositiveFlexure,
                 112, m_location);
        }
        /// <summary>
        /// LRFD8 compression yielding for the outer top plate, against GetTOuterTop, reported under
        /// item 158.
        /// </summary>
        protected RCapacity ReportCompressionYieldingFlexureOnGrossSectionOuterTopPlateLRFD8()
        {
            return m_designer.ReportCapacity(
                GetTopOuterSplicePlateCompYieldingCapacityPos,
                GetTOuterTop,
                 158, m_location);
        }
        /// <summary>
        /// This method provides the compression yielding capacity report on outer top plate
        /// </summary>
        /// <returns>The compression yielding capacity report</returns>
        protected RCapacity ReportCompressionYieldingFlexureOnGrossSectionOuterTopPlateNegative()
        {
            return m_designer.ReportCapacity(
                GetTopOuterSplicePlateCompYieldingCapacityNeg,
                GetCombinedYieldingStressOfGrossSectionOuterTopPlateNegativeFlexure,
                 113, m_location);
        }
        /// <summary>
        /// This method provides the compression yielding capacity report on inner Bottom plate
        /// </summary>
        /// <returns>The compression yielding capacity report</returns>
        protected RCapacity ReportCompressionYieldingFlexureOnGrossSectionInnerBottomPlatePositive()
        {
            return m_designer.ReportCapacity(
                GetBottomInnerSplicePlateCompYieldingCapacityPos,
                GetCombinedYieldingStressOfGrossSectionInnerBottomPlatePositiveFlexure,
                 114, m_location);
        }
        /// <summary>
        /// LRFD8 compression yielding for the inner bottom plate, against GetTInnerBot, reported
        /// under item 152.
        /// </summary>
        protected RCapacity ReportCompressionYieldingFlexureOnGrossSectionInnerBottomPlateLRFD8()
        {
            return m_designer.ReportCapacity(
                GetBottomInnerSplicePlateCompYieldingCapacityPos,
                GetTInnerBot,
                 152, m_location);
        }
        /// <summary>
        /// This method provides the compression yielding capacity report on inner Bottom plate
        /// </summary>
        /// <returns>The compression yielding capacity report</returns>
        protected RCapacity ReportCompressionYieldingFlexureOnGrossSectionInnerBottomPlateNegative()
        {
            return m_designer.ReportCapacity(
                GetBottomInnerSplicePlateCompYieldingCapacityNeg,
                GetCombinedYieldingStressOfGrossSectionInnerBottomPlateNegativeFlexure,
                 115, m_location);
        }
        /// <summary>
        /// This method provides the compression yielding capacity report on outer Bottom plate
        /// </summary>
        /// <returns>The compression yielding capacity report</returns>
        protected RCapacity ReportCompressionYieldingFlexureOnGrossSectionOuterBottomPlatePositive()
        {
            return m_designer.ReportCapacity(
                GetBottomOuterSplicePlateCompYieldingCapacityPos,
                GetCombinedYieldingStressOfGrossSectionOuterBottomPlatePositiveFlexure,
                 116, m_location);
        }
        /// <summary>
        /// LRFD8 compression yielding for the outer bottom plate, against GetTOuterBot, reported
        /// under item 153.
        /// </summary>
        protected RCapacity ReportCompressionYieldingFlexureOnGrossSectionOuterBottomPlateLRFD8()
        {
            return m_designer.ReportCapacity(
                GetBottomOuterSplicePlateCompYieldingCapacityPos,
                GetTOuterBot,
                 153, m_location);
        }
        /// <summary>
        /// This method provides the compression yielding capacity report on outer Bottom plate
        /// </summary>
        /// <returns>The compression yielding capacity report</returns>
        protected RCapacity ReportCompressionYieldingFlexureOnGrossSectionOuterBottomPlateNegative()
        {
            return m_designer.ReportCapacity(
                GetBottomOuterSplicePlateCompYieldingCapacityNeg,
                GetCombinedYieldingStressOfGrossSectionOuterBottomPlateNegativeFlexure,
                 117, m_location);
        }
        #endregion
        /// <summary>
        /// This method provides the yielding capacity report of the Top flange 
        /// </summary>
        /// <returns>The yielding capacity report</returns>
        protected RCapacity ReportYieldingFlexureOnGrossSectionopTopFlangePositive()
        {
            // Editions from AASHTO2010_2ndED_2014 onward compare the capacity against the flange
            // design force from GetPfyTop under report item 157. Earlier editions compare it
            // against the combined gross-section stress under item 28, so the same check appears
            // under a different item number depending on the selected code year.
            if (m_designCode.DesignCode() >= AASHTODesignCode.AASHTO_10_LRFD_2017_8)
            {
                return m_designer.ReportCapacity(
                    GetTopFlangePlateYieldingCapacityPos,
                    GetPfyTop,
                     157, m_location);
            }
            else
            {
                return m_designer.ReportCapacity(
                    GetTopFlangePlateYieldingCapacityPos,
                    GetCombinedYieldingStressOfGrossSectionTopFlangePositiveFlexure,
                     28, m_location);
            }
        }
        /// <summary>
        /// This method provides the yielding capacity report of the Top flange 
        /// </summary>
        /// <returns>The yielding capacity report</returns>
        protected RCapacity ReportYieldingFlexureOnGrossSectionTopFlangeNegative()
        {
            return m_designer.ReportCapacity(
                GetTopFlangePlateYieldingCapacityNeg,
                GetCombinedYieldingStressOfGrossSectionTopFlangeNegativeFlexure,
                 29, m_location);
        }
        /// <summary>
        /// This method provides the yielding capacity report on inner Bottom plate
        /// </summary>
        /// <returns>The yielding capacity report</returns>
        protected RCapacity ReportYieldingFlexureOnGrossSectionInnerBottomPlatePositive()
        {
            return m_designer.ReportCapacity(
                GetBottomInnerSplicePlateYieldingCapacityPos,
                GetCombinedYieldingStressOfGrossSectionInnerBottomPlatePositiveFlexure,
                 30, m_location);
        }
        /// <summary>
        /// LRFD8 variant for the inner bottom plate. It pairs the positive-flexure capacity with
        /// the GetTInnerBot demand and reports under item 142.
        /// </summary>
        protected RCapacity ReportYieldingFlexureOnGrossSectionInnerBottomPlateLRFD8()
        {
            return m_designer.ReportCapacity(
                GetBottomInnerSplicePlateYieldingCapacityPos,
                GetTInnerBot,
                 142, m_location);
        }
        /// <summary>
        /// This method provides the yielding capacity report on inner Bottom plate
        /// </summary>
        /// <returns>The yielding capacity report</returns>
        protected RCapacity ReportYieldingFlexureOnGrossSectionInnerBottomPlateNegative()
        {
            return m_designer.ReportCapacity(
                GetBottomInnerSplicePlateYieldingCapacityNeg,
                GetCombinedYieldingStressOfGrossSectionInnerBottomPlateNegativeFlexure,
                 31, m_location);
        }
        /// <summary>
        /// This method provides the yielding capacity report on outer Bottom plate
        /// </summary>
        /// <returns>The yielding capacity report</returns>
        protected RCapacity ReportYieldingFlexureOnGrossSectionOuterBottomPlatePositive()
        {
            return m_designer.ReportCapacity(
                GetBottomOuterSplicePlateYieldingCapacityPos,
                GetCombinedYieldingStressOfGrossSectionOuterBottomPlatePositiveFlexure,
                 32, m_location);
        }
        /// <summary>
        /// LRFD8 variant for the outer bottom plate. It pairs the positive-flexure capacity with
        /// the GetTOuterBot demand and reports under item 144.
        /// </summary>
        protected RCapacity ReportYieldingFlexureOnGrossSectionOuterBottomPlateLRFD8()
        {
            return m_designer.ReportCapacity(
                GetBottomOuterSplicePlateYieldingCapacityPos,
                GetTOuterBot,
                 144, m_location);
        }
        /// <summary>
        /// This method provides the yielding capacity report on outer Bottom plate
        /// </summary>
        /// <returns>The yielding capacity report</returns>
        protected RCapacity ReportYieldingFlexureOnGrossSectionOuterBottomPlateNegative()
        {
            return m_designer.ReportCapacity(
                GetBottomOuterSplicePlateYieldingCapacityNeg,
                GetCombinedYieldingStressOfGrossSectionOuterBottomPlateNegativeFlexure,
                 33, m_location);
        }
        /// <summary>
        /// This method provides the yielding capacity report of the Bottom flange 
        /// </summary>
        /// <returns>The yielding capacity report</returns>
        protected RCapacity ReportYieldingFlexureOnGrossSectionBottomFlangePositive()
        {
            return m_designer.ReportCapacity(
                GetBottomFlangePlateYieldingCapacityPos,
                GetCombinedYieldingStressOfGrossSectionBottomFlangePositiveFlexure,
                 34, m_location);
        }
        /// <summary>
        /// This method provides the yielding capacity report of the Bottom flange 
        /// </summary>
        /// <returns>The yielding capacity report</returns>
        protected RCapacity ReportYieldingFlexureOnGrossSectionBottomFlangeNegative()
        {
            return m_designer.ReportCapacity(
                GetBottomFlangePlateYieldingCapacityNeg,
                GetCombinedYieldingStressOfGrossSectionBottomFlangeNegativeFlexure,
                 35, m_location);
        }
        /// <summary>
        /// This method provides the yielding capacity report on net section inner Top plate for Positive Flexure
        /// </summary>
        /// <returns>The net section capacity report for Positive Flexure</returns>
        protected RCapacity ReportYieldingFlexureOnNetSectionInnerTopPlatePos()
        {
            // This is an area check rather than a stress check. The net section of the plate is
            // compared against the allowable net area for positive flexure. The stress-based
            // net-section check is reported separately under item 36.
            return m_designer.ReportCapacity(
                GetAllowableNetAreaInnerTopPlatePos,
                GetNetSectionInnerTopPlate,
                 48, m_location);
        }

        /// <summary>
        /// Uses the same allowable-area getter, net-section getter and item 48 as
        /// ReportYieldingFlexureOnNetSectionInnerTopPlatePos, so both produce an identical report
        /// entry.
        /// </summary>
        protected RCapacity ReportYieldingFlexureOnNetSectionInnerTopPlateAreaLRFD8()
        {
            return m_designer.ReportCapacity(
                GetAllowableNetAreaInnerTopPlatePos,
                GetNetSectionInnerTopPlate,
                 48, m_location);
        }

        /// <summary>
        /// This method provides the yielding capacity report on net section inner Top plate for Positive Flexure
        /// </summary>
        /// <returns>The net section capacity report for Positive Flexure</returns>
        protected RCapacity ReportYieldingFlexureOnNetSectionInnerTopPlatePositive()
        {
            return m_designer.ReportCapacity(
                GetTopInnerSplicePlateYieldingCapacityFractureOnNetSectionPos,
                GetCombinedYieldingStressOfNetSectionInnerTopPlatePositiveFlexure,
                 36, m_location);
        }

        /// <summary>
        /// LRFD8 net-section fracture for the inner top plate. It uses the positive-flexure
        /// fracture capacity against GetTInnerTop and reports under item 145.
        /// </summary>
        protected RCapacity ReportYieldingFlexureOnNetSectionInnerTopPlateLRFD8()
        {
            return m_designer.ReportCapacity(
                GetTopInnerSplicePlateYieldingCapacityFractureOnNetSectionPos,
                GetTInnerTop,
                 145, m_location);
        }
        /// <summary>
        /// This method provides the yielding capacity report on net section inner Top plate for Negative flexure
        /// </summary>
        /// <returns>The net section capacity report for Negative flexure</returns>
        protected RCapacity ReportYieldingFlexureOnNetSectionInnerTopPlateNeg()
        {
            // Area check for negative flexure. It shares the net-section getter with the positive
            // case and differs only in the allowable-area getter and the item number.
            return m_designer.ReportCapacity(
                GetAllowableNetAreaInnerTopPlateNeg,
                GetNetSectionInnerTopPlate,
                 52, m_location);
        }
        /// <summary>
        /// This method provides the yielding capacity report on net section inner Top plate for Negative flexure
        /// </summary>
        /// <returns>The net section capacity report for Negative flexure</returns>
        protected RCapacity ReportYieldingFlexureOnNetSectionInnerTopPlateNegative()
        {
            return m_designer.ReportCapacity(
                GetTopInnerSplicePlateYieldingCapacityFractureOnNetSectionNeg,
                GetCombinedYieldingStressOfNetSectionInnerTopPlateNegativeFlexure,
                 37, m_location);
        }
        /// <summary>
        /// This method provides the yielding capacity report on net section outer Top plate for Positive Flexure
        /// </summary>
        /// <returns>The net section capacity report for Positive Flexure</returns>
        protected RCapacity ReportYieldingFlexureOnNetSectionOuterTopPlatePos()
        {
            return m_designer.ReportCapacity(
                GetAllowableNetAreaOuterTopPlatePos,
                GetNetSectionOuterTopPlate,
                 49, m_location);
        }

        /// <summary>
        /// Uses the same getters and item 49 as ReportYieldingFlexureOnNetSectionOuterTopPlatePos.
        /// </summary>
        protected RCapacity ReportYieldingFlexureOnNetSectionOuterTopPlateAreaLRFD8()
        {
            return m_designer.ReportCapacity(
                GetAllowableNetAreaOuterTopPlatePos,
                GetNetSectionOuterTopPlate,
                 49, m_location);
        }

        /// <summary>
        /// This method provides the yielding capacity report on net section outer Top plate for Positive Flexure
        /// </summary>
        /// <returns>The net section capacity report for Positive Flexure</returns>
        protected RCapacity ReportYieldingFlexureOnNetSectionOuterTopPlatePositive()
        {
            return m_designer.ReportCapacity(
                GetTopOuterSplicePlateYieldingCapacityFractureOnNetSectionPos,
                GetCombinedYieldingStressOfNetSectionOuterTopPlatePositiveFlexure,
                 38, m_location);
        }

        /// <summary>
        /// LRFD8 net-section fracture for the outer top plate, against GetTOuterTop, reported under
        /// item 147.
        /// </summary>
        protected RCapacity ReportYieldingFlexureOnNetSectionOuterTopPlateLRFD8()
        {
            return m_designer.ReportCapacity(
                GetTopOuterSplicePlateYieldingCapacityFractureOnNetSectionPos,
                GetTOuterTop,
                 147, m_location);
        }

        /// <summary>
        /// This method provides the yielding capacity report on net section outer Top plate for Negative flexure
        /// </summary>
        /// <returns>The net section capacity report for Negative flexure</returns>
        protected RCapacity ReportYieldingFlexureOnNetSectionOuterTopPlateNeg()
        {
            return m_designer.ReportCapacity(
                GetAllowableNetAreaOuterTopPlateNeg,
                GetNetSectionOuterTopPlate,
                 53, m_location);
        }
        /// <summary>
        /// This method provides the yielding capacity report on net section outer Top plate for Negative flexure
        /// </summary>
        /// <returns>The net section capacity report for Negative flexure</returns>
        protected RCapacity ReportYieldingFlexureOnNetSectionOuterTopPlateNegative()
        {
            return m_designer.ReportCapacity(
                GetTopOuterSplicePlateYieldingCapacityFractureOnNetSectionNeg,
                GetCombinedYieldingStressOfNetSectionOuterTopPlateNegativeFlexure,
                 39, m_location);
        }
        /// <summary>
        /// This method provides the yielding capacity report on net section Top Flange plate for Positive Flexure
        /// </summary>
        /// <returns>The net section capacity report for Positive Flexure</returns>
        protected RCapacity ReportYieldingFlexureOnNetSectionTopFlangePlatePositive()
        {
            return m_designer.ReportCapacity(
                GetTopFlangePlateYieldingCapacityFractureOnNetSectionPos,
                GetYieldingStressOfNetSectionTopFlangePlatePositiveFlexure,
                 44, m_location);
        }

        /// <summary>
        /// LRFD8 net-section fracture for the top flange. It uses the positive-flexure capacity
        /// against the GetPfyTop flange force and reports under item 134.
        /// </summary>
        protected RCapacity ReportYieldingFlexureOnNetSectionTopFlangePlateLRFD8()
        {
            return m_designer.ReportCapacity(
                GetTopFlangePlateYieldingCapacityFractureOnNetSectionPos,
                GetPfyTop,
                 134, m_location);
        }

        /// <summary>
        /// This method provides the yielding capacity report on net section Top Flange plate for Negative flexure
        /// </summary>
        /// <returns>The net section capacity report for Negative flexure</returns>
        protected RCapacity ReportYieldingFlexureOnNetSectionTopFlangePlateNegative()
        {
            return m_designer.ReportCapacity(
                GetTopFlangePlateYieldingCapacityFractureOnNetSectionNeg,
                GetYieldingStressOfNetSectionTopFlangePlateNegativeFlexure,
                 45, m_location);
        }


        /// <summary>
        /// This method provides the yielding capacity report on net section inner Bottom plate for Positive Flexure
        /// </summary>
        /// <returns>The net section capacity report for Positive Flexure</returns>
        protected RCapacity ReportYieldingFlexureOnNetSectionInnerBottomPlatePos()
        {
            return m_designer.ReportCapacity(
                GetAllowableNetAreaInnerBottomPlatePos,
                GetNetSectionInnerBottomPlate,
                 50, m_location);
        }

        /// <summary>
        /// Uses the same getters and item 50 as
        /// ReportYieldingFlexureOnNetSectionInnerBottomPlatePos.
        /// </summary>
        protected RCapacity ReportYieldingFlexureOnNetSectionInnerBottomPlateAreaLRFD8()
        {
            return m_designer.ReportCapacity(
                GetAllowableNetAreaInnerBottomPlatePos,
                GetNetSectionInnerBottomPlate,
                 50, m_location);
        }

        /// <summary>
        /// This method provides the yielding capacity report on net section inner Bottom plate for Positive Flexure
        /// </summary>
        /// <returns>The net section capacity report for Positive Flexure</returns>
        protected RCapacity ReportYieldingFlexureOnNetSectionInnerBottomPlatePositive()
        {
            return m_designer.ReportCapacity(
                GetBottomInnerSplicePlateYieldingCapacityFractureOnNetSectionPos,
                GetCombinedYieldingStressOfNetSectionInnerBottomPlatePositiveFlexure,
                 40, m_location);
        }

        /// <summary>
        /// LRFD8 net-section fracture for the inner bottom plate, against GetTInnerBot, reported
        /// under item 146.
        /// </summary>
        protected RCapacity ReportYieldingFlexureOnNetSectionInnerBottomPlateLRFD8()
        {
            return m_designer.ReportCapacity(
                GetBottomInnerSplicePlateYieldingCapacityFractureOnNetSectionPos,
                GetTInnerBot,
                 146, m_location);
        }

        /// <summary>
        /// This method provides the yielding capacity report on net section inner Bottom plate for Negative flexure
        /// </summary>
        /// <returns>The net section capacity report for Negative flexure</returns>
        protected RCapacity ReportYieldingFlexureOnNetSectionInnerBottomPlateNeg()
        {
            return m_designer.ReportCapacity(
                GetAllowableNetAreaInnerBottomPlateNeg,
                GetNetSectionInnerBottomPlate,
                 54, m_location);
        }
        /// <summary>
        /// This method provides the yielding capacity report on net section inner Bottom plate for Negative flexure
        /// </summary>
        /// <returns>The net section capacity report for Negative flexure</returns>
        protected RCapacity ReportYieldingFlexureOnNetSectionInnerBottomPlateNegative()
        {
            return m_designer.ReportCapacity(
                GetBottomInnerSplicePlateYieldingCapacityFractureOnNetSectionNeg,
                GetCombinedYieldingStressOfNetSectionInnerBottomPlateNegativeFlexure,
                 41, m_location);
        }
        /// <summary>
        /// This method provides the yielding capacity report on net section outer Bottom plate for Positive Flexure
        /// </summary>
        /// <returns>The net section capacity report for Positive Flexure</returns>
        protected RCapacity ReportYieldingFlexureOnNetSectionOuterBottomPlatePos()
        {
            return m_designer.ReportCapacity(
                GetAllowableNetAreaOuterBottomPlatePos,
                GetNetSectionOuterBottomPlate,
                 51, m_location);
        }

        /// <summary>
        /// Uses the same getters and item 51 as
        /// ReportYieldingFlexureOnNetSectionOuterBottomPlatePos.
        /// </summary>
        protected RCapacity ReportYieldingFlexureOnNetSectionOuterBottomPlateAreaLRFD8()
        {
            return m_designer.ReportCapacity(
                GetAllowableNetAreaOuterBottomPlatePos,
                GetNetSectionOuterBottomPlate,
                 51, m_location);
        }

        /// <summary>
        /// This method provides the yielding capacity report on net section outer Bottom plate for Positive Flexure
        /// </summary>
        /// <returns>The net section capacity report for Positive Flexure</returns>
        protected RCapacity ReportYieldingFlexureOnNetSectionOuterBottomPlatePositive()
        {
            return m_designer.ReportCapacity(
                GetBottomOuterSplicePlateYieldingCapacityFractureOnNetSectionPos,
                GetCombinedYieldingStressOfNetSectionOuterBottomPlatePositiveFlexure,
                 42, m_location);
        }

        /// <summary>
        /// LRFD8 net-section fracture for the outer bottom plate, against GetTOuterBot, reported
        /// under item 148.
        /// </summary>
        protected RCapacity ReportYieldingFlexureOnNetSectionOuterBottomPlateLRFD8()
        {
            return m_designer.ReportCapacity(
                GetBottomOuterSplicePlateYieldingCapacityFractureOnNetSectionPos,
                GetTOuterBot,
                 148, m_location);
        }

        /// <summary>
        /// This method provides the yielding capacity report on net section outer Bottom plate for Negative flexure
        /// </summary>
        /// <returns>The net section capacity report for Negative flexure</returns>
        protected RCapacity ReportYieldingFlexureOnNetSectionOuterBottomPlateNeg()
        {
            return m_designer.ReportCapacity(
                GetAllowableNetAreaOuterBottomPlateNeg,
                GetNetSectionOuterBottomPlate,
                 55, m_location);
        }
        /// <summary>
        /// This method provides the yielding capacity report on net section outer Bottom plate for Negative flexure
        /// </summary>
        /// <returns>The net section capacity report for Negative flexure</returns>
        protected RCapacity ReportYieldingFlexureOnNetSectionOuterBottomPlateNegative()
        {
            return m_designer.ReportCapacity(
                GetBottomOuterSplicePlateYieldingCapacityFractureOnNetSectionNeg,
                GetCombinedYieldingStressOfNetSectionOuterBottomPlateNegativeFlexure,
                 43, m_location);
        }

        /// <summary>
        /// This method provides the yielding capacity report on net section Bottom Flange plate for Positive Flexure
        /// </summary>
        /// <returns>The net section capacity report for Positive Flexure</returns>
        protected RCapacity ReportYieldingFlexureOnNetSectionBottomFlangePlatePositive()
        {
            return m_designer.ReportCapacity(
                GetBottomFlangePlateYieldingCapacityFractureOnNetSectionPos,
                GetYieldingStressOfNetSectionBottomFlangePlatePositiveFlexure,
                 46, m_location);
        }

        /// <summary>
        /// LRFD8 net-section fracture for the bottom flange, against GetPfyBot, reported under item
        /// 135.
        /// </summary>
        protected RCapacity ReportYieldingFlexureOnNetSectionBottomFlangePlateLRFD8()
        {
            return m_designer.ReportCapacity(
                GetBottomFlangePlateYieldingCapacityFractureOnNetSectionPos,
                GetPfyBot,
                 135, m_location);
        }

        /// <summary>
        /// This method provides the yielding capacity report on net section Bottom Flange plate for Negative flexure
        /// </summary>
        /// <returns>The net section capacity report for Negative flexure</returns>
        protected RCapacity ReportYieldingFlexureOnNetSectionBottomFlangePlateNegative()
        {
            return m_designer.ReportCapacity(
                GetBottomFlangePlateYieldingCapacityFractureOnNetSectionNeg,
                GetYieldingStressOfNetSectionBottomFlangePlateNegativeFlexure,
                 47, m_location);
        }
        #endregion
        #region Block Shear Capacity Report

        /// <summary>
        /// This method provides the block shear rupture allowable report on inner Top plate.
        /// </summary>
        /// <returns>The Capacity for inner top plate block shear rupture. </returns>
        protected RCapacity ReportTopInnerSplicePlateBlockShearRuptureAllowableStressPos()
        {
            // Stress form of the block shear check for the inner top plate. It compares the
            // allowable stress with the combined block shear stress, while the force form is
            // reported under item 57.
            return m_designer.ReportCapacity(
                GetTopInnerSplicePlateBlockShearRuptureAllowableStressPos,
                GetCombinedBlockShearStressTopInnerPlatePos,
                 56, m_location);
        }
        /// <summary>
        /// This method provides block shear rupture capacity report on inner top plate.
        /// </summary>
        /// <returns>The Capacity for inner Top plate block shear rupture. </returns>
        protected RCapacity ReportTopInnerSplicePlateBlockShearRuptureCapacityPos()
        {
            // Force form of the block shear check. It compares the rupture capacity with the
            // tensile force on the block for positive flexure.
            return m_designer.ReportCapacity(
                GetTopInnerSplicePlateBlockShearRuptureCapacityPos,
                GetTensileForceForBlockShearCheckTopInnerPlatePos,
                 57, m_location);
        }
        /// <summary>
        /// This method provides block shear rupture capacity report on inner top plate.
        /// </summary>
        /// <returns>The Capacity for inner top plate block shear rupture. </returns>
        protected RCapacity ReportTopInnerSplicePlateBlockShearRuptureCapacityLRFD8()
        {
            // The LRFD8 block shear check reuses the positive-flexure rupture capacity with
            // GetTInnerTop as the demand, under item 149.
            return m_designer.ReportCapacity(
                GetTopInnerSplicePlateBlockShearRuptureCapacityPos,
                GetTInnerTop,
                 149, m_location);
        }
        
                #endregion
            #endregion
        #endregion
    }
}
