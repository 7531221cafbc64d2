/*
 * Checks one branch of a gapped K joint between tubular truss members. It computes factored
 * capacities for chord wall plastification, shear yielding or punching, shear of the chord side
 * walls, uneven-load branch yielding and the branch-to-chord weld, and it checks geometry and
 * material limits of applicability. Each capacity getter returns null when its check does not
 * apply. GetForceRatio and GetWeldForceRatio take the smallest non-null capacity. The Report
 * methods hand the same getters to the ConnectionDesigner as delegates inside paired
 * ReportBegin/ReportEnd paragraphs. Chord reinforcement is optional and only takes effect after
 * AssignReinforcementInfo has been called.
 */
using System;
using General.Core;
using ConnectionDesignFramework.Design;
using MathExtensions;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Reports;
using AISCTrussConnectionDesign.AISC360.DesignCode;
using AISCTrussConnectionDesign.LanguageStrings;
using SteelTrussConnectionElements.Design;
using SteelFrameConnectionElements;
using AISCTrussConnectionDesign.Loads;

namespace AISCTrussConnectionDesign.AISC360.Design
{
    public class TubularKGappedJointDesign : IDesign, ITrussDesignReport
    {
        /// <summary>
        /// Shared report and evaluation engine; every capacity, check and report paragraph goes
        /// through it.
        /// </summary>
        readonly ConnectionDesigner m_designer;
        readonly DesignCodeAISC m_designCode;
        readonly TrussSingleBranchLoadsAISC m_loads;
        readonly TubularMemberDesignInfo m_chord;
        readonly TubularMemberDesignInfo m_branch;
        readonly TubularWeldDesignInfo m_weld;
        /// <summary>
        /// Gap between branches, used only by the round-chord Qg factor in chord wall
        /// plastification.
        /// </summary>
        readonly double m_gap;
        /// <summary>
        /// Used only on the rectangular path, both for the compression Qf and for the
        /// plastification strength.
        /// </summary>
        readonly double m_effectiveWidthRatio;
        /// <summary>
        /// Branch position index: passed to every capacity report, used to build the connection
        /// title and exposed through Location.
        /// </summary>
        readonly int m_location;
        /// <summary>
        /// Set only by AssignReinforcementInfo, which also sets m_reinforcement. While it is false,
        /// m_reinforcement is never read, so it may stay null.
        /// </summary>
        bool m_reinforcedChord;
        TubularReinforcementPlateDesignInfo m_reinforcement;
        readonly string m_branchNumber;
        /// <summary>
        /// Chooses whether the top or the bottom fibre stress decides if the chord counts as in
        /// tension.
        /// </summary>
        readonly ChordConnectedFaceLocation m_connectedFace;

        /// <summary>
        /// Set from the weld's WeldD in the constructor, but publicly settable afterwards. The weld
        /// capacity and the weld-size check both read its current value, not the value it had at
        /// construction.
        /// </summary>
        public double WeldSize { get; set; }

        /// <summary>
        /// Each Report* wrapper passes its getter as a delegate, together with the branch axial
        /// load and the location, so the designer evaluates the getter and records it against the
        /// load.
        /// </summary>
        RCapacity ReportChordWallPlastification()
        {
            return m_designer.ReportCapacity(GetChordWallPlastification, m_loads.BranchAxial, 0, m_location);
        }

        RCapacity ReportShearYielding()
        {
            return m_designer.ReportCapacity(GetShearYielding, m_loads.BranchAxial, 4, m_location);
        }

        RCapacity ReportChordShearOfSideWalls()
        {
            return m_designer.ReportCapacity(GetChordShearOfSideWalls, m_loads.BranchAxial, 6, m_location);
        }

        RCapacity ReportLocalYieldingOfBranchDueToUnevenLoadDistribution()
        {
            return m_designer.ReportCapacity(GetLocalYieldingOfBranch1DueToUnevenLoadDistribution, m_loads.BranchAxial, 8, m_location);
        }

        RCapacity ReportBranchToChordWeldCapacity()
        {
            return m_designer.ReportCapacity(GetBranchToChordWeldCapacity, m_loads.BranchAxial, 12, m_location);
        }

        /// <summary>
        /// Starts from the section's maximum allowed force and lowers it to each non-null joint
        /// limit state, leaving out the weld. ReferencesStorage is switched off during these
        /// internal evaluations and restored in finally, even if a getter throws. Each getter runs
        /// twice, once for HasValue and once for Value. Example: capacities 200, 150, null and 180
        /// with a branch axial of -90 give a minimum of 150 and a ratio of 0.6. A capacity below
        /// the force tolerance returns 1 instead of dividing by it.
        /// </summary>
        public double GetForceRatio()
        {
            var allowedCapacity = DesignCodeAISC.MaximumAllowedCapacityForce(m_chord.SectionArea, m_chord.Fyn);

            var preserved = ReferencesStorage.Enabled;
            try
            {
                ReferencesStorage.Enabled = false;
                if (GetChordWallPlastification().HasValue)
                    allowedCapacity = Math.Min(allowedCapacity, GetChordWallPlastification().Value);
                if (GetShearYielding().HasValue)
                    allowedCapacity = Math.Min(allowedCapacity, GetShearYielding().Value);
                if (GetChordShearOfSideWalls().HasValue)
                    allowedCapacity = Math.Min(allowedCapacity, GetChordShearOfSideWalls().Value);
                if (GetLocalYieldingOfBranch1DueToUnevenLoadDistribution().HasValue)
                    allowedCapacity = Math.Min(allowedCapacity, GetLocalYieldingOfBranch1DueToUnevenLoadDistribution().Value);
            }
            finally
            {
                ReferencesStorage.Enabled = preserved;
            }

            if (allowedCapacity < DesignCodeAISC.ToleranceForForces())
                return 1;

            return Math.Abs(m_loads.BranchAxial() / allowedCapacity);
        }

        /// <summary>
        /// Works like GetForceRatio but looks only at the branch-to-chord weld capacity, still
        /// capped by the chord's maximum allowed force.
        /// </summary>
        public double GetWeldForceRatio()
        {
            var allowedCapacity = DesignCodeAISC.MaximumAllowedCapacityForce(m_chord.SectionArea, m_chord.Fyn);

            var preserved = ReferencesStorage.Enabled;
            try
            {
                ReferencesStorage.Enabled = false;
                if (GetBranchToChordWeldCapacity().HasValue)
                    allowedCapacity = Math.Min(allowedCapacity, GetBranchToChordWeldCapacity().Value);
            }
            finally
            {
                ReferencesStorage.Enabled = preserved;
            }

            if (allowedCapacity < DesignCodeAISC.ToleranceForForces())
                return 1;

            return Math.Abs(m_loads.BranchAxial() / allowedCapacity);
        }

        /// <summary>
        /// Returns false only when the chord's Fy and Fu match one of the two listed pairs (50/62
        /// ksi or 46/62 ksi) within tolerance. It reads only the chord's strengths, and the branch
        /// ductility check reuses this same result.
        /// </summary>
        bool GetSupportDuctilityRatioApplies()
        {
            return !(m_chord.Fyn.IsApproximatelyEqual(50 * GlobalUnitSystem.Stress.ksi) &&
                m_chord.Fun.IsApproximatelyEqual(62 * GlobalUnitSystem.Stress.ksi)) &&
                   !(m_chord.Fyn.IsApproximatelyEqual(46 * GlobalUnitSystem.Stress.ksi) &&
                     m_chord.Fun.IsApproximatelyEqual(62 * GlobalUnitSystem.Stress.ksi));
        }

        /// <summary>
        /// Reads the axial force through ExecuteMethod, unlike the limit state getters that call
        /// the load directly; the result stays 0 if the delegate never runs.
        /// </summary>
        double GetBranchAxial()
        {
            double result = 0;
            m_designer.ExecuteMethod(() =>
            {
                result = m_loads.BranchAxial();
            });
            return result;
        }

        /// <summary>
        /// A round branch never counts as square, even though a round section's depth equals its
        /// width.
        /// </summary>
        bool IsSquareBranch()
        {
            if (!m_branch.IsRoundSection && m_branch.SectionDepth.IsApproximatelyEqual(m_branch.SectionWidth))
                return true;

            return false;
        }

        /// <summary>
        /// Computes both extreme fibre stresses from the chord axial force and moment, then reads
        /// the one on the connected face; a positive stress means tension. Any face value other
        /// than Top or Bottom throws ArgumentException.
        /// </summary>
        bool IsChordInTension()
        {
            var top = m_designCode.ChordTopFibreStress(m_loads.ChordAxial(), m_chord.SectionArea, m_loads.ChordMoment(), m_chord.ElasticSectionModulus);
            var bottom = m_designCode.ChordBottomFibreStress(m_loads.ChordAxial(), m_chord.SectionArea, m_loads.ChordMoment(), m_chord.ElasticSectionModulus);

            switch (m_connectedFace)
            {
                case ChordConnectedFaceLocation.Top:
                    return top > 0;
                case ChordConnectedFaceLocation.Bottom:
                    return bottom > 0;
                default:
                    throw new ArgumentException();
            }
        }

        /// <summary>
        /// Only valid for a rectangular chord; it throws for a round chord. A flange-type
        /// reinforcement plate replaces the chord wall thickness outright; it is not added to it.
        /// </summary>
        double GetDesignRectangularChordFlangeWallThickness()
        {
            if (m_chord.IsRoundSection)
                throw new ArgumentException();
            else if (m_reinforcedChord && m_reinforcement.Type == TrussReinforcingPlateType.Flange)
                return m_reinforcement.Thickness;
            else
                return m_chord.Thickness;
        }

        /// <summary>
        /// Same rule as the flange thickness: with flange reinforcement, the plate's yield stress
        /// replaces the chord's for connected-face checks.
        /// </summary>
        double GetDesignRectangularChordFlangeFy()
        {
            if (m_chord.IsRoundSection)
                throw new ArgumentException();
            else if (m_reinforcedChord && m_reinforcement.Type == TrussReinforcingPlateType.Flange)
                return m_reinforcement.Fyn;
            else
                return m_chord.Fyn;
        }

        /// <summary>
        /// Side-type reinforcement combines chord and plate thickness through
        /// ReinforcedWallThickness. Flange-type reinforcement leaves the side walls at the plain
        /// chord thickness.
        /// </summary>
        double GetDesignRectangularChordSideWallThickness()
        {
            if (m_chord.IsRoundSection)
                throw new ArgumentException();
            else if (m_reinforcedChord && m_reinforcement.Type == TrussReinforcingPlateType.Side)
                return m_designCode.ReinforcedWallThickness(m_chord.Thickness, m_reinforcement.Thickness);
            else
                return m_chord.Thickness;
        }

        /// <summary>
        /// Returns null when the branch axial force is within the force tolerance. U always comes
        /// from the unreinforced chord's Fy, area and modulus. Only a round chord with a round
        /// branch takes the round path, which uses the gap through Qg. Every other pairing takes
        /// the rectangular path, whose design-flange helpers throw for a round chord.
        /// </summary>
        double? GetChordWallPlastification()
        {
            if (!Math.Abs(m_loads.BranchAxial()).IsGreaterThan(DesignCodeAISC.ToleranceForForces()))
                return null;

            double gamma, Qf, Kgap;

            // Chord utilisation, needed only when the chord is in compression, but computed before
            // the tension test.
            var U = m_designCode.ParameterU(m_loads.ChordAxial(), m_chord.Fyn, m_chord.SectionArea, m_loads.ChordMoment(), m_chord.ElasticSectionModulus);

            if (m_chord.IsRoundSection && m_branch.IsRoundSection)
            {
                if (IsChordInTension())
                    Qf = m_designCode.RoundChordInTensionQf();
                else
                    Qf = m_designCode.RoundChordInCompressionQf(U);

                gamma = m_designCode.Round_ChordSlendernessRatio(m_chord.SectionDepth, m_chord.Thickness);
                var Qg = m_designCode.RoundQg(gamma, m_gap, m_chord.Thickness);

                Kgap = m_designCode.Round_K_ChordPlastification(m_chord.Fyn, m_chord.Thickness, m_branch.SectionDepth, m_chord.SectionDepth, Qg, Qf, m_branch.SlopeAngle);
            }
            else
            {
                if (IsChordInTension())
                    Qf = m_designCode.RectangularChordInTensionQf();
                else
                    Qf = m_designCode.RectangularChordInCompressionQf(U, m_effectiveWidthRatio);

                gamma = m_designCode.RectangularChord_Gamma(m_chord.SectionWidth, m_chord.Thickness);

                Kgap = m_designCode.Rect_Kgap_ChordWallPlastification(
                    GetDesignRectangularChordFlangeFy(), GetDesignRectangularChordFlangeWallThickness(),
                    m_effectiveWidthRatio, gamma, Qf, m_branch.SlopeAngle);
            }

            // Kgap is the nominal strength from either path; the design code applies the
            // resistance or safety factor here.
            return m_designCode.FactoredChordWallPlastificationStrength(Kgap);
        }

        /// <summary>
        /// Branch and axial are parameters here, while the wrappers always pass m_branch and its
        /// axial load. Null covers three cases: a negligible force, a geometry the design code says
        /// the check does not apply to, or a round chord paired with a round branch that fails
        /// Round_ShearYieldingApply.
        /// </summary>
        double? GetShearYieldingPunching(double axial, TubularMemberDesignInfo branch)
        {
            if (!Math.Abs(axial).IsGreaterThan(DesignCodeAISC.ToleranceForForces()))
                return null;

            double result;
            if (m_chord.IsRoundSection && branch.IsRoundSection)
            {
                if (!m_designCode.Round_ShearYieldingApply(branch.SectionDepth, m_chord.SectionDepth, m_chord.Thickness))
                    return null;

                result = m_designCode.Round_ShearYieldingPunching(m_chord.Fyn, m_chord.Thickness, branch.SectionDepth, branch.SlopeAngle);
            }
            else
            {
                if (!m_designCode.Rect_Kgap_ShearYieldingApply(branch.SectionWidth, m_chord.SectionWidth, m_chord.Thickness))
                    return null;

                // Eta, the branch-to-chord width ratio and the effective outside punching width
                // built from it and gamma all feed the punching strength below.
                var eta = m_designCode.Rect_LoadLengthParameterEta(branch.SectionDepth, m_chord.SectionWidth, branch.SlopeAngle);
                var T_Y_BETA = m_designCode.Rectangular_T_Y_Beta(branch.SectionWidth, m_chord.SectionWidth);
                double gamma = m_designCode.RectangularChord_Gamma(m_chord.SectionWidth, m_chord.Thickness);
                var betaeop = m_designCode.RectangularBetaeop(T_Y_BETA, gamma);

                // The connected face's design Fy and thickness are used, so an extension plate
                // changes this capacity while a wrapping plate does not.
                result = m_designCode.Rect_Kgap_ShearYieldingPunching(GetDesignRectangularChordFlangeFy(), GetDesignRectangularChordFlangeWallThickness(), m_chord.SectionWidth, eta, T_Y_BETA, betaeop, branch.SlopeAngle);
            }

            return m_designCode.FactoredShearYieldingPunchingStrength(result);
        }

        /// <summary>
        /// For a rectangular chord, a square branch skips shear yielding entirely and returns null.
        /// </summary>
        double? GetShearYielding()
        {
            if (!m_chord.IsRoundSection && IsSquareBranch())
                return null;

            return GetShearYieldingPunching(m_loads.BranchAxial(), m_branch);
        }

        /// <summary>
        /// Only rectangular chords have side walls to check, so a round chord returns null.
        /// </summary>
        double? GetShearOfChordSideWalls(double axial, double slopeAngle)
        {
            if (!Math.Abs(axial).IsGreaterThan(DesignCodeAISC.ToleranceForForces()))
                return null;

            if (m_chord.IsRoundSection)
                return null;

            // H comes from the chord depth and its own thickness. Only the shear area and the web
            // coefficient Cv use the side-wall thickness, which may include side reinforcement.
            // Yield stress stays the chord's.
            var H = m_designCode.Rect_ShearOfChordWallsH(m_chord.SectionDepth, m_chord.Thickness);
            var Aw = m_designCode.Rect_ShearOfChordWallsAw(H, GetDesignRectangularChordSideWallThickness());
            var Kv = m_designCode.Rect_ShearOfChordWallsKv();
            var Cv = m_designCode.Rect_ShearOfChordWallsCv(H, GetDesignRectangularChordSideWallThickness(), Kv, m_chord.E, m_chord.Fyn);
            var result = m_designCode.Rect_ShearOfChordWalls(m_chord.Fyn, Aw, Cv, slopeAngle);

            return m_designCode.FactoredShearYielding(result);
        }

        /// <summary>
        /// A square chord skips this check, whatever the branch shape.
        /// </summary>
        double? GetChordShearOfSideWalls()
        {
            if (!m_chord.IsRoundSection && m_chord.SectionDepth.IsApproximatelyEqual(m_chord.SectionWidth))
                return null;

            return GetShearOfChordSideWalls(m_loads.BranchAxial(), m_branch.SlopeAngle);
        }

        /// <summary>
        /// Applies only to rectangular branches, and only when the design code's chord
        /// width-to-thickness condition holds. Be is the effective width from the chord and branch
        /// walls and strengths, and the strength uses the branch's own Fy and thickness.
        /// </summary>
        double? GetLocalYieldingOfBranchDueToUnevenLoadDistribution(double axial, TubularMemberDesignInfo branch)
        {
            if (!Math.Abs(axial).IsGreaterThan(DesignCodeAISC.ToleranceForForces()))
                return null;

            if (branch.IsRoundSection)
                return null;

            if (!m_designCode.Rect_Kgapped_LocalYieldingOfBranchDueToUnevenLoadDistributionApply(m_chord.SectionWidth, m_chord.Thickness))
                return null;

            var Be = m_designCode.Rect_Be(m_chord.Thickness, m_chord.SectionWidth, m_chord.Fyn, branch.Fyn, branch.Thickness, branch.SectionWidth);
            var result = m_designCode.Rect_Kgapped_LocalYieldingOfBranchDueToUnevenLoadDistribution(branch.Fyn, branch.Thickness, branch.SectionDepth, branch.SectionWidth, Be);

            return m_designCode.FactoredRectangularLocalYieldingDueUnevenLoadDistributionStrength(result);
        }

        /// <summary>
        /// A square rectangular branch returns null here. A round branch is not square and reaches
        /// the inner check, which also returns null.
        /// </summary>
        double? GetLocalYieldingOfBranch1DueToUnevenLoadDistribution()
        {
            if (IsSquareBranch())
                return null;

            return GetLocalYieldingOfBranchDueToUnevenLoadDistribution(m_loads.BranchAxial(), m_branch);
        }

        /// <summary>
        /// Returns null for a negligible axial force. Branch geometry comes from the parameter,
        /// while the weld throat inputs always use m_branch.Thickness and the WeldSize property.
        /// </summary>
        double? GetBranchToChordWeldCapacity(double axial, TubularMemberDesignInfo branch)
        {
            if (!Math.Abs(axial).IsGreaterThan(DesignCodeAISC.ToleranceForForces()))
                return null;

            double weldStrength;
            if (branch.IsRoundSection)
            {
                // For a round branch, the width ratio and effective weld length use the round
                // formula, with a factor separate from the rectangular one.
                var T_Y_BETA = m_designCode.Rectangular_T_Y_Beta(branch.SectionWidth, m_chord.SectionWidth);
                var Le = m_designCode.RoundBranchWeldLe(branch.SectionDepth, branch.SlopeAngle, T_Y_BETA);

                weldStrength = m_designCode.WeldStrength(m_weld.Fexx, WeldSize, Le, m_branch.Thickness, m_weld.Type);
                return m_designCode.FactoredRoundTubularWeldStrength(weldStrength);
            }
            else
            {
                double Le;
                // The slope angle is compared directly with 50 and 60, so it is in the same unit
                // as those bounds. At 50 or below Case1 is used, at 60 or above Case2.
                if (branch.SlopeAngle.IsLessOrEqualThan(50))
                    Le = m_designCode.Rect_Kgapped_WeldEffectiveLength_Case1(branch.SectionDepth, branch.Thickness, branch.SlopeAngle, branch.SectionWidth);
                else if (branch.SlopeAngle.IsGreaterOrEqualThan(60))
                    Le = m_designCode.Rect_Kgapped_WeldEffectiveLength_Case2(branch.SectionDepth, branch.Thickness, branch.SlopeAngle, branch.SectionWidth);
                else
                {
                    // Between the bounds, Le is interpolated linearly. Example: at 55 with Case1 =
                    // 10 and Case2 = 14, Le = 10 + (14 - 10) / 10 * 5 = 12.
                    var Le_50and50deg = m_designCode.Rect_Kgapped_WeldEffectiveLength_Case1(branch.SectionDepth, branch.Thickness, branch.SlopeAngle, branch.SectionWidth);
                    var Le_60deg = m_designCode.Rect_Kgapped_WeldEffectiveLength_Case2(branch.SectionDepth, branch.Thickness, branch.SlopeAngle, branch.SectionWidth);
                    Le = Le_50and50deg + (Le_60deg - Le_50and50deg) / 10 * (branch.SlopeAngle - 50);
                }

                weldStrength = m_designCode.WeldStrength(m_weld.Fexx, WeldSize, Le, m_branch.Thickness, m_weld.Type);
                return m_designCode.FactoredWeldStrength(weldStrength, WeldSize, m_branch.Thickness, m_weld.Type);
            }
        }

        double? GetBranchToChordWeldCapacity()
        {
            return GetBranchToChordWeldCapacity(m_loads.BranchAxial(), m_branch);
        }

        /// <summary>
        /// Each check object gets the computed value, a lower limit and an upper limit, with null
        /// where a side has no limit. Chord wall slenderness has only an upper limit. The round and
        /// rectangular chords use different slenderness formulas and limits.
        /// </summary>
        SmallDimensionCheckConstrains CheckChordLargerWallSlenderness()
        {
            if (m_chord.IsRoundSection)
                return new SmallDimensionCheckConstrains(m_designCode.RoundChordWallSlenderness(m_chord.SectionDepth, m_chord.Thickness), null, m_designCode.RoundChord_T_Y_K_WallMaxSlenderness());
            else
                return new SmallDimensionCheckConstrains(m_designCode.RectangularChordLongWallSlenderness(m_chord.SectionDepth, m_chord.Thickness), null, m_designCode.RectangularChord_Kgap_WallMaxSlenderness());
        }

        /// <summary>
        /// Short-wall slenderness uses the chord width. It is reported only for a rectangular
        /// chord.
        /// </summary>
        SmallDimensionCheckConstrains CheckChordSmallerWallSlenderness()
        {
            return new SmallDimensionCheckConstrains(m_designCode.RectangularChordShortWallSlenderness(m_chord.SectionWidth, m_chord.Thickness), null, m_designCode.RectangularChord_Kgap_WallMaxSlenderness());
        }

        /// <summary>
        /// The axial force is read through GetBranchAxial and compared without Abs. Only a value
        /// above the tolerance takes the first block; zero or negative forces fall to the
        /// compression limits.
        /// </summary>
        SmallDimensionCheckConstrains CheckBranchLargerWallSlenderness()
        {
            if (GetBranchAxial().IsGreaterThan(DesignCodeAISC.ToleranceForForces()))
            {
                if (m_branch.IsRoundSection)
                    return new SmallDimensionCheckConstrains(m_designCode.RoundBranchWallSlenderness(m_branch.SectionDepth, m_branch.Thickness), null, m_designCode.RoundBranchTensionCompressionMaxWallSlenderness());
                else
                    return new SmallDimensionCheckConstrains(m_designCode.RectangularBranchLongWallSlenderness(m_branch.SectionDepth, m_branch.Thickness), null, m_designCode.RectBranchTensionMaxWallSlenderness());
            }

            // For a round branch the limit is the smaller of the general limit and the one from E
            // and Fy. The rectangular branch uses only the K-gap compression limit.
            if (m_branch.IsRoundSection)
                return new SmallDimensionCheckConstrains(m_designCode.RoundBranchWallSlenderness(m_branch.SectionDepth, m_branch.Thickness), null, System.Math.Min(m_designCode.RoundBranchTensionCompressionMaxWallSlenderness(), m_designCode.RoundBranchCompressionMaxWallSlenderness(m_branch.E, m_branch.Fyn)));
            else
                return new SmallDimensionCheckConstrains(m_designCode.RectangularBranchLongWallSlenderness(m_branch.SectionDepth, m_branch.Thickness), null, m_designCode.RectangularBranchComp_Kgap_T_Y_X_WallMaxSlenderness(m_branch.E, m_branch.Fyn));
        }

        /// <summary>
        /// Uses the same sign test as the larger-wall check, applied to the branch's short wall.
        /// </summary>
        SmallDimensionCheckConstrains CheckBranchSmallerWallSlenderness()
        {
            if (GetBranchAxial().IsGreaterThan(DesignCodeAISC.ToleranceForForces()))
                return new SmallDimensionCheckConstrains(m_designCode.RectangularBranchShortWallSlenderness(m_branch.SectionWidth, m_branch.Thickness), null, m_designCode.RectBranchTensionMaxWallSlenderness());
            else
                return new SmallDimensionCheckConstrains(m_designCode.RectangularBranchShortWallSlenderness(m_branch.SectionWidth, m_branch.Thickness), null, m_designCode.RectangularBranchComp_Kgap_T_Y_X_WallMaxSlenderness(m_branch.E, m_branch.Fyn));
        }

        /// <summary>
        /// A round branch gets both a lower and an upper diameter-ratio limit. A rectangular branch
        /// gets only a lower limit, which depends on the chord's gamma.
        /// </summary>
        SmallDimensionCheckConstrains CheckBranchLargerWallWidthRatio()
        {
            if (m_branch.IsRoundSection)
                return new SmallDimensionCheckConstrains(m_designCode.RoundWidthRatio(m_branch.SectionDepth, m_chord.SectionDepth), m_designCode.Round_Kgap_MinWidthRatio(), m_designCode.Round_MaxWidthRatio());
            else
                return new SmallDimensionCheckConstrains(m_designCode.RectangularBranchHeightRatio(m_branch.SectionDepth, m_chord.SectionWidth), m_designCode.RectangularBranch_Kgap_MinWidthRatio(m_designCode.RectangularChord_Gamma(m_chord.SectionWidth, m_chord.Thickness)), null);
        }

        /// <summary>
        /// Reported only for rectangular branches. It compares branch width with chord width
        /// against the same gamma-based minimum as the larger wall.
        /// </summary>
        SmallDimensionCheckConstrains CheckBranchSmallerWallWidthRatio()
        {
            return new SmallDimensionCheckConstrains(m_designCode.RectangularBranchWidthRatio(m_branch.SectionWidth, m_chord.SectionWidth), m_designCode.RectangularBranch_Kgap_MinWidthRatio(m_designCode.RectangularChord_Gamma(m_chord.SectionWidth, m_chord.Thickness)), null);
        }

        /// <summary>
        /// The chord's depth-to-width ratio must lie within the shared rectangular member limits.
        /// </summary>
        SmallDimensionCheckConstrains CheckChordAspectRatio()
        {
            return new SmallDimensionCheckConstrains(m_designCode.RectangularChord_AspectRatio(m_chord.SectionDepth, m_chord.SectionWidth), m_designCode.RectangularMemberMinimumAspectRatio(), m_designCode.RectangularMemberMaximumAspectRatio());
        }

        SmallDimensionCheckConstrains CheckBranchAspectRatio()
        {
            return new SmallDimensionCheckConstrains(m_designCode.RectangularBranch_AspectRatio(m_branch.SectionDepth, m_branch.SectionWidth), m_designCode.RectangularMemberMinimumAspectRatio(), m_designCode.RectangularMemberMaximumAspectRatio());
        }

        /// <summary>
        /// Chord and branch yield stresses are compared with the same upper limit named for
        /// rectangular material.
        /// </summary>
        SmallDimensionCheckConstrains CheckChordMaterial()
        {
            return new SmallDimensionCheckConstrains(m_chord.Fyn, null, m_designCode.RectangularMaterialFyLimit());
        }

        SmallDimensionCheckConstrains CheckBranchMaterial()
        {
            return new SmallDimensionCheckConstrains(m_branch.Fyn, null, m_designCode.RectangularMaterialFyLimit());
        }

        /// <summary>
        /// The chord ductility value is checked against a maximum that depends on the Fy and Fu
        /// pair test in GetSupportDuctilityRatioApplies.
        /// </summary>
        SmallDimensionCheckConstrains CheckChordMaterialDuctility()
        {
            return new SmallDimensionCheckConstrains(m_designCode.RectangularChordDuctility(m_chord.Fyn, m_chord.Fun), null, m_designCode.RectangularMaximumDuctilityRatio(GetSupportDuctilityRatioApplies()));
        }

        SmallDimensionCheckConstrains CheckBranchMaterialDuctility()
        {
            return new SmallDimensionCheckConstrains(m_designCode.RectangularBranchDuctility(m_branch.Fyn, m_branch.Fun), null, m_designCode.RectangularMaximumDuctilityRatio(GetSupportDuctilityRatioApplies()));
        }

        /// <summary>
        /// The value and the minimum are integers, so WeldSize is converted to weld D units before
        /// the comparison.
        /// </summary>
        IntegerCheckConstrains CheckWeldSize()
        {
            // The minimum fillet size is set by the thinner of the chord and branch walls,
            // compared in integer weld-size units.
            return new IntegerCheckConstrains(DesignCodeAISC.WeldSizeToWeldD(WeldSize), m_designCode.MinimumDofFilletWelds(Math.Min(m_chord.Thickness, m_branch.Thickness)), null);
        }

        /// <summary>
        /// The try/finally guarantees ReportEnd closes the paragraph opened by ReportBegin, even if
        /// a check throws. A round chord skips the short-wall slenderness and aspect-ratio checks.
        /// </summary>
        void ReportLimitsOfApplicabilityForChord()
        {
            m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageReport.Chord);
            try
            {
                m_designer.ReportCheck(LanguageReport.LargerWallSlenderness, CheckChordLargerWallSlenderness, DataType.Double);
                if (!m_chord.IsRoundSection)
                {
                    m_designer.ReportCheck(LanguageReport.SmallerWallSlenderness, CheckChordSmallerWallSlenderness, DataType.Double);
                    m_designer.ReportCheck(LanguageReport.AspectRatio, CheckChordAspectRatio, DataType.Double);
                }
                m_designer.ReportCheck(LanguageReport.MaterialStrength, CheckChordMaterial, DataType.Stress);
                m_designer.ReportCheck(LanguageReport.MaterialDuctility, CheckChordMaterialDuctility, DataType.Double);
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        /// <summary>
        /// A rectangular branch adds the short-wall slenderness, short-wall width ratio and
        /// aspect-ratio checks to the ones every branch gets.
        /// </summary>
        void ReportLimitsOfApplicabilityForBranch()
        {
            m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageReport.Branch);
            try
            {
                m_designer.ReportCheck(LanguageReport.LargerWallSlenderness, CheckBranchLargerWallSlenderness, DataType.Double);
                m_designer.ReportCheck(LanguageReport.LargerWallWidthRatio, CheckBranchLargerWallWidthRatio, DataType.Double);
                if (!m_branch.IsRoundSection)
                {
                    m_designer.ReportCheck(LanguageReport.SmallerWallSlenderness, CheckBranchSmallerWallSlenderness, DataType.Double);
                    m_designer.ReportCheck(LanguageReport.SmallerWallWidthRatio, CheckBranchSmallerWallWidthRatio, DataType.Double);
                    m_designer.ReportCheck(LanguageReport.AspectRatio, CheckBranchAspectRatio, DataType.Double);
                }
                m_designer.ReportCheck(LanguageReport.MaterialStrength, CheckBranchMaterial, DataType.Stress);
                m_designer.ReportCheck(LanguageReport.MaterialDuctility, CheckBranchMaterialDuctility, DataType.Double);
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        void ReportLimitsOfApplicability()
        {
            ReportLimitsOfApplicabilityForChord();
            ReportLimitsOfApplicabilityForBranch();
        }

        void ReportGeometryWelds()
        {
            m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageReport.Weld);
            try
            {
                m_designer.ReportCheck(LanguageReport.WeldSize, CheckWeldSize, IntDataType.WeldD);

            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        /// <summary>
        /// Reports the four joint limit states in the same set that GetForceRatio minimises. The
        /// weld is reported separately in ReportWeldCapacities.
        /// </summary>
        void ReportCapacitiesBranch()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.Branch);
            try
            {
                ReportChordWallPlastification();
                ReportShearYielding();
                ReportChordShearOfSideWalls();
                ReportLocalYieldingOfBranchDueToUnevenLoadDistribution();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        void ReportWeldCapacities()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.Branch);
            try
            {
                ReportBranchToChordWeldCapacity();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        /// <summary>
        /// Only stores its inputs. WeldSize starts from the weld's WeldD converted to a length, and
        /// the joint starts unreinforced.
        /// </summary>
        public TubularKGappedJointDesign(ConnectionDesigner designer, DesignCodeAISC designCode, TrussSingleBranchLoadsAISC loads, TubularMemberDesignInfo chord, TubularMemberDesignInfo branch, TubularWeldDesignInfo weld, double gap, double effectiveWidthRatio, int location, string branchNumber, ChordConnectedFaceLocation connectedFace)
        {
            m_designer = designer;
            m_designCode = designCode;
            m_loads = loads;
            m_chord = chord;
            m_branch = branch;
            m_weld = weld;
            m_gap = gap;
            m_effectiveWidthRatio = effectiveWidthRatio;
            m_location = location;
            m_branchNumber = branchNumber;
            m_connectedFace = connectedFace;

            WeldSize = DesignCodeAISC.WeldDToWeldSize(m_weld.WeldD);
        }

        /// <summary>
        /// Must be called before any capacity evaluation for reinforcement to count. From then on
        /// the flange or side-wall design values switch to the plate according to its Type.
        /// </summary>
        public void AssignReinforcementInfo(TubularReinforcementPlateDesignInfo reinforcementInfo)
        {
            m_reinforcedChord = true;
            m_reinforcement = reinforcementInfo;
        }

        /// <summary>
        /// A missing load set produces no output. Otherwise a template receives this object and the
        /// loads' data table, and its own Report produces the output.
        /// </summary>
        public void Report()
        {
            if (m_loads == null)
                return;

            var template = new SimpleTrussDesignTemplate(m_designer, this, m_loads.DataTable);
            template.Report();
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
        /// Combines the position text for m_location with the branch number, separated by " - ".
        /// </summary>
        public string ConnectionTitle()
        {
            return LanguageReport.BranchPosition(m_location) + " - " + m_branchNumber;
        }

        public void ReportCapacities()
        {
            ReportCapacitiesBranch();
            ReportWeldCapacities();
        }

        public void CollectWarnings()
        {
        }

        public void CollectNotes()
        {
        }

        /// <summary>
        /// Registers only the weld capacity report, so weld optimisation sees the branch-to-chord
        /// weld and none of the joint limit states.
        /// </summary>
        public void FillCapacitiesForWeldsOptimization(CapacityInfo capacities)
        {
            capacities.AddCapacity(ReportBranchToChordWeldCapacity);
        }

        public int Location { get { return m_location; } }
    }
}
