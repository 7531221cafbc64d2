/*
 * Computes and caches the forces a flange splice plate design needs for the current load record.
 * The fatigue path turns the factored positive and negative live-load moments into flange
 * mid-thickness stresses and takes their range. It then turns that range into a flange force,
 * splits it between outer and inner plates, and adds a lateral moment range. Cached results are
 * reused only while m_loads.ID is unchanged. LoadIdsAlreadyLoggedPos and LoadIdsAlreadyLoggedNeg
 * make each load write its report equations once per side, and the LRFD 8 strength and service
 * calculations always run with report capture off.
 */
using System;
using System.Linq;
using General.Core;
using Bentley.Structural.Units;
using Bentley.Structural.UnitsApi1;
using AASHTOConnectionDesign.AASHTO_10.DesignCode;
using AASHTOConnectionDesign.Loads;
using SteelFrameConnectionElements.Design;
using ConnectionDesignFramework.Design;

namespace AASHTOConnectionDesign.AASHTO_10.Design.FlangeSplicePlate
{
    // flange splice plate combined
    // design
    internal partial class FlangePlateDesign : SteelFrameConnectionElements.Design.IDesignReport
    {
        /// <summary>
        /// Load ID of the last bottom fatigue calculation, kept apart from the top side's ID; -1
        /// means nothing has been computed yet, and the getter also checks the cache itself, so a
        /// load whose ID is -1 is still computed on first read.
        /// </summary>
        private int m_LastBottomFatigueID = -1;
        /// <summary>
        /// Load ID for which the LRFD 8 strength forces were last computed; compared with
        /// m_loads.ID to decide whether the cached value is stale.
        /// </summary>
        private int m_LastStrengthDesignID = -1;
        /// <summary>
        /// Load ID for which the LRFD 8 service forces were last computed; used the same way as the
        /// strength ID.
        /// </summary>
        private int m_LastServiceDesignID = -1;
        /// <summary>
        /// Fills TopFatigueForces or BottomFatigueForces for the current load, depending on the
        /// flag. The flange force comes from the vertical stress range, the plate split from that
        /// force, and Moment from the lateral moment range. One FatigueLoadDetails record for the
        /// report is kept as well. ReferencesStorage.Enabled may be switched off while this runs
        /// and is put back before it returns.
        /// </summary>
        public void CalculateFatigueLoad(bool isTopFlangeLocation)
        {
            var details = new FatigueLoadDetails();
            details.LoadID = m_loads.ID;
            details.Description = m_loads.Description;
            details.Top = isTopFlangeLocation;
            //need to capture fatigue calculation once
            var defEquationCaptured = ReferencesStorage.Enabled;
            // The top side checks the positive logged-ID set and the bottom side the negative set,
            // matching the sets the fatigue getters fill. A load that has already been written to
            // the report is therefore recalculated silently.
            if (isTopFlangeLocation && LoadIdsAlreadyLoggedPos.Contains(m_loads.ID))
            {
                ReferencesStorage.Enabled = false;
            }
            if (!isTopFlangeLocation && LoadIdsAlreadyLoggedNeg.Contains(m_loads.ID))
            {
                ReferencesStorage.Enabled = false;
            }


            // The positive-live-load composite test is used here for both flanges. The flag then
            // chooses how LeftBeam's composite properties are recomputed before the stress is
            // taken.
            var isCompositeTopFlange = IsSectionCompositeInLLCombination(LeftBeam, true);
            // Example: Eta 1.0, MaxFactorLL 0.8 and MomentLLPos 500 give a factored moment of 400.
            // The report line repeats exactly this product.
            var factoredDCFatigue = m_loads.Eta()*m_loads.MaxFactorLL()*m_loads.MomentLLPos;
            if (ReferencesStorage.Enabled)
            {
                ReferencesStorage.AddEquation(
                    String.Format(
                        "Factored positive LL moment = {1} * {2} * {3} = {0}{4}{0}",
                        "~*B~", m_loads.Eta(), m_loads.MaxFactorLL(),
                        (m_loads.MomentLLPos).FromDataType(DataType.Moment).ToSmartString(),
                        factoredDCFatigue.FromDataType(DataType.Moment).ToSmartString()),
                    "",
                    PriorityType.Low);
                ReferencesStorage.AddEquation(
                    String.Format(
                        "Beam section is {0} under positive live load condition.",
                        isCompositeTopFlange ? "composite" : "non-composite"),
                    "",
                    PriorityType.Low);
                ReferencesStorage.AddEquation(
                    String.Format(
                        "Vertical stress at {0} flange mid thickness under positive live load condition:\n",
                        isTopFlangeLocation ? "Top" : "bottom"),
                    "",
                    PriorityType.Low);
            }

            double fcfTopPos;
            // Both branches read the same CompositeSxxMidFlangeThickness properties. They differ
            // only in the second argument passed to CalculateCompositeSectionProperties, so that
            // argument alone decides which section the stress is based on.
            if (isCompositeTopFlange)
            {
                // Must run before the modulus is read, because IsSectionCompositeInLLCombination
                // has just recomputed LeftBeam's properties with its own arguments.
                LeftBeam.CalculateCompositeSectionProperties(1, false);
                if (ReferencesStorage.Enabled)
                {
                    ReferencesStorage.AddEquation(
                        String.Format(
                            "LL Positive:"),
                        "",
                        PriorityType.Low);
                }
                // The flag picks both the section modulus at mid-thickness and the FlangeLocation
                // passed to the design code, so top and bottom never mix.
                fcfTopPos = isTopFlangeLocation
                    ? m_designCode.BendingStressAtFlangeMidThickness(
                        factoredDCFatigue,
                        LeftBeam.CompositeSxxMidFlangeThicknessTop,
                        FlangeLocation.LeftTopFlange)
                    : m_designCode.BendingStressAtFlangeMidThickness(
                        factoredDCFatigue,
                        LeftBeam.CompositeSxxMidFlangeThicknessBottom,
                        FlangeLocation.LeftBottomFlange);
            }
            else
            {
                LeftBeam.CalculateCompositeSectionProperties(1, true);
                if (ReferencesStorage.Enabled)
                {
                    ReferencesStorage.AddEquation(
                        String.Format(
                            "LL Positive:"),
                        "",
                        PriorityType.Low);
                }
                fcfTopPos = isTopFlangeLocation
                    ? m_designCode.BendingStressAtFlangeMidThickness(
                        factoredDCFatigue,
                        LeftBeam.CompositeSxxMidFlangeThicknessTop,
                        FlangeLocation.LeftTopFlange)
                    : m_designCode.BendingStressAtFlangeMidThickness(
                        factoredDCFatigue,
                        LeftBeam.CompositeSxxMidFlangeThicknessBottom,
                        FlangeLocation.LeftBottomFlange);
            }
            details.fcfPos = fcfTopPos;

            // The negative case repeats the positive steps with MinFactorLL and MomentLLNeg, and
            // uses the negative-live-load composite test.
            var isCompositeBottomFlange = IsSectionCompositeInLLCombination(LeftBeam, false);
            var factoredDWFatigue = m_loads.Eta()*m_loads.MinFactorLL()*m_loads.MomentLLNeg;
            if (ReferencesStorage.Enabled)
            {
                ReferencesStorage.AddEquation(
                    String.Format(
                        "Factored negative LL moment = {1} * {2} * {3} = {0}{4}{0}",
                        "~*B~", m_loads.Eta(), m_loads.MinFactorLL(),
                        (m_loads.MomentLLNeg).FromDataType(DataType.Moment).ToSmartString(),
                        factoredDWFatigue.FromDataType(DataType.Moment).ToSmartString()),
                    "",
                    PriorityType.Low);
                ReferencesStorage.AddEquation(
                    String.Format(
                        "Beam section is {0} under negative live load condition.",
                        isCompositeBottomFlange ? "composite" : "non-composite"),
                    "",
                    PriorityType.Low);
                ReferencesStorage.AddEquation(
                    String.Format(
                        "Vertical stress at {0} flange mid thickness under negative live load condition:\n",
                        isTopFlangeLocation ? "Top" : "bottom"),
                    "",
                    PriorityType.Low);
            }
            double fcfTopNeg;
            if (isCompositeBottomFlange)
            {
                // As in the positive case, the properties are recomputed after the composite test
                // so the modulus reflects this test's outcome.
                LeftBeam.CalculateCompositeSectionProperties(1, false);
                if (ReferencesStorage.Enabled)
                {
                    ReferencesStorage.AddEquation(
                        String.Format(
                            "LL Negative:"),
                        "",
                        PriorityType.Low);
                }
                fcfTopNeg = isTopFlangeLocation
                    ? m_designCode.BendingStressAtFlangeMidThickness(
                        factoredDWFatigue,
                        LeftBeam.CompositeSxxMidFlangeThicknessTop,
                        FlangeLocation.LeftTopFlange)
                    : m_designCode.BendingStressAtFlangeMidThickness(
                        factoredDWFatigue,
                        LeftBeam.CompositeSxxMidFlangeThicknessBottom,
                        FlangeLocation.LeftBottomFlange);
            }
            else
            {
                LeftBeam.CalculateCompositeSectionProperties(1, true);
                if (ReferencesStorage.Enabled)
                {
                    ReferencesStorage.AddEquation(
                        String.Format(
                            "LL Negative:"),
                        "",
                        PriorityType.Low);
                }
                fcfTopNeg = isTopFlangeLocation
                    ? m_designCode.BendingStressAtFlangeMidThickness(
                        factoredDWFatigue,
                        LeftBeam.CompositeSxxMidFlangeThicknessTop,
                        FlangeLocation.LeftTopFlange)
                    : m_designCode.BendingStressAtFlangeMidThickness(
                        factoredDWFatigue,
                        LeftBeam.CompositeSxxMidFlangeThicknessBottom,
                        FlangeLocation.LeftBottomFlange);
            }
            details.fcfNeg = fcfTopNeg;

            // The range is the absolute difference, so the order of the two stresses does not
            // matter. Example: +5.0 and -2.0 give 7.0.
            var deltaFcf = Math.Abs(fcfTopPos - fcfTopNeg);
            if (ReferencesStorage.Enabled)
            {
                // These conversions only build display quantities. The stored values are treated
                // as kip per square inch for the report.
                var fcfTopPosQ = Quantity.FromF_PER_L2(
                    fcfTopPos, global::Bentley.Structural.UnitsApi1.ForceUnit.Kip, global::Bentley.Structural.UnitsApi1.LengthUnit.Inch);
                var fcfTopNegQ = Quantity.FromF_PER_L2(
                    fcfTopNeg, global::Bentley.Structural.UnitsApi1.ForceUnit.Kip, global::Bentley.Structural.UnitsApi1.LengthUnit.Inch);
                var deltaFcfQ = Quantity.FromF_PER_L2(
                    deltaFcf, global::Bentley.Structural.UnitsApi1.ForceUnit.Kip, global::Bentley.Structural.UnitsApi1.LengthUnit.Inch);
                ReferencesStorage.AddEquation(
                    String.Format(""),
                    "",
                    PriorityType.Low);
                ReferencesStorage.AddEquation(
                    String.Format(
                        "{1} flange factored vertical bending stress range = Abs({2} - {3}) = {0}{4}{0}",
                        "~*B~", isTopFlangeLocation ? "Top" : "Bottom",
                        fcfTopPosQ.ToSmartString(), fcfTopNegQ.ToSmartString(), deltaFcfQ.ToSmartString()),
                    "",
                    PriorityType.Low);
                ReferencesStorage.AddEquation(
                    String.Format(""),
                    "",
                    PriorityType.Low);
            }

            var designForces = new DesignForces();
            if (ReferencesStorage.Enabled)
            {
                ReferencesStorage.AddEquation(
                    String.Format("Range of Force on {0} Flange:", isTopFlangeLocation ? "Top" : "Bottom"),
                    "",
                    PriorityType.Low);
            }
            // The flange force is computed from the stress range and the left flange area at the
            // chosen location. The same force is stored as DeltaPcf and split between the plates
            // below.
            if (isTopFlangeLocation)
            {
                designForces.HorizontalForce = m_designCode.FlangeDesignForce(
                    deltaFcf,
                    AreaOfFlange((int)FlangeLocation.LeftTopFlange, false, false, true));
            }
            else
            {
                designForces.HorizontalForce = m_designCode.FlangeDesignForce(
                    deltaFcf,
                    AreaOfFlange((int)FlangeLocation.LeftBottomFlange, false, false, true));
            }

            details.DeltaPcf = designForces.HorizontalForce;

            if (isTopFlangeLocation)
            {
                // Both plate forces are derived from the single flange force computed above, with
                // the flange location passed on so the split can depend on that flange.
                designForces.HorizontalForceOuterPlate = OuterPlateForce(
                    (int)FlangeLocation.LeftTopFlange, designForces.HorizontalForce);
                designForces.HorizontalForceInnerPlate = InnerPlateForce(
                    (int)FlangeLocation.LeftTopFlange, designForces.HorizontalForce);

                if (ReferencesStorage.Enabled)
                {
                    var outerLateralForce =
                        designForces.HorizontalForceOuterPlate.FromDataType(DataType.Force);
                    ReferencesStorage.AddEquation(
                        String.Format(
                            "Horizontal Force on outer plate = {0}{1}{0}",
                            "~*B~", outerLateralForce.ToSmartString()),
                        "",
                        PriorityType.Low);
                    var innerLateralForce =
                        designForces.HorizontalForceInnerPlate.FromDataType(DataType.Force);
                    ReferencesStorage.AddEquation(
                        String.Format(
                            "Horizontal Force on Inner plate = {0}{1}{0}",
                            "~*B~", innerLateralForce.ToSmartString()),
                        "",
                        PriorityType.Low);
                }
            }
            else
            {
                designForces.HorizontalForceOuterPlate = OuterPlateForce(
                    (int)FlangeLocation.LeftBottomFlange, designForces.HorizontalForce);
                designForces.HorizontalForceInnerPlate = InnerPlateForce(
                    (int)FlangeLocation.LeftBottomFlange, designForces.HorizontalForce);

                if (ReferencesStorage.Enabled)
                {
                    var outerLateralForce =
                        designForces.HorizontalForceOuterPlate.FromDataType(DataType.Force);
                    ReferencesStorage.AddEquation(
                        String.Format(
                            "Horizontal Force on outer plate = {0}{1}{0}",
                            "~*B~", outerLateralForce.ToSmartString()),
                        "",
                        PriorityType.Low);
                    var innerLateralForce =
                        designForces.HorizontalForceInnerPlate.FromDataType(DataType.Force);
                    ReferencesStorage.AddEquation(
                        String.Format(
                            "Horizontal Force on Inner plate = {0}{1}{0}",
                            "~*B~", innerLateralForce.ToSmartString()),
                        "",
                        PriorityType.Low);
                }
            }
            details.DeltaPcfInner = designForces.HorizontalForceInnerPlate;
            details.DeltaPcfOuter = designForces.HorizontalForceOuterPlate;

            // The composite tests are re-run here. Each call recomputes LeftBeam's composite
            // properties with arguments (1, false), so the properties left by the stress step
            // above are overwritten before the lateral bending methods run.
            isCompositeTopFlange = IsSectionCompositeInLLCombination(LeftBeam, true);
            // The top flange uses the positive composite result. The bottom flange is always
            // passed false for the composite argument.
            var mLatTopPos = isTopFlangeLocation
                ? FactoredLateralBendingTopUnderPosFlexure(isCompositeTopFlange, true)
                : FactoredLateralBendingBottomUnderPosFlexure(false, true);
            details.MLateralPos = mLatTopPos;

            isCompositeBottomFlange = IsSectionCompositeInLLCombination(LeftBeam, false);
            // The top flange uses the negative composite result. The bottom flange again gets
            // false regardless of the test.
            var mLatTopNeg = isTopFlangeLocation
                ? FactoredLateralBendingTopUnderNegFlexure(isCompositeBottomFlange, true)
                : FactoredLateralBendingBottomUnderNegFlexure(false, true);
            details.MLateralNeg = mLatTopNeg;

            // Example: lateral moments 30 and -10 give a range of 40. This range becomes
            // designForces.Moment.
            var deltaM = Math.Abs(mLatTopPos - mLatTopNeg);
            details.DeltaMLAT = deltaM;
            if (ReferencesStorage.Enabled)
            {
                var mLatTopPosQ = mLatTopPos.FromDataType(DataType.Moment);
                var mLatTopNegQ = mLatTopNeg.FromDataType(DataType.Moment);
                var deltaMQ = deltaM.FromDataType(DataType.Moment);
                ReferencesStorage.AddEquation(
                    String.Format(""),
                    "",
                    PriorityType.Low);
                ReferencesStorage.AddEquation(
                    String.Format(
                        "{1} flange factored lateral moment range = Abs({2} - {3}) = {0}{4}{0}",
                        "~*B~", isTopFlangeLocation ? "Top" : "Bottom",
                        mLatTopPosQ.ToSmartString(), mLatTopNegQ.ToSmartString(), deltaMQ.ToSmartString()),
                    "",
                    PriorityType.Low);
                ReferencesStorage.AddEquation(
                    String.Format(""),
                    "",
                    PriorityType.Low);
            }
            designForces.Moment = deltaM;

            // Stored through the property setters, which fill the cache that the fatigue getters
            // read right after this call returns.
            if (isTopFlangeLocation)
            {
                TopFatigueForces = designForces;
            }
            else
            {
                BottomFatigueForces = designForces;
            }

            //Restoring the reference capturing
            ReferencesStorage.Enabled = defEquationCaptured;

            // Contains uses FatigueLoadDetails' own equality, so whether a repeat run for the same
            // load and side adds another record depends on how that type compares.
            if (!mFatigueLoadDetails.Contains(details))
            {
                mFatigueLoadDetails.Add(details);
            }
        }

        /// <summary>
        /// Lazily computed top fatigue forces. A read recomputes when nothing is cached or the load
        /// ID has changed, and otherwise returns the cached value without touching the report.
        /// </summary>
        public DesignForces TopFatigueForces
        {
            get
            {
                // The cached value is reused only while the load ID matches the last fatigue
                // calculation. The bottom getter tracks its own load ID, so computing one side
                // does not hide a load change from the other side.
                if (!m_TopFatigueForces.HasValue || m_loads.ID != m_LastFatigueID)
                {
                    // CalculateFatigueLoad(true) sets m_TopFatigueForces through this property's
                    // setter, which is what makes the Value read below valid.
                    CalculateFatigueLoad(true);
                    m_LastFatigueID = m_loads.ID;
                    
                    // Recorded only when capture is on, so a load first computed silently will
                    // still be logged on a later calculation that runs with capture enabled.
                    if (ReferencesStorage.Enabled && !LoadIdsAlreadyLoggedPos.Contains(m_loads.ID))
                    {
                        LoadIdsAlreadyLoggedPos.Add(m_loads.ID);
                    }
                }
                return m_TopFatigueForces.Value;
            }
            set { m_TopFatigueForces = value; }
        }

        /// <summary>
        /// Bottom counterpart of TopFatigueForces. It has its own last-ID field, so a top
        /// calculation for a new load does not leave the bottom side with forces from the previous
        /// load.
        /// </summary>
        public DesignForces BottomFatigueForces
        {
            get
            {
                if (!m_BottomFatigueForces.HasValue || m_loads.ID != m_LastBottomFatigueID)
                {
                    // Fills m_BottomFatigueForces through the BottomFatigueForces setter before
                    // the Value read below.
                    CalculateFatigueLoad(false);
                    m_LastBottomFatigueID = m_loads.ID;

                    // Uses the negative logged-ID set, which CalculateFatigueLoad checks for the
                    // bottom flange.
                    if (ReferencesStorage.Enabled && !LoadIdsAlreadyLoggedNeg.Contains(m_loads.ID))
                    {
                        LoadIdsAlreadyLoggedNeg.Add(m_loads.ID);
                    }
                }
                return m_BottomFatigueForces.Value;
            }
            set { m_BottomFatigueForces = value; }
        }

        public DesignForces TopDesignForcesPosFlexure
        {
            get
            {
                // The flexure design-force getters share m_LastDesignID. On an ID change, the cached
                // results of the other flexure sign are therefore cleared, so they are rebuilt for
                // the new ID.
                if (!m_TopDesignForcesPosFlexure.HasValue || m_loads.ID != m_LastDesignID)
                {
                    if (m_loads.ID != m_LastDesignID)
                    {
                        m_TopDesignForcesNegFlexure = null;
                        m_BottomDesignForcesNegFlexure = null;
                    }
                    // Both positive-flexure getters call CalculateDesignLoad with true. The Value
                    // read below depends on that call leaving this cache filled.
                    CalculateDesignLoad(true);
                    m_LastDesignID = m_loads.ID;
                    if (ReferencesStorage.Enabled && !LoadIdsAlreadyLoggedPos.Contains(m_loads.ID))
                    {
                        LoadIdsAlreadyLoggedPos.Add(m_loads.ID);
                    }
                }
                return m_TopDesignForcesPosFlexure.Value;
            }
            set { m_TopDesignForcesPosFlexure = value; }
        }

        /// <summary>
        /// Shares m_LastDesignID with the top getter. Once the top getter has recorded the current
        /// ID, this getter recomputes only when its own cache is empty.
        /// </summary>
        public DesignForces BottomDesignForcesPosFlexure
        {
            get
            {
                if (!m_BottomDesignForcesPosFlexure.HasValue || m_loads.ID != m_LastDesignID)
                {
                    // Clearing the negative-flexure caches on an ID change forces those getters to
                    // rebuild for the new load, even though they compare against the ID already
                    // updated here.
                    if (m_loads.ID != m_LastDesignID)
                    {
                        m_TopDesignForcesNegFlexure = null;
                        m_BottomDesignForcesNegFlexure = null;
                    }
                    CalculateDesignLoad(true);
                    m_LastDesignID = m_loads.ID;
                    if (ReferencesStorage.Enabled && !LoadIdsAlreadyLoggedPos.Contains(m_loads.ID))
                    {
                        LoadIdsAlreadyLoggedPos.Add(m_loads.ID);
                    }
                }
                return m_BottomDesignForcesPosFlexure.Value;
            }
            set { m_BottomDesignForcesPosFlexure = value; }
        }

        /// <summary>
        /// Strength forces for the 2017 LRFD 8 edition and later. For earlier editions every read
        /// returns a fresh default instance, which is neither cached nor logged.
        /// </summary>
        public DesignForcesLRFD8 StrengthDesignForcesLRFD8
        {
            get
            {
                if (m_designCode.DesignCode() >= AASHTODesignCode.AASHTO_10_LRFD_2017_8)
                {
                    // Recomputed when nothing is cached or the load ID has changed. The
                    // calculation must leave m_StrengthDesignForcesLRFD8 with a value, or the
                    // Value read below throws InvalidOperationException.
                    if (!m_StrengthDesignForcesLRFD8.HasValue || m_loads.ID != m_LastStrengthDesignID)
                    {
                        // Turn off capturing of detailed report.
                        var defEquationCaptured = ReferencesStorage.Enabled;
                        // Capture is forced off for the whole calculation, so these strength steps
                        // never add equations to the report.
                        ReferencesStorage.Enabled = false;

                        // Tub girders use their own strength calculation, and other girders use
                        // the general one. Both are expected to fill the same cached field.
                        if (LeftBeam.Parameters.IsTubGirder)
                        {
                            CalculateStrengthLoad_LRFD_8_TUB();
                        }
                        else
                        {
                            CalculateStrengthLoad_LRFD_8();
                        }

                        // Restoring the original capturing value.
                        ReferencesStorage.Enabled = defEquationCaptured;

                        m_LastStrengthDesignID = m_loads.ID;
                        // Adds the ID to the positive logged set even though nothing was logged
                        // here. A later top fatigue or positive-flexure calculation for this load
                        // therefore runs with capture off.
                        if (ReferencesStorage.Enabled && !LoadIdsAlreadyLoggedPos.Contains(m_loads.ID))
                        {
                            LoadIdsAlreadyLoggedPos.Add(m_loads.ID);
                        }
                    }
                    return m_StrengthDesignForcesLRFD8.Value;
                }
                else
                {
                    return new DesignForcesLRFD8();
                }
            }
            set { m_StrengthDesignForcesLRFD8 = value; }
        }

        /// <summary>
        /// Service counterpart of StrengthDesignForcesLRFD8, with the same edition gate, the tub
        /// girder branch, silent calculation and ID-based cache.
        /// </summary>
        public DesignForcesLRFD8 ServiceDesignForcesLRFD8
        {
            get
            {
                if (m_designCode.DesignCode() >= AASHTODesignCode.AASHTO_10_LRFD_2017_8)
                {
                    // The service calculation must leave m_ServiceDesignForcesLRFD8 with a value
                    // before the Value read below.
                    if (!m_ServiceDesignForcesLRFD8.HasValue || m_loads.ID != m_LastServiceDesignID)
                    {
                        // Turn off capturing of detailed report.
                        var defEquationCaptured = ReferencesStorage.Enabled;
                        ReferencesStorage.Enabled = false;

                        if (LeftBeam.Parameters.IsTubGirder)
                        {
                            CalculateServiceLoad_LRFD_8_TUB();
                        }
                        else
                        {
                            CalculateServiceLoad_LRFD_8();
                        }

                        // Restoring the original capturing value.
                        ReferencesStorage.Enabled = defEquationCaptured;

                        m_LastServiceDesignID = m_loads.ID;
                        // As in the strength getter, this marks the load as logged in the positive
                        // set even though capture was off during the calculation.
                        if (ReferencesStorage.Enabled && !LoadIdsAlreadyLoggedPos.Contains(m_loads.ID))
                        {
                            LoadIdsAlreadyLoggedPos.Add(m_loads.ID);
                        }
                    }
                    return m_ServiceDesignForcesLRFD8.Value;
                }
                else
                {
                    return new DesignForcesLRFD8();
                }
            }
            set { m_ServiceDesignForcesLRFD8 = value; }
        }


        /// <summary>
        /// Treats the member as composite for a live-load case only when three conditions hold. The
        /// member is flagged composite, the load is flagged composite, and the combined DC2, DW and
        /// live-load stress at the slab top is zero or below.
        /// </summary>
        private bool IsSectionCompositeInLLCombination(MemberDesignInfo member, bool isPositive)
        {
            var isMemberNameTypeComposite = member.Parameters.IsCompositeSection;
            var isLoadTypeComposite = m_loads.Composite == CompositeLoadType.Composite;

            var toReturn = 0.0;
            // Recomputes the member's composite properties with arguments (1, false) as a side
            // effect. Callers that need other properties must recompute after this call.
            member.CalculateCompositeSectionProperties(1, false);
            // Each moment is divided by the same slab-top modulus, so with a positive modulus the
            // sign of the total matches the sign of DC2 + DW + LL.
            toReturn += m_loads.MomentDC2 / member.CompositeSxxSlabTop;
            toReturn += m_loads.MomentDW / member.CompositeSxxSlabTop;
            if (isPositive)
            {
                // Only one live-load moment is added: the positive one for the positive case and
                // the negative one otherwise.
                toReturn += m_loads.MomentLLPos / member.CompositeSxxSlabTop;
            }
            else
            {
                toReturn += m_loads.MomentLLNeg / member.CompositeSxxSlabTop;
            }
            // Example: DC2 100, DW 50, LL -300 and modulus 10 give 10 + 5 - 30 = -15, so the
            // result is composite if both flags are set. With a zero modulus and all moments zero
            // the total is NaN, which fails the test.
            return isMemberNameTypeComposite && isLoadTypeComposite && toReturn <= 0;
        }
    }
}
