/*
 * Checks an overlapped K joint between a tubular chord and two tubular branches against the
 * formulas of a DesignCodeAS object, and reports each check through a ConnectionDesigner. Each
 * capacity method chooses a formula by whether the chord and branches are round or rectangular and
 * by the overlap percentage band, and returns null where no formula applies. The Report… methods
 * pair a capacity delegate with a demand delegate and hand both to the designer. The ratio methods
 * run the same capacity methods with reference recording switched off and divide a branch load by
 * the smallest capacity found. All inputs are read-only fields set in the constructor, except
 * WeldSize, which the weld methods read on every call.
 */
using MathExtensions;
using System;
using ConnectionDesignFramework.Design;
using ASConnectionDesign.AS4100_1998.Design.TubularChordBranches;
using ASConnectionDesign.AS4100_1998.DesignCode;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using SteelTrussConnectionElements.Design;
using ConnectionDesignFramework.Reports;
using ASConnectionDesign.Loads;
using ASConnectionDesign.LanguageStrings;

namespace ASConnectionDesign.AS4100_1998.Design
{
    /// <summary>
    /// Report passes this object to a SimpleTrussDesignTemplate. The public Report… methods and
    /// ConnectionTitle are the interface members it can call, and the four Get…ForceRatio methods
    /// give utilisation numbers without writing report references.
    /// </summary>
    public class TubularKOverlappedJointDesign : IDesign, ITrussDesignReport
    {
        /// <summary>
        /// The same index goes into every ReportCapacity call and into ConnectionTitle.
        /// </summary>
        public int Location { get { return m_location; } }

        /// <summary>
        /// Receives every capacity/demand pair and every report paragraph. ExecuteMethod also runs
        /// the axial-load wrappers through it.
        /// </summary>
        private readonly ConnectionDesigner m_designer;
        /// <summary>
        /// Every numeric formula goes through this object. This class only chooses which formula
        /// applies and which member properties are passed to it.
        /// </summary>
        private readonly DesignCodeAS m_designCode;
        /// <summary>
        /// Demands are read from this object each time they are needed and are not cached. If it is
        /// null, Report produces nothing.
        /// </summary>
        private readonly KOverlappedJointLoadsAS m_loads;
        private readonly TubularMemberDesignInfo m_chord;
        private readonly TubularMemberDesignInfo m_overlappingBranch;
        private readonly TubularMemberDesignInfo m_overlappedBranch;
        private readonly TubularWeldDesignInfo m_weld;
        /// <summary>
        /// This is the raw overlap measure. GetOverlapPercentage turns it into a percentage using
        /// the projected length of the overlapping branch.
        /// </summary>
        private readonly double m_overlap;
        private readonly int m_location;
        /// <summary>
        /// The two branch numbers are used only to build ConnectionTitle.
        /// </summary>
        private readonly string m_overlappingBranchNumber;
        private readonly string m_overlappedBranchNumber;

        /// <summary>
        /// The demand is the signed axial load of the overlapping branch. That sign also chooses
        /// between the tension and compression formulas inside the capacity method. The numeric
        /// argument is passed to the designer unchanged.
        /// </summary>
        private RCapacity ReportCapacityDueToLocalYieldingOfOverlappingBranch()
        {
            return m_designer.ReportCapacity(GetCapacityDueToLocalYieldingofOverlappingBranch, m_loads.OverlappingBranchAxial, 362, m_location);
        }

        /// <summary>
        /// The capacity side is the constant 1.0, so this check compares the chord interaction
        /// value with unity.
        /// </summary>
        private RCapacity ReportCapacityDueToLocalYieldingOfChord()
        {
            return m_designer.ReportCapacity(GetMaximumInteractionDueToLocalYieldingOfChord, GetDemandLocalYieldingOfChordInteraction, 363, m_location);
        }

        /// <summary>
        /// The capacity delegate returns null unless the overlap percentage is above the overlap
        /// limit. The designer receives that null as it is.
        /// </summary>
        private RCapacity ReportCapacityDueToBranchShear()
        {
            return m_designer.ReportCapacity(GetCapacityDueToBranchShear, GetResultantShearDemand, 364, m_location);
        }

        /// <summary>
        /// The demand is not the raw branch load. It is the sign-adjusted combination built in
        /// GetResultantAxialDemandOnOverlappedWeld.
        /// </summary>
        private RCapacity ReportCapacityOfWeldsToOverlappedBranch()
        {
            return m_designer.ReportCapacity(GetCapacityOfWeldsToOverlappedBranch, GetResultantAxialDemandOnOverlappedWeld, 365, m_location);
        }

        /// <summary>
        /// The demand here is simply the overlapping branch axial load.
        /// </summary>
        private RCapacity ReportCapacityOfWeldsToOverlappingBranch()
        {
            return m_designer.ReportCapacity(GetCapacityOfWeldsToOverlappingBranch, GetResultantAxialDemandOnOverlappingWeld, 366, m_location);
        }

        /// <summary>
        /// Returns the utilisation of the overlapped branch. It is the larger of the chord
        /// interaction and the overlapped axial load divided by the smallest of the chord cap and
        /// the branch shear capacity. Local yielding of the overlapping branch is not part of this
        /// ratio.
        /// </summary>
        public double GetOverlappedForceRatio()
        {
            // The chord's maximum allowed force is the starting upper bound. Any capacity that has
            // a value can only lower it, so a joint where every check returns null is still
            // measured against this cap.
            double minCapacity = DesignCodeAS.MaximumAllowedCapacityForce(m_chord.SectionArea, m_chord.Fyn);
            double maxDemand = 0.0;
            // The previous state of the global flag is saved so it can be restored in the finally
            // block, even if a design-code call throws.
            bool oldValue = ReferencesStorage.Enabled;
            try
            {
                // Recording is switched off so that these capacity evaluations leave no report
                // references behind.
                ReferencesStorage.Enabled = false;

                // This always has a value, because the method returns a constant. The chord
                // interaction demand is therefore always evaluated.
                if (GetMaximumInteractionDueToLocalYieldingOfChord().HasValue)
                {
                    maxDemand = GetDemandLocalYieldingOfChordInteraction();
                }
                // The capacity method runs twice, once for the HasValue test and once for Value.
                // Both calls give the same result because they read the same fields.
                if (GetCapacityDueToBranchShear().HasValue)
                    minCapacity = Math.Min(minCapacity, GetCapacityDueToBranchShear().Value);
            }
            finally
            {
                ReferencesStorage.Enabled = oldValue;
            }

            // A capacity below the force tolerance would make the division meaningless, so a ratio
            // of 1 is returned instead. This also covers a shear capacity that comes out at zero.
            if (minCapacity < DesignCodeAS.ToleranceForForces())
                return 1;

            // The ratio is the larger of the chord interaction value and the branch axial load
            // over the smallest capacity. Math.Abs is applied to the load ratio, so a compressive
            // load gives a positive ratio.
            return Math.Max(maxDemand, Math.Abs(m_loads.OverlappedBranchAxial() / minCapacity));
        }

        /// <summary>
        /// Works like GetOverlappedForceRatio but also includes the local yielding capacity of the
        /// overlapping branch, and divides the overlapping branch load instead. For example, with a
        /// cap of 900, local yielding 300, no shear value, an interaction of 0.4 and a load of 150,
        /// the result is max(0.4, 150/300) = 0.5.
        /// </summary>
        public double GetOverlappingForceRatio()
        {
            double minCapacity = DesignCodeAS.MaximumAllowedCapacityForce(m_chord.SectionArea, m_chord.Fyn);
            double maxDemand = 0.0;

            // Saved and restored in the same way as in GetOverlappedForceRatio, so the caller's
            // recording state is kept.
            bool oldValue = ReferencesStorage.Enabled;
            try
            {
                ReferencesStorage.Enabled = false;
                if (GetCapacityDueToLocalYieldingofOverlappingBranch().HasValue)
                    minCapacity = Math.Min(minCapacity, GetCapacityDueToLocalYieldingofOverlappingBranch().Value);

                if (GetMaximumInteractionDueToLocalYieldingOfChord().HasValue)
                {
                    maxDemand = GetDemandLocalYieldingOfChordInteraction();
                }
                if (GetCapacityDueToBranchShear().HasValue)
                    minCapacity = Math.Min(minCapacity, GetCapacityDueToBranchShear().Value);
            }
            finally
            {
                ReferencesStorage.Enabled = oldValue;
            }

            // The same tolerance guard as in the other ratios: a tiny or zero capacity gives 1
            // instead of a division.
            if (minCapacity < DesignCodeAS.ToleranceForForces())
                return 1;

            return Math.Max(maxDemand, Math.Abs(m_loads.OverlappingBranchAxial() / minCapacity));
        }

        /// <summary>
        /// Weld utilisation for the overlapped branch. It uses only the weld capacity, capped by
        /// the chord's allowed force, with no chord interaction term. For example, a weld capacity
        /// of 400 and a load of -100 give 0.25.
        /// </summary>
        public double GetWeldOverlappedForceRatio()
        {
            double minCapacity = DesignCodeAS.MaximumAllowedCapacityForce(m_chord.SectionArea, m_chord.Fyn);
            bool oldValue = ReferencesStorage.Enabled;
            try
            {
                ReferencesStorage.Enabled = false;
                // When the chord is round and the overlapped branch is rectangular, the weld
                // capacity is null. The chord cap then stays as the only capacity.
                if (GetCapacityOfWeldsToOverlappedBranch().HasValue)
                    minCapacity = Math.Min(minCapacity, GetCapacityOfWeldsToOverlappedBranch().Value);
            }
            finally
            {
                ReferencesStorage.Enabled = oldValue;
            }

            if (minCapacity < DesignCodeAS.ToleranceForForces())
                return 1;

            // The raw branch load is divided here, not the combined overlapped-weld demand used in
            // the report check.
            return Math.Abs(m_loads.OverlappedBranchAxial() / minCapacity);
        }

        /// <summary>
        /// The counterpart for the overlapping branch weld. It returns null outside the overlap
        /// bands the weld method handles, which leaves the chord cap in place.
        /// </summary>
        public double GetWeldOverlappingForceRatio()
        {
            double minCapacity = DesignCodeAS.MaximumAllowedCapacityForce(m_chord.SectionArea, m_chord.Fyn);
            bool oldValue = ReferencesStorage.Enabled;
            try
            {
                ReferencesStorage.Enabled = false;
                if (GetCapacityOfWeldsToOverlappingBranch().HasValue)
                    minCapacity = Math.Min(minCapacity, GetCapacityOfWeldsToOverlappingBranch().Value);
            }
            finally
            {
                ReferencesStorage.Enabled = oldValue;
            }

            if (minCapacity < DesignCodeAS.ToleranceForForces())
                return 1;

            return Math.Abs(m_loads.OverlappingBranchAxial() / minCapacity);
        }

        /// <summary>
        /// Yield stress comes from the code table for the member's thickness and nominal Fyn. The
        /// false flag is passed through unchanged.
        /// </summary>
        private double GetOverlappingBranchFy()
        {
            return m_designCode.MinimumYieldStressMembers(m_overlappingBranch.Thickness, m_overlappingBranch.Fyn, false);
        }
        /// <summary>
        /// Tensile strength is also looked up from thickness and nominal Fyn. No separate tensile
        /// input is read from the member info.
        /// </summary>
        private double GetOverlappingBranchFu()
        {
            return m_designCode.TensileStrengthMembers(m_overlappingBranch.Thickness, m_overlappingBranch.Fyn, false);
        }
        private double GetOverlappedBranchFy()
        {
            return m_designCode.MinimumYieldStressMembers(m_overlappedBranch.Thickness, m_overlappedBranch.Fyn, false);
        }
        private double GetOverlappedBranchFu()
        {
            return m_designCode.TensileStrengthMembers(m_overlappedBranch.Thickness, m_overlappedBranch.Fyn, false);
        }
        /// <summary>
        /// Chord yield stress uses the same lookup, and it feeds every chord effective-width and
        /// squash-load formula.
        /// </summary>
        private double GetChordFy()
        {
            return m_designCode.MinimumYieldStressMembers(m_chord.Thickness, m_chord.Fyn, false);
        }

        /// <summary>
        /// The load is read inside a delegate run by the designer. The local stays 0 if that
        /// delegate does not set it.
        /// </summary>
        private double GetOverlappingBranchAxial()
        {
            double result = 0;
            m_designer.ExecuteMethod(delegate ()
            {
                result = m_loads.OverlappingBranchAxial();
            });
            return result;
        }
        private double GetOverlappedBranchAxial()
        {
            double result = 0;
            m_designer.ExecuteMethod(delegate ()
            {
                result = m_loads.OverlappedBranchAxial();
            });
            return result;
        }

        /// <summary>
        /// Returns true only when both branches are circular. A mix of one circular and one
        /// rectangular branch counts as false, which sends the shear check to the RHS–RHS formulas.
        /// </summary>
        private bool AreBothBranchesRound()
        {
            if (m_overlappingBranch.IsRoundSection && m_overlappedBranch.IsRoundSection)
                return true;
            return false;
        }

        /// <summary>
        /// The load must exceed the force tolerance to count as tension. Zero, near-zero and
        /// negative loads all take the compression formulas.
        /// </summary>
        private bool IsOverlappingBranchInTension()
        {
            return MathEx.IsGreaterThan(m_loads.OverlappingBranchAxial(), DesignCodeAS.ToleranceForForces());
        }

        private bool IsOverlappedBranchInTension()
        {
            return MathEx.IsGreaterThan(m_loads.OverlappedBranchAxial(), DesignCodeAS.ToleranceForForces());
        }

        /// <summary>
        /// The projected length is derived from the overlapping branch depth and slope. It is the
        /// denominator used when the overlap becomes a percentage.
        /// </summary>
        private double GetOverlappingProjedtedLength()
        {
            return m_designCode.KovOverlapMeasureP(
                m_overlappingBranch.SectionDepth,
                m_overlappingBranch.SlopeAngle);
        }

        /// <summary>
        /// Every band test in this class uses this value. Exactly 100 is tested with approximate
        /// equality, while the other bounds are compared directly.
        /// </summary>
        private double GetOverlapPercentage()
        {
            return m_designCode.K_ovOverlapPercentage(m_overlap, GetOverlappingProjedtedLength());
        }

        /// <summary>
        /// This is always true, so both the overlap limit and the Cs factor always get the
        /// welded-toe input.
        /// </summary>
        private bool HiddenToeOfOverlappedBranchWelded()
        {
            //If the Overlap is inside and the overlapping blocks are both circular then the hidden
            //toe can be assumed to be welded. If the overlapped branch is rectangular then the
            //development capacity of the weld is determined from weld tests and 
            //might not necessarily be related to steel strength. Hence only then, a user will be able
            //to specify that hidden toes need welding. No such weld exists in our case, therefore for
            //the initial release, we decide that the hidden toe is always welded.
            return true;
        }

        /// <summary>
        /// Because the hidden-toe flag is constant, this limit does not depend on the members. It
        /// is the threshold below which branch shear is not checked.
        /// </summary>
        private double GetOverlapLimit()
        {
            return m_designCode.OvLimit(HiddenToeOfOverlappedBranchWelded());
        }

        /// <summary>
        /// The factor follows the shape of the overlapped branch only. It is used only for the
        /// overlapped weld length on a rectangular chord.
        /// </summary>
        private double GetOverlappedWebShapeFactorF1()
        {
            if (m_overlappedBranch.IsRoundSection)
            {
                return m_designCode.CHSWebShapeFactorF1();
            }
            else
            {
                return m_designCode.RHSWebShapeFactorF1();
            }
        }

        /// <summary>
        /// Used in the 25–100% band for CHS on CHS. It needs both De1 and Deov, while the 100%
        /// version below takes only Deov.
        /// </summary>
        private double GetCHSChordToCHSBranchLbeff()
        {
            return m_designCode.KovCHSChordCHSBranchLbeff(
                m_overlappingBranch.SectionDepth,
                GetCHSChordToCHSBranchDe1(),
                GetCHSChordToCHSBranchDeov(),
                m_overlappingBranch.Thickness);
        }
        /// <summary>
        /// Combines the chord depth, thickness and yield stress with the overlapping branch's yield
        /// stress, thickness and depth.
        /// </summary>
        private double GetCHSChordToCHSBranchDe1()
        {
            return m_designCode.KovCHSChordCHSBranchDe1(
                m_chord.SectionDepth,
                m_chord.Thickness,
                GetChordFy(),
                GetOverlappingBranchFy(),
                m_overlappingBranch.Thickness,
                m_overlappingBranch.SectionDepth);
        }

        /// <summary>
        /// Combines the overlapped branch's depth, thickness and yield stress with the overlapping
        /// branch's properties. This is the overlapped-branch term in the effective lengths.
        /// </summary>
        private double GetCHSChordToCHSBranchDeov()
        {
            return m_designCode.KovCHSChordCHSBranchDeov(
                m_overlappedBranch.SectionDepth,
                m_overlappedBranch.Thickness,
                GetOverlappedBranchFy(),
                GetOverlappingBranchFy(),
                m_overlappingBranch.Thickness,
                m_overlappingBranch.SectionDepth);
        }

        private double GetCHSChordToCHSBranchLbeff100()
        {
            return m_designCode.KovCHSChordCHSBranchLbeff100(
                m_overlappingBranch.SectionDepth,
                GetCHSChordToCHSBranchDeov(),
                m_overlappingBranch.Thickness);
        }

        /// <summary>
        /// The weld version of Lbeff100. It uses Dside in place of the overlapping branch depth.
        /// </summary>
        private double GetCHSChordToCHSWeldLbeff100()
        {
            return m_designCode.KovCHSChordCHSWeldLbeff100(
                GetCHSOverlappingDside(),
                GetCHSChordToCHSBranchDeov(),
                m_overlappingBranch.Thickness);
        }

        /// <summary>
        /// The weld version for the 25–100% band. It uses Dside together with De1 and Deov.
        /// </summary>
        private double GetCHSChordToCHSWeldLbeff()
        {
            return m_designCode.KovCHSChordCHSWeldLbeff(
                GetCHSOverlappingDside(),
                GetCHSChordToCHSBranchDe1(),
                GetCHSChordToCHSBranchDeov(),
                m_overlappingBranch.Thickness);
        }

        /// <summary>
        /// Two end values, at 0% and at 100% overlap, are combined through the overlap percentage.
        /// Only the 100% value depends on the slope of the overlapped branch.
        /// </summary>
        private double GetCHSOverlappingDside()
        {
            double dside100 = m_designCode.KovCHSOverlappingDside100(
                m_overlappingBranch.SectionDepth,
                m_overlappingBranch.SlopeAngle,
                m_overlappedBranch.SlopeAngle);
            double dside0 = m_designCode.KovCHSOverlappingDside0(
                m_overlappingBranch.SectionDepth,
                m_overlappingBranch.SlopeAngle);
            return m_designCode.KovCHSOverlappingDside(dside0, GetOverlapPercentage(), dside100);
        }

        /// <summary>
        /// The rectangular counterpart of Deov. It uses section widths instead of depths.
        /// </summary>
        private double GetRHSChordToRHSBranchBeov()
        {
            return m_designCode.KovRHSChordRHSBranchBeov(
                m_overlappedBranch.SectionWidth,
                m_overlappedBranch.Thickness,
                GetOverlappedBranchFy(),
                GetOverlappingBranchFy(),
                m_overlappingBranch.Thickness,
                m_overlappingBranch.SectionWidth);
        }

        /// <summary>
        /// Combines chord properties with the overlapped branch. It is used only by the RHS-chord
        /// shear formulas for circular branches.
        /// </summary>
        private double GetRHSChordToCHSBranchDe2()
        {
            return m_designCode.KovRHSChordCHSBranchDe2(
                m_chord.SectionDepth,
                m_chord.Thickness,
                GetChordFy(),
                GetOverlappedBranchFy(),
                m_overlappedBranch.Thickness,
                m_overlappedBranch.SectionDepth);
        }

        /// <summary>
        /// Width-based chord term for the overlapped branch. It is used in the RHS-chord shear
        /// formulas when not both branches are round.
        /// </summary>
        private double GetRHSChordToRHSBranchBe2()
        {
            return m_designCode.KovRHSChordRHSBranchBe2(
                m_chord.SectionWidth,
                m_chord.Thickness,
                GetChordFy(),
                GetOverlappedBranchFy(),
                m_overlappedBranch.Thickness,
                m_overlappedBranch.SectionWidth);
        }

        /// <summary>
        /// Combines chord properties with the overlapping branch. It is used in the RHS-chord
        /// 25–100% bands and in the shear formula.
        /// </summary>
        private double GetRHSChordToCHSBranchDe1()
        {
            return m_designCode.KovRHSChordCHSBranchDe1(
                m_chord.SectionDepth,
                m_chord.Thickness,
                GetChordFy(),
                GetOverlappingBranchFy(),
                m_overlappingBranch.Thickness,
                m_overlappingBranch.SectionDepth);
        }

        /// <summary>
        /// Makes the same call as the inline Deov in
        /// GetCapacityDueToLocalYieldingofOverlappingBranch. It is used by the overlapping weld on
        /// a rectangular chord.
        /// </summary>
        private double GetRHSChordToCHSBranchDeov()
        {
            return m_designCode.KovRHSChordCHSBranchDeov(
                m_overlappedBranch.SectionDepth,
                m_overlappedBranch.Thickness,
                GetOverlappedBranchFy(),
                GetOverlappingBranchFy(),
                m_overlappingBranch.Thickness,
                m_overlappingBranch.SectionDepth);
        }

        /// <summary>
        /// Width-based chord term for the overlapping branch. It is used in the 25–50% and 50–100%
        /// RHS bands and in the RHS–RHS shear formula.
        /// </summary>
        private double GetRHSChordToRHSBranchBe1()
        {
            return m_designCode.KovRHSChordRHSBranchBe1(
                m_chord.SectionWidth,
                m_chord.Thickness,
                GetChordFy(),
                GetOverlappingBranchFy(),
                m_overlappingBranch.Thickness,
                m_overlappingBranch.SectionWidth);
        }

        /// <summary>
        /// Because the welded flag is constant, this factor is the same for every joint. It only
        /// appears in the shear formulas below 100% overlap.
        /// </summary>
        private double GetHiddenToeWeldedFactorCs()
        {
            return m_designCode.KovHiddenToeWeldedFactorCs(HiddenToeOfOverlappedBranchWelded());
        }

        /// <summary>
        /// The axial section capacity (tension or compression) of the overlapping branch goes into
        /// a local-yielding formula with an effective length. That length depends on the chord
        /// shape, the branch shape and the overlap band. The result is null where no band applies.
        /// </summary>
        private double? GetCapacityDueToLocalYieldingofOverlappingBranch()
        {
            // On a round chord, only a round overlapping branch has formulas. A rectangular
            // overlapping branch returns null.
            if (m_chord.IsRoundSection)
            {
                if (m_overlappingBranch.IsRoundSection)
                {
                    // The sign of the load decides the path. Anything not above the force
                    // tolerance goes to compression.
                    if (IsOverlappingBranchInTension())
                    {
                        // The tension section capacity uses gross area for both area arguments,
                        // plus the circular tension distribution factor.
                        double tensionDistributionCorrectionFactor = m_designCode.TensionDistributionCorrectionFactor(SectionShapes.HSS_CIRC);
                        double nperc = m_designCode.KovSectionCapacityInAxialTension(
                            m_overlappingBranch.SectionArea,
                            GetOverlappingBranchFy(),
                            tensionDistributionCorrectionFactor,
                            m_overlappingBranch.SectionArea,
                            GetOverlappingBranchFu());

                        // Full overlap uses the 100% effective length. A percentage approximately
                        // equal to 100 takes this path even if slightly above it.
                        if (MathEx.IsApproximatelyEqual(GetOverlapPercentage(), 100.0))
                        {
                            return m_designCode.KovCHSLocalYieldingOverlapping100Tension(
                                GetOverlappingBranchFy(),
                                m_overlappingBranch.Thickness,
                                GetCHSChordToCHSBranchLbeff100(),
                                nperc);
                        }
                        else if (GetOverlapPercentage() < 100.0 && GetOverlapPercentage() > 25)
                        {
                            // This band is strictly above 25 on a round chord. A value of exactly
                            // 25, or anything above 100 that is not approximately 100, falls
                            // through to null.
                            return m_designCode.KovCHSLocalYieldingOverlapping25100Tension(
                                GetOverlappingBranchFy(),
                                m_overlappingBranch.Thickness,
                                GetCHSChordToCHSBranchLbeff(),
                                nperc);
                        }
                        return null;
                    }
                    else //overlapping branch is in compression.
                    {
                        // The compression section capacity first needs the form factor, derived
                        // from depth, thickness, area and yield stress.
                        double q = m_designCode.CompressiveFormFactorForCHS(
                            m_overlappingBranch.SectionDepth,
                            m_overlappingBranch.Thickness,
                            m_overlappingBranch.SectionArea,
                            GetOverlappingBranchFy());
                        double nperc = m_designCode.KovSectionCapacityInAxialCompression(
                            q,
                            m_overlappingBranch.SectionArea,
                            GetOverlappingBranchFy());

                        // Same bands as the tension path, with the compression versions of the
                        // formulas.
                        if (MathEx.IsApproximatelyEqual(GetOverlapPercentage(), 100.0))
                        {
                            return m_designCode.KovCHSLocalYieldingOverlapping100Compression(
                                GetOverlappingBranchFy(),
                                m_overlappingBranch.Thickness,
                                GetCHSChordToCHSBranchLbeff100(),
                                nperc);
                        }
                        else if (GetOverlapPercentage() < 100.0 && GetOverlapPercentage() > 25)
                        {
                            return m_designCode.KovCHSLocalYieldingOverlapping25100Compression(
                                GetOverlappingBranchFy(),
                                m_overlappingBranch.Thickness,
                                GetCHSChordToCHSBranchLbeff(),
                                nperc);
                        }
                        return null;
                    }
                }
                else
                {
                    return null;
                }
            }
            else
            {
                // On a rectangular chord, the effective length is chosen first and the sign of the
                // load only afterwards. An out-of-band percentage returns null before any section
                // capacity is computed.
                if (m_overlappingBranch.IsRoundSection)
                {
                    // The overlapped-branch term for a circular overlapping branch on a
                    // rectangular chord.
                    double Deov = m_designCode.KovRHSChordCHSBranchDeov(
                        m_overlappedBranch.SectionDepth,
                        m_overlappedBranch.Thickness,
                        GetOverlappedBranchFy(),
                        GetOverlappingBranchFy(),
                        m_overlappingBranch.Thickness,
                        m_overlappingBranch.SectionDepth);

                    double Lbeff;
                    if (MathEx.IsApproximatelyEqual(GetOverlapPercentage(), 100.0))
                    {
                        Lbeff = m_designCode.KovRHSChordCHSBranchLbeff100(m_overlappingBranch.SectionDepth, Deov, m_overlappingBranch.Thickness);
                    }
                    else if (GetOverlapPercentage() < 100.0 && GetOverlapPercentage() >= 25)
                    {
                        // Unlike the round chord path, this band includes 25 itself. So 25% gives
                        // a value here but null on a round chord.
                        Lbeff = m_designCode.KovRHSChordCHSBranchLbeff25100(m_overlappingBranch.SectionDepth, GetRHSChordToCHSBranchDe1(), Deov, m_overlappingBranch.Thickness);
                    }
                    else
                    {
                        return null;
                    }

                    double noper;
                    // Tension again needs a load above the tolerance, otherwise the compression
                    // formula is used.
                    if (IsOverlappingBranchInTension())
                    {
                        double tensionDistributionCorrectionFactor = m_designCode.TensionDistributionCorrectionFactor(SectionShapes.HSS_CIRC);
                        noper = m_designCode.KovSectionCapacityInAxialTension(
                            m_overlappingBranch.SectionArea,
                            GetOverlappingBranchFy(),
                            tensionDistributionCorrectionFactor,
                            m_overlappingBranch.SectionArea,
                            GetOverlappingBranchFu());

                        return m_designCode.KovRHSLocalYieldingOverlappingTension(
                            GetOverlappingBranchFy(),
                            m_overlappingBranch.Thickness,
                            Lbeff,
                            noper);
                    }
                    else
                    {
                        // The compression path reuses the CHS form-factor formula for the
                        // overlapping branch.
                        double q = m_designCode.CompressiveFormFactorForCHS(
                            m_overlappingBranch.SectionDepth,
                            m_overlappingBranch.Thickness,
                            m_overlappingBranch.SectionArea,
                            GetOverlappingBranchFy());
                        noper = m_designCode.KovSectionCapacityInAxialCompression(
                            q,
                            m_overlappingBranch.SectionArea,
                            GetOverlappingBranchFy());

                        return m_designCode.KovRHSLocalYieldingOverlappingCompression(
                            GetOverlappingBranchFy(),
                            m_overlappingBranch.Thickness,
                            Lbeff,
                            noper);
                    }
                }
                else
                {
                    // For a rectangular overlapping branch, the width-based Beov term is stored in
                    // the local named Deov.
                    double Deov = GetRHSChordToRHSBranchBeov();
                    double Lbeff;

                    // Rectangular branches have three bands: approximately 100, 50 up to below
                    // 100, and 25 up to below 50. For example, 40% takes the 25–50 formula, which
                    // also receives the percentage itself.
                    if (MathEx.IsApproximatelyEqual(GetOverlapPercentage(), 100.0))
                    {
                        Lbeff = m_designCode.KovRHSChordRHSBranchLbeff100(m_overlappingBranch.SectionDepth, m_overlappingBranch.SectionWidth, Deov, m_overlappingBranch.Thickness);
                    }
                    else if (GetOverlapPercentage() < 100.0 && GetOverlapPercentage() >= 50)
                    {
                        Lbeff = m_designCode.KovRHSChordRHSBranchLbeff50100(m_overlappingBranch.SectionDepth, GetRHSChordToRHSBranchBe1(), Deov, m_overlappingBranch.Thickness);
                    }
                    else if (GetOverlapPercentage() < 50 && GetOverlapPercentage() >= 25)
                    {
                        Lbeff = m_designCode.KovRHSChordRHSBranchLbeff2550(GetOverlapPercentage(), m_overlappingBranch.SectionDepth, GetRHSChordToRHSBranchBe1(), Deov, m_overlappingBranch.Thickness);
                    }
                    else
                    {
                        // Below 25%, or above 100 and not approximately 100, there is no effective
                        // length, so the result is null.
                        return null;
                    }

                    double noper;
                    if (IsOverlappingBranchInTension())
                    {
                        // The tension section capacity here is computed the same way as for the
                        // circular branch.
                        double tensionDistributionCorrectionFactor = m_designCode.TensionDistributionCorrectionFactor(SectionShapes.HSS_CIRC);
                        noper = m_designCode.KovSectionCapacityInAxialTension(
                            m_overlappingBranch.SectionArea,
                            GetOverlappingBranchFy(),
                            tensionDistributionCorrectionFactor,
                            m_overlappingBranch.SectionArea,
                            GetOverlappingBranchFu());

                        return m_designCode.KovRHSLocalYieldingOverlappingTension(
                            GetOverlappingBranchFy(),
                            m_overlappingBranch.Thickness,
                            Lbeff,
                            noper);
                    }
                    else
                    {
                        // Compression uses the CHS form-factor call here too, with the branch's
                        // depth and thickness.
                        double q = m_designCode.CompressiveFormFactorForCHS(
                            m_overlappingBranch.SectionDepth,
                            m_overlappingBranch.Thickness,
                            m_overlappingBranch.SectionArea,
                            GetOverlappingBranchFy());
                        noper = m_designCode.KovSectionCapacityInAxialCompression(
                            q,
                            m_overlappingBranch.SectionArea,
                            GetOverlappingBranchFy());

                        return m_designCode.KovRHSLocalYieldingOverlappingCompression(
                            GetOverlappingBranchFy(),
                            m_overlappingBranch.Thickness,
                            Lbeff,
                            noper);
                    }
                }
            }
        }

        /// <summary>
        /// A constant 1.0 is returned. This is the unity limit the chord interaction demand is
        /// checked against, and HasValue is always true.
        /// </summary>
        private double? GetMaximumInteractionDueToLocalYieldingOfChord()
        {
            return 1.0;
        }

        /// <summary>
        /// Checks shear of the overlapped branch. It has a value only when the overlap is above the
        /// limit. Among the formulas below 100%, only these receive the Cs factor and both
        /// branches' properties.
        /// </summary>
        private double? GetCapacityDueToBranchShear()
        {
            //only defined when the overlap exceeds the overlap limit.
            if (GetOverlapPercentage() <= GetOverlapLimit())
            {
                // A percentage equal to the limit also returns null, because the test is
                // less-than-or-equal.
                return null;
            }

            //We start with the chord effective width determination.
            if (m_chord.IsRoundSection)
            {
                // On a round chord, the De2 term of the overlapped branch is stored in the local
                // named Deov and used in both shear formulas.
                double Deov = m_designCode.KovCHSChordCHSBranchDe2(
                    m_chord.SectionDepth,
                    m_chord.Thickness,
                    GetChordFy(),
                    GetOverlappedBranchFy(),
                    m_overlappedBranch.Thickness,
                    m_overlappedBranch.SectionDepth);
                // At full overlap, only the overlapped branch's tensile strength, geometry and
                // slope enter.
                if (MathEx.IsApproximatelyEqual(GetOverlapPercentage(), 100.0))
                {
                    return m_designCode.KovCHS_CHSShearCapacity100(
                        GetOverlappedBranchFu(),
                        m_overlappedBranch.SectionDepth,
                        Deov,
                        m_overlappedBranch.Thickness,
                        m_overlappedBranch.SlopeAngle);
                }
                else if (GetOverlapPercentage() < 100.0 && GetOverlapPercentage() >= GetOverlapLimit())
                {
                    // Below full overlap, both branches contribute, and the percentage and Cs
                    // factor are passed to the formula. The lower bound always holds here, because
                    // of the early return above.
                    return m_designCode.KovCHS_CHSShearCapacityOvlimit100(
                        GetOverlappingBranchFu(),
                        GetOverlapPercentage(),
                        m_overlappingBranch.SectionDepth,
                        GetCHSChordToCHSBranchDe1(),
                        m_overlappingBranch.Thickness,
                        m_overlappingBranch.SlopeAngle,
                        GetOverlappedBranchFu(),
                        m_overlappedBranch.SectionDepth,
                        GetHiddenToeWeldedFactorCs(),
                        Deov,
                        m_overlappedBranch.Thickness,
                        m_overlappedBranch.SlopeAngle);
                }
                // Reached only when the percentage is above 100 without being approximately 100.
                return null;
            }

            else
            {
                //Chord is rectangular,so handle CHS or RHS branches on it.
                if (MathEx.IsApproximatelyEqual(GetOverlapPercentage(), 100.0))
                {
                    // The RHS-chord CHS formula needs both branches to be circular. A single
                    // circular branch takes the RHS–RHS formula with width terms.
                    if (AreBothBranchesRound())//CHS on RHS
                    {
                        return m_designCode.KovRHS_CHSShearCapacity100(
                            GetOverlappedBranchFu(),
                            m_overlappedBranch.SectionDepth,
                            GetRHSChordToCHSBranchDe2(),
                            m_overlappedBranch.Thickness,
                            m_overlappedBranch.SlopeAngle);
                    }
                    else
                    {
                        return m_designCode.KovRHS_RHSShearCapacity100(
                            GetOverlappedBranchFu(),
                            m_overlappedBranch.SectionDepth,
                            m_overlappedBranch.SectionWidth,
                            GetRHSChordToRHSBranchBe2(),
                            m_overlappedBranch.Thickness,
                            m_overlappedBranch.SlopeAngle);
                    }
                }
                else if (GetOverlapPercentage() < 100.0 && GetOverlapPercentage() >= GetOverlapLimit())
                {
                    // Same branch-shape rule as at 100%, now with the partial-overlap formulas.
                    if (AreBothBranchesRound())//CHS on RHS
                    {

                        return m_designCode.KovRHS_CHSShearCapacityOvlimit100(
                            GetOverlappingBranchFu(),
                            GetOverlapPercentage(),
                            m_overlappingBranch.SectionDepth,
                            GetRHSChordToCHSBranchDe1(),
                            m_overlappingBranch.Thickness,
                            m_overlappingBranch.SlopeAngle,
                            GetOverlappedBranchFu(),
                            m_overlappedBranch.SectionDepth,
                            GetHiddenToeWeldedFactorCs(),
                            GetRHSChordToCHSBranchDe2(),
                            m_overlappedBranch.Thickness,
                            m_overlappedBranch.SlopeAngle);
                    }
                    else
                    {
                        return m_designCode.KovRHS_RHSShearCapacityOvlimit100(
                            GetOverlappingBranchFu(),
                            GetOverlapPercentage(),
                            m_overlappingBranch.SectionDepth,
                            GetRHSChordToRHSBranchBe1(),
                            m_overlappingBranch.Thickness,
                            m_overlappingBranch.SlopeAngle,
                            GetOverlappedBranchFu(),
                            m_overlappedBranch.SectionDepth,
                            GetHiddenToeWeldedFactorCs(),
                            GetRHSChordToRHSBranchBe2(),
                            m_overlappedBranch.Thickness,
                            m_overlappedBranch.SlopeAngle);
                    }
                }
                // As on the round chord, a percentage above 100 that is not approximately 100 has
                // no formula.
                return null;
            }
        }

        /// <summary>
        /// Multiplies a per-unit-length weld capacity by an effective weld length around the
        /// overlapped branch. The percentage is not used here. The only null case is a round chord
        /// with a rectangular overlapped branch.
        /// </summary>
        private double? GetCapacityOfWeldsToOverlappedBranch()
        {
            // Reads the WeldSize property rather than m_weld. After the optimizer sets WeldSize,
            // this capacity follows the new size.
            double welda = m_designCode.FilletWeldEffectiveThroatSize(this.WeldSize);

            // Form the capacity of weld unit length
            double Vfweld = m_designCode.KovFilletWeldCapUnitLength(
                                    m_weld.Fexx,
                                    welda,
                                    1.0,
                                    m_weld.Type);

            //Then we deal with the effective weld length
            double Lweff;
            // For CHS on CHS, the effective length comes from a slope factor and a diameter-ratio
            // factor, combined into one factor and applied to the overlapped branch depth.
            if (m_chord.IsRoundSection)
            {
                if (m_overlappedBranch.IsRoundSection)
                {
                    double factorL1 = m_designCode.KovCHSOverlappedWeldFactorL1(m_overlappedBranch.SlopeAngle);
                    double beta = m_designCode.KovCHSOverlappedBranchChordBeta(
                        m_overlappedBranch.SectionDepth,
                        m_chord.SectionDepth);
                    double factorL2 = m_designCode.KovCHSOverlappedWeldFactorL2(beta);
                    double kov = m_designCode.KovCHStoCHSOverlappedWeldFactor(factorL1, factorL2);
                    Lweff = m_designCode.KovCHStoCHSLwefflapped(m_overlappedBranch.SectionDepth, kov);
                }
                else
                {
                    // No formula exists for a rectangular overlapped branch on a round chord.
                    return null;
                }
            }
            else
            {
                // On a rectangular chord, both branch shapes use one length formula. Only the
                // effective width input and the f1 factor change with shape.
                double f1 = GetOverlappedWebShapeFactorF1();
                double be;
                // A circular overlapped branch passes chord depth and branch depth to the
                // effective width call. A rectangular one passes chord width and branch width
                // instead.
                if (m_overlappedBranch.IsRoundSection)
                {
                    be = m_designCode.KovRHSChordOverlappedBe(
                        m_chord.SectionDepth,
                        m_chord.Thickness,
                        GetChordFy(),
                        GetOverlappedBranchFy(),
                        m_overlappedBranch.Thickness,
                        m_overlappedBranch.SectionDepth);
                }
                else
                {
                    be = m_designCode.KovRHSChordOverlappedBe(
                        m_chord.SectionWidth,
                        m_chord.Thickness,
                        GetChordFy(),
                        GetOverlappedBranchFy(),
                        m_overlappedBranch.Thickness,
                        m_overlappedBranch.SectionWidth);
                }

                Lweff = m_designCode.KovRHSOverlappedLwefflapped(
                    f1,
                    m_overlappedBranch.SectionDepth,
                    m_overlappedBranch.SlopeAngle,
                    be,
                    m_overlappedBranch.Thickness);
            }
            
            // The final capacity is the effective length combined with the per-length capacity.
            return m_designCode.KovNclapped(Lweff, Vfweld);
        }

        /// <summary>
        /// Overlapping branch weld capacity. It uses the same per-length capacity as the overlapped
        /// weld, with an effective length picked by shape and overlap band.
        /// </summary>
        private double? GetCapacityOfWeldsToOverlappingBranch()
        {
            // Uses the current WeldSize, the same as the overlapped weld.
            double welda = m_designCode.FilletWeldEffectiveThroatSize(this.WeldSize);

            // Form the capacity of weld unit length
            double Vfweld = m_designCode.KovFilletWeldCapUnitLength(
                                    m_weld.Fexx,
                                    welda,
                                    1.0,
                                    m_weld.Type);

            double Lweff;

            // The round-chord path tests the shape of the overlapped branch, not the overlapping
            // one, and returns null if that branch is rectangular.
            if (m_chord.IsRoundSection)
            {
                if (m_overlappedBranch.IsRoundSection)
                {
                    // Two bands apply here: approximately 100, and 25 up to below 100. Anything
                    // else returns null.
                    if (MathEx.IsApproximatelyEqual(GetOverlapPercentage(), 100.0))
                    {
                        Lweff = m_designCode.KovCHSLwefflapping100(
                            GetCHSChordToCHSWeldLbeff100());
                    }
                    else if (GetOverlapPercentage() < 100.0 && GetOverlapPercentage() >= 25)
                    {
                        // The weld effective length for partial overlap uses Dside, De1 and Deov.
                        Lweff = m_designCode.KovCHSLwefflapping25100(
                            GetCHSChordToCHSWeldLbeff());
                    }
                    else
                    {
                        return null;
                    }
                }
                else
                {
                    return null;
                }
            }
            else
            {
                // On a rectangular chord, the shape of the overlapping branch chooses between the
                // CHS and RHS formulas.
                if (m_overlappingBranch.IsRoundSection)
                {
                    //CHS branch on a RHS chord.
                    if (MathEx.IsApproximatelyEqual(GetOverlapPercentage(), 100.0))
                    {
                        // Full overlap uses only Dside, Deov and thickness, with no chord term.
                        Lweff = m_designCode.KovRHStoCHSLwefflapping100(
                            GetCHSOverlappingDside(),
                            GetRHSChordToCHSBranchDeov(),
                            m_overlappingBranch.Thickness);
                    }
                    else if (GetOverlapPercentage() < 100.0 && GetOverlapPercentage() >= 25)
                    {
                        // In the partial band, the chord term De1 is added.
                        Lweff = m_designCode.KovRHStoCHSLwefflapping25100(
                            GetCHSOverlappingDside(),
                            GetRHSChordToCHSBranchDe1(),
                            GetRHSChordToCHSBranchDeov(),
                            m_overlappingBranch.Thickness);
                    }
                    else
                    {
                        return null;
                    }
                }
                else
                {
                    //RHS branch on RHS chord
                    if (MathEx.IsApproximatelyEqual(GetOverlapPercentage(), 100.0))
                    {
                        // The RHS formulas use the same Dside helper and width-based terms.
                        Lweff = m_designCode.KovRHStoRHSLwefflapping100(
                            GetCHSOverlappingDside(),
                            m_overlappingBranch.SectionWidth,
                            GetRHSChordToRHSBranchBeov(),
                            m_overlappingBranch.Thickness);
                    }
                    else if (GetOverlapPercentage() < 100.0 && GetOverlapPercentage() >= 50)
                    {
                        // The 50–100 band uses Be1 and Beov.
                        Lweff = m_designCode.KovRHStoRHSLwefflapping50100(
                            GetCHSOverlappingDside(),
                            GetRHSChordToRHSBranchBe1(),
                            GetRHSChordToRHSBranchBeov(),
                            m_overlappingBranch.Thickness);
                    }
                    else if (GetOverlapPercentage() < 50 && GetOverlapPercentage() >= 25)
                    {
                        // The 25–50 band also receives the percentage. For example, 30% lands
                        // here, while 20% returns null.
                        Lweff = m_designCode.KovRHStoRHSLwefflapping2550(GetOverlapPercentage(),
                            GetCHSOverlappingDside(),
                            GetRHSChordToRHSBranchBe1(),
                            GetRHSChordToRHSBranchBeov(),
                            m_overlappingBranch.Thickness);
                    }
                    else
                    {
                        return null;
                    }
                }
            }

            // The effective length and per-length capacity are combined in the code's
            // overlapping-weld formula.
            return m_designCode.KovNclapping(Lweff, Vfweld);
        }

        /// <summary>
        /// Computes the chord interaction at both sides of the joint from absolute axial loads and
        /// moments, and returns the larger. For example, 0.6 on the left and 0.8 on the right give
        /// 0.8.
        /// </summary>
        private double GetDemandLocalYieldingOfChordInteraction()
        {
            //Find the factored nominal member capacities. Load Factor should
            //be consistent.
            double Na = m_designCode.FactoredChordSquashLoad(m_chord.SectionArea, GetChordFy());
            // The squash load and plastic moment above use the chord yield stress and are shared
            // by both sides.
            double Ma = m_designCode.FactoredChordPlasticMoment(m_chord.PlasticSectionModulusZx, GetChordFy());

            // Chord shape chooses between the CHS and RHS interaction formulas. The inputs are the
            // same in both cases.
            if (m_chord.IsRoundSection)
            {
                // Absolute values are used, so the sign of the load or moment never lowers the
                // interaction.
                double a = m_designCode.CHSInteracChordDueLocalYielding(
                    Math.Abs(m_loads.ChordAxialLeft()),
                    Na,
                    Math.Abs(m_loads.ChordMomentLeft()),
                    Ma);

                double b = m_designCode.CHSInteracChordDueLocalYielding(
                    Math.Abs(m_loads.ChordAxialRight()),
                    Na,
                    Math.Abs(m_loads.ChordMomentRight()),
                    Ma);
                return Math.Max(a, b);
            }
            else
            {
                double a = m_designCode.RHSInteracChordDueLocalYielding(
                    Math.Abs(m_loads.ChordAxialLeft()),
                    Na,
                    Math.Abs(m_loads.ChordMomentLeft()),
                    Ma);

                double b = m_designCode.RHSInteracChordDueLocalYielding(
                    Math.Abs(m_loads.ChordAxialRight()),
                    Na,
                    Math.Abs(m_loads.ChordMomentRight()),
                    Ma);
                return Math.Max(a, b);
            }
        }

        /// <summary>
        /// Combines both branch axial loads with their slopes into one shear resultant. The signed
        /// loads are passed, so their directions affect the result.
        /// </summary>
        private double GetResultantShearDemand()
        {
            return m_designCode.KovResultantShearNr(
                m_loads.OverlappingBranchAxial(),
                m_overlappingBranch.SlopeAngle,
                m_loads.OverlappedBranchAxial(),
                m_overlappedBranch.SlopeAngle);
        }

        /// <summary>
        /// Builds the overlapped weld demand from a 0% overlap value and a 100% overlap value, then
        /// combines them through the overlap percentage.
        /// </summary>
        private double GetResultantAxialDemandOnOverlappedWeld()
        {
            // The overlapped load's sign is reapplied to the 100% resultant. A zero overlapped
            // load makes the 100% term zero.
            double sign = Math.Sign(m_loads.OverlappedBranchAxial());
            // The 0% term depends only on the overlapped branch load.
            double nLappedAt0percent = m_designCode.KovNlapped0(m_loads.OverlappedBranchAxial());
            // The along and normal components combine both branches' loads and slopes. The call
            // order is the same for both.
            double Nlappped100along = m_designCode.KovNlapped100along(
                m_loads.OverlappedBranchAxial(),
                m_overlappedBranch.SlopeAngle,
                m_loads.OverlappingBranchAxial(),
                m_overlappingBranch.SlopeAngle);
            double Nlapped100normal = m_designCode.KovNlapped100normal(
                m_loads.OverlappingBranchAxial(),
                m_overlappingBranch.SlopeAngle,
                m_loads.OverlappedBranchAxial(),
                m_overlappedBranch.SlopeAngle);
            // This makes the 100% term take the direction of the overlapped load.
            double Nlapped100 = sign * m_designCode.KovNlapped100(Nlappped100along, Nlapped100normal);
            return m_designCode.KovNlapped(nLappedAt0percent, Nlapped100, GetOverlapPercentage());
        }

        private double GetResultantAxialDemandOnOverlappingWeld()
        {
            return m_loads.OverlappingBranchAxial();
        }

        /// <summary>
        /// Pairs the current WeldSize with the code's minimum fillet size for the thickest of the
        /// three members. For example, thicknesses of 6, 8 and 5 give the minimum for 8. The third
        /// argument is null.
        /// </summary>
        private SmallDimensionCheckConstrains CheckWeldSize()
        {
            return new SmallDimensionCheckConstrains(
                WeldSize,
                m_designCode.MinimumFilletWeldSize(MathEx.Max(new double[]
                {
                    m_chord.Thickness,
                    m_overlappingBranch.Thickness,
                    m_overlappedBranch.Thickness
                })),
                null);
        }

        /// <summary>
        /// Builds the applicability report for the K-overlap type from the chord and the
        /// overlapping branch. The overlapped branch is added through AssignSecondBranchInfo before
        /// Report runs.
        /// </summary>
        private void ReportLimitsOfApplicability()
        {
            TubularJointApplicabilityLimitsReport report =
                new TubularJointApplicabilityLimitsReport(
                    m_designer,
                    m_designCode,
                    TubularConnectionType.Truss_K_overlap,
                    m_chord,
                    m_overlappingBranch,
                    false);
            report.AssignSecondBranchInfo(m_overlappedBranch);
            report.Report();
        }

        private void ReportGeometryWelds()
        {
        }

        /// <summary>
        /// Each design check opens a paragraph and closes it in finally, so a throwing calculation
        /// still leaves the report paragraphs balanced.
        /// </summary>
        private void DesignCheckNo3_CapacityDueToLocalYieldingOfOverlappingBranch()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.KOVERLAP_DESIGN_CHECK_3);
            try
            {
                ReportCapacityDueToLocalYieldingOfOverlappingBranch();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private void DesignCheckNo4_CapacityDueToLocalYieldingOfChord()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.KOVERLAP_DESIGN_CHECK_4);
            try
            {
                ReportCapacityDueToLocalYieldingOfChord();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private void DesignCheckNo5_CapacityDueToBranchShear()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.KOVERLAP_DESIGN_CHECK_5);
            try
            {
                ReportCapacityDueToBranchShear();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        /// <summary>
        /// Both weld checks are reported inside a single paragraph, overlapped first and then
        /// overlapping.
        /// </summary>
        private void DesignCheckNo6_WeldToHSSMembers()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.KOVERLAP_DESIGN_CHECK_6);
            try
            {
                ReportCapacityOfWeldsToOverlappedBranch();
                ReportCapacityOfWeldsToOverlappingBranch();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        /// <summary>
        /// The overlapped branch comes before the overlapping branch in this parameter list, the
        /// reverse of the field order, so callers must follow this order. WeldSize starts from the
        /// weld info and can be changed later.
        /// </summary>
        public TubularKOverlappedJointDesign(ConnectionDesigner designer,
            DesignCodeAS designCode, 
            KOverlappedJointLoadsAS loads,
            TubularMemberDesignInfo chord,
            TubularMemberDesignInfo overlappedBranch,
            TubularMemberDesignInfo overlappingBranch,
            TubularWeldDesignInfo weld,
            double overlap,
            int location,
            String overlappingBranchNumber,
            String overlappedBranchNumber)
        {
            m_designer = designer;
            m_designCode = designCode;
            m_loads = loads;
            m_chord = chord;
            m_overlappedBranch = overlappedBranch;
            m_overlappingBranch = overlappingBranch;
            m_weld = weld;
            m_overlap = overlap;
            m_location = location;
            m_overlappingBranchNumber = overlappingBranchNumber;
            m_overlappedBranchNumber = overlappedBranchNumber;
            WeldSize = m_weld.WeldSize;
        }

        public void Report()
        {
            // Without loads there is nothing to report, so this returns without creating the
            // template.
            if (m_loads == null)
                return;

            // The template receives this object and the load data table. Any further reporting
            // happens through it.
            SimpleTrussDesignTemplate design = new SimpleTrussDesignTemplate(m_designer, this, m_loads.DataTable);
            design.Report();
        }

        public void Optimize()
        {
        }

        public void ReportGeometry()
        {
            ReportGeometryWelds();
        }

        public void ReportApplicability()
        {
            ReportLimitsOfApplicability();
        }

        /// <summary>
        /// Joins the position text and both branch numbers with " - ". For example, branches "3"
        /// and "5" give "&lt;position&gt; - 3 - 5".
        /// </summary>
        public string ConnectionTitle()
        {
            return LanguageReport.BranchPosition(m_location) + " - " + m_overlappingBranchNumber + " - " + m_overlappedBranchNumber;
        }

        /// <summary>
        /// The checks run in the fixed order 3, 4, 5, 6, and each adds its own paragraph.
        /// </summary>
        public void ReportCapacities()
        {
            DesignCheckNo3_CapacityDueToLocalYieldingOfOverlappingBranch();
            DesignCheckNo4_CapacityDueToLocalYieldingOfChord();
            DesignCheckNo5_CapacityDueToBranchShear();
            DesignCheckNo6_WeldToHSSMembers();
        }

        public void CollectWarnings()
        {
        }

        public void CollectNotes()
        {
        }

        /// <summary>
        /// Delegates are registered rather than values, so each evaluation recomputes the weld
        /// capacities with the WeldSize current at that moment.
        /// </summary>
        public void FillCapacitiesForWeldsOptimization(CapacityInfo capacities)
        {
            capacities.AddCapacity(ReportCapacityOfWeldsToOverlappedBranch);
            capacities.AddCapacity(ReportCapacityOfWeldsToOverlappingBranch);
        }

        /// <summary>
        /// Read by both weld capacity methods and CheckWeldSize at call time. Setting it changes
        /// later weld results, but not m_weld.
        /// </summary>
        public double WeldSize { get; set; }
    }
}
