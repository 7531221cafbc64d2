/*
 * Checks one branch of a welded Y, T or X joint between tubular truss members against AISC limit
 * states and reports the results. The chord's shape picks the check set: round chords get punching
 * shear, chord plastification and weld strength, and rectangular chords add sidewall yielding,
 * crippling, uneven load distribution and sidewall shear. Each Get method returns a factored
 * capacity, or null when that limit state does not apply. GetForceRatio and GetWeldForceRatio take
 * the smallest of these capacities, and the Report methods send the same getters to the
 * ConnectionDesigner. Reinforcement, gap and cross-joint data are set after construction through
 * the Assign methods, and they only change results computed after those calls.
 */
using AISCTrussConnectionDesign.AISC360.DesignCode;
using AISCTrussConnectionDesign.Loads;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Reports;
using MathExtensions;
using SteelFrameConnectionElements;
using SteelTrussConnectionElements.Design;
using System;

namespace AISCTrussConnectionDesign.AISC360.Design
{
    /// <summary>
    /// Every capacity is measured against the branch axial force of the current load case, read
    /// through m_loads.
    /// </summary>
    public class TubularYTXJointDesignAISC : IDesign, ITrussDesignReport
    {
        private readonly ConnectionDesigner m_designer;
        private readonly DesignCodeAISC m_designCode;
        private readonly TrussSingleBranchLoadsAISC m_loads;
        /// <summary>
        /// Position index of the branch. It is passed to every ReportCapacity call and used in the
        /// report title.
        /// </summary>
        private readonly int m_location;
        private readonly TubularMemberDesignInfo m_chord;
        private readonly TubularMemberDesignInfo m_branch;
        private readonly TubularWeldDesignInfo m_weld;
        private readonly bool m_isXJoint;
        /// <summary>
        /// When false, the chord sidewall shear check returns null.
        /// </summary>
        private readonly bool m_createsProjectedGap;
        private readonly string m_branchNumber;
        private readonly ChordConnectedFaceLocation m_connectedFace;

        /// <summary>
        /// Stays false unless AssignReinforcementInfo is called, and m_reinforcement is only read
        /// after this flag has been checked.
        /// </summary>
        private bool m_reinforcedChord;
        private TubularReinforcementPlateDesignInfo m_reinforcement;

        /// <summary>
        /// Null means no gap was supplied, and Lb then uses a gap of 0.
        /// </summary>
        private double? m_gap;
        /// <summary>
        /// This flag and m_twoBranchSameSideCrossCompression both switch local crippling to the
        /// two-branch factor.
        /// </summary>
        private bool m_jointCrossWithTwoOppositeBranches;

        private bool m_twoBranchSameSideCrossCompression;

        /// <summary>
        /// Each Report method hands the designer a capacity getter, the branch axial demand, a
        /// descriptor and the branch location, so the report shows capacity next to demand.
        /// </summary>
        private RCapacity ReportRoundShearYielding()
        {
            return m_designer.ReportCapacity(GetRoundShearYielding, m_loads.BranchAxial, LanguageStrings.CapacityDescriptors.HSSShearYielding, m_location);
        }

        private RCapacity ReportRectShearYielding()
        {
            return m_designer.ReportCapacity(GetRectShearYielding, m_loads.BranchAxial, LanguageStrings.CapacityDescriptors.HSSShearYielding, m_location);
        }

        private RCapacity ReportRoundChordPlastification()
        {
            return m_designer.ReportCapacity(GetRoundChordPlastification, m_loads.BranchAxial, LanguageStrings.CapacityDescriptors.HSSChordWallPlastification, m_location);
        }

        private RCapacity ReportRectChordPlastification()
        {
            return m_designer.ReportCapacity(GetRectChordPlastification, m_loads.BranchAxial, LanguageStrings.CapacityDescriptors.HSSChordWallPlastification, m_location);
        }

        private RCapacity ReportRoundBranchToChordWeldCapacityTension()
        {
            return m_designer.ReportCapacity(GetRoundBranchToChordWeldCapacity, m_loads.BranchAxial, LanguageStrings.CapacityDescriptors.HSSWeldStrength, m_location);
        }

        private RCapacity ReportRectBranchToChordWeldCapacityTension()
        {
            return m_designer.ReportCapacity(GetRectBranchToChordWeldCapacity, m_loads.BranchAxial, LanguageStrings.CapacityDescriptors.HSSWeldStrength, m_location);
        }

        private RCapacity ReportRectLocalYieldingOfChordSidewalls()
        {
            return m_designer.ReportCapacity(GetRectLocalYieldingOfChordSidewalls, m_loads.BranchAxial, LanguageStrings.CapacityDescriptors.HSSLocalYieldingOfChordSidewalls, m_location);
        }

        private RCapacity ReportRectLocalCripplingOfChordSidewalls()
        {
            return m_designer.ReportCapacity(GetRectLocalCripplingOfChordSidewalls, m_loads.BranchAxial, LanguageStrings.CapacityDescriptors.HSSLocalCripplingOfChordSidewalls, m_location);
        }

        private RCapacity ReportRectLocalYiedlingOfBranchesDueUnevenLoadDistribution()
        {
            return m_designer.ReportCapacity(GetRectLocalYiedlingOfBranchesDueUnevenLoadDistribution, m_loads.BranchAxial, LanguageStrings.CapacityDescriptors.HSSLocalYieldingOfBranchDueToUnevenLoadDistributionTension, m_location);
        }

        private RCapacity ReportRectShearOfChordSideWalls()
        {
            return m_designer.ReportCapacity(GetRectShearOfChordSideWalls, m_loads.BranchAxial, LanguageStrings.CapacityDescriptors.HSSChordShearOfSideWallsTension, m_location);
        }

        /// <summary>
        /// Returns the utilisation |demand| / minimum capacity across all non-weld limit states
        /// that apply. The chord's squash-type maximum force is the starting ceiling, so the result
        /// stays finite when every check returns null.
        /// </summary>
        public double GetForceRatio()
        {
            var minCapacity = DesignCodeAISC.MaximumAllowedCapacityForce(m_chord.SectionArea, m_chord.Fyn);
            // References are switched off while capacities are computed, because this is a numeric
            // query and not report output. The finally block restores the caller's setting even if
            // a check throws.
            var referencesEnabled = ConnectionDesignFramework.Design.ReferencesStorage.Enabled;
            try
            {
                ConnectionDesignFramework.Design.ReferencesStorage.Enabled = false;
                if (m_chord.IsRoundSection)
                {
                    // Each getter is called twice, once for HasValue and once for Value. A null
                    // result skips that limit state instead of counting as zero.
                    if (GetRoundShearYielding().HasValue)
                        minCapacity = System.Math.Min(minCapacity, GetRoundShearYielding().Value);
                    if (GetRoundChordPlastification().HasValue)
                        minCapacity = System.Math.Min(minCapacity, GetRoundChordPlastification().Value);
                }
                else
                {
                    if (GetRectShearYielding().HasValue)
                        minCapacity = System.Math.Min(minCapacity, GetRectShearYielding().Value);
                    if (GetRectChordPlastification().HasValue)
                        minCapacity = System.Math.Min(minCapacity, GetRectChordPlastification().Value);
                    if (GetRectLocalYieldingOfChordSidewalls().HasValue)
                        minCapacity = System.Math.Min(minCapacity, GetRectLocalYieldingOfChordSidewalls().Value);
                    if (GetRectLocalCripplingOfChordSidewalls().HasValue)
                        minCapacity = System.Math.Min(minCapacity, GetRectLocalCripplingOfChordSidewalls().Value);
                    if (GetRectLocalYiedlingOfBranchesDueUnevenLoadDistribution().HasValue)
                        minCapacity = System.Math.Min(minCapacity, GetRectLocalYiedlingOfBranchesDueUnevenLoadDistribution().Value);
                    if (GetRectShearOfChordSideWalls().HasValue)
                        minCapacity = System.Math.Min(minCapacity, GetRectShearOfChordSideWalls().Value);
                }
            }
            finally
            {
                ConnectionDesignFramework.Design.ReferencesStorage.Enabled = referencesEnabled;
            }
            // A capacity at or below the force tolerance would make the division blow up, so it is
            // reported as full utilisation. Example: axial -120 with minimum capacity 400 gives
            // 0.3, and with minimum capacity 0 gives 1.0.
            if (minCapacity < DesignCodeAISC.ToleranceForForces())
                return 1.0;
            return System.Math.Abs(m_loads.BranchAxial() / minCapacity);
        }

        /// <summary>
        /// Same pattern as GetForceRatio, limited to the branch-to-chord weld capacity for the
        /// chord's shape.
        /// </summary>
        public double GetWeldForceRatio()
        {
            var minCapacity = DesignCodeAISC.MaximumAllowedCapacityForce(m_chord.SectionArea, m_chord.Fyn);
            var referencesEnabled = ConnectionDesignFramework.Design.ReferencesStorage.Enabled;
            try
            {
                ConnectionDesignFramework.Design.ReferencesStorage.Enabled = false;
                if (m_chord.IsRoundSection)
                {
                    if (GetRoundBranchToChordWeldCapacity().HasValue)
                        minCapacity = System.Math.Min(minCapacity, GetRoundBranchToChordWeldCapacity().Value);
                }
                else
                {
                    if (GetRectBranchToChordWeldCapacity().HasValue)
                        minCapacity = System.Math.Min(minCapacity, GetRectBranchToChordWeldCapacity().Value);
                }
            }
            finally
            {
                ConnectionDesignFramework.Design.ReferencesStorage.Enabled = referencesEnabled;
            }
            if (minCapacity < DesignCodeAISC.ToleranceForForces())
                return 1.0;
            return System.Math.Abs(m_loads.BranchAxial() / minCapacity);
        }

        /// <summary>
        /// Width ratio of branch to chord. The branch shape picks the round or rectangular formula,
        /// even though the check set is picked by the chord shape.
        /// </summary>
        private double Beta()
        {
            if (m_branch.IsRoundSection)
                return m_designCode.RoundBeta(m_branch.SectionWidth, m_chord.SectionWidth);
            return m_designCode.Rectangular_T_Y_Beta(m_branch.SectionWidth, m_chord.SectionWidth);
        }

        /// <summary>
        /// Uses the fibre stress on the chord face where the branch lands, combining chord axial
        /// force and moment. A positive stress counts as tension. Any connected face other than Top
        /// or Bottom throws.
        /// </summary>
        private bool IsChordInTension()
        {
            var tfs = m_designCode.ChordTopFibreStress(m_loads.ChordAxial(), m_chord.SectionArea, m_loads.ChordMoment(), m_chord.ElasticSectionModulus);
            var bfs = m_designCode.ChordBottomFibreStress(m_loads.ChordAxial(), m_chord.SectionArea, m_loads.ChordMoment(), m_chord.ElasticSectionModulus);
            switch (m_connectedFace)
            {
                case ChordConnectedFaceLocation.Top:
                    return tfs > 0;
                case ChordConnectedFaceLocation.Bottom:
                    return bfs > 0;
                default:
                    throw new System.ArgumentException();
            }
        }

        /// <summary>
        /// Both direction tests use DesignCodeAISC.ToleranceForForces, so an axial force within
        /// ±tolerance is neither tension nor compression.
        /// </summary>
        private bool IsBranchInTension()
        {
            return MathEx.IsGreaterThan(m_loads.BranchAxial(), DesignCodeAISC.ToleranceForForces());
        }

        private bool IsBranchInCompression()
        {
            return MathEx.IsLessThan(m_loads.BranchAxial(), -DesignCodeAISC.ToleranceForForces());
        }

        /// <summary>
        /// Reads the axial force inside m_designer.ExecuteMethod instead of calling the load
        /// accessor directly.
        /// </summary>
        private bool IsBranchInTensionUnlocked()
        {
            double axial = 0;
            m_designer.ExecuteMethod(() =>
            {
                axial = m_loads.BranchAxial();
            });
            return MathEx.IsGreaterThan(axial, DesignCodeAISC.ToleranceForForces());
        }

        /// <summary>
        /// Scans every load case through ExecuteMethodAt and returns true if any case has
        /// compression beyond DesignTolerances.Force. The applicability report uses this to decide
        /// which limits to list.
        /// </summary>
        private bool ConsiderBranchAxialCompressionlLoad()
        {
            bool hasAxialCompression = false;
            for (int i = 0; i < m_designer.LoadsCursor.Count; i++)
            {
                m_designer.ExecuteMethodAt(() =>
                    {
                        if (m_loads.BranchAxial() < -DesignTolerances.Force)
                        {
                            hasAxialCompression = true;
                        }
                    }, i);
            }
            return hasAxialCompression;
        }

        /// <summary>
        /// Tension counterpart of the scan above. It returns false when there are no load cases.
        /// </summary>
        private bool ConsiderBranchAxialTensionLoad()
        {
            bool hasAxialTension = false;
            for (int i = 0; i < m_designer.LoadsCursor.Count; i++)
            {
                m_designer.ExecuteMethodAt(() =>
                    {
                        if (m_loads.BranchAxial() > DesignTolerances.Force)
                        {
                            hasAxialTension = true;
                        }
                    }, i);
            }
            return hasAxialTension;
        }

        /// <summary>
        /// The round formulas in Gamma are used only when both chord and branch are round.
        /// </summary>
        private bool ChecksForRoundSectionsApply()
        {
            if (m_chord.IsRoundSection)
                return m_branch.IsRoundSection;
            return false;
        }

        /// <summary>
        /// With a flange reinforcing plate, a tension branch (above tolerance) is resisted by the
        /// plate thickness alone. Compression or near-zero force uses the combined reinforced wall.
        /// Round chords are rejected with an exception.
        /// </summary>
        private double GetDesignRectangularChordFlangeWallThickness(double branchAxial)
        {
            if (m_chord.IsRoundSection)
                throw new ArgumentException();
            if (m_reinforcedChord && m_reinforcement.Type == TrussReinforcingPlateType.Flange)
            {
                if (MathEx.IsGreaterThan(branchAxial, DesignCodeAISC.ToleranceForForces()))
                    return m_reinforcement.Thickness;
                return m_designCode.ReinforcedWallThickness(m_chord.Thickness, m_reinforcement.Thickness);
            }
            return m_chord.Thickness;
        }

        /// <summary>
        /// Works with the thickness above: a tension branch on a flange-plated chord uses the
        /// plate's Fy, and every other case uses the chord's Fy.
        /// </summary>
        private double GetDesignRectangularChordFlangeFy(double branchAxial)
        {
            if (m_chord.IsRoundSection)
                throw new ArgumentException();
            if (m_reinforcedChord && m_reinforcement.Type == TrussReinforcingPlateType.Flange)
            {
                if (MathEx.IsGreaterThan(branchAxial, DesignCodeAISC.ToleranceForForces()))
                    return m_reinforcement.Fyn;
                return m_chord.Fyn;
            }
            return m_chord.Fyn;
        }

        /// <summary>
        /// Only a side-type plate thickens the sidewalls. Flange plates leave the sidewall
        /// thickness at the chord wall thickness.
        /// </summary>
        private double GetDesignRectangularChordSideWallThickness()
        {
            if (m_chord.IsRoundSection)
                throw new ArgumentException();
            if (m_reinforcedChord && m_reinforcement.Type == TrussReinforcingPlateType.Side)
                return m_designCode.ReinforcedWallThickness(m_chord.Thickness, m_reinforcement.Thickness);
            return m_chord.Thickness;
        }

        /// <summary>
        /// True only when the branch is wider than the plate by more than the length tolerance. It
        /// reads m_reinforcement, so it must only run when reinforcement has been assigned.
        /// </summary>
        private bool IsBranchWiderThanReinforcingFlangePlate()
        {
            return m_branch.SectionWidth - m_reinforcement.Width > DesignTolerances.Length;
        }

        private IntegerCheckConstrains CheckWeldSize()
        {
            // The weld size is compared as a whole D value against the minimum fillet for the
            // thinner of the chord and branch walls; no upper limit is given.
            return new IntegerCheckConstrains(
                DesignCodeAISC.WeldSizeToWeldD(WeldSize),
                m_designCode.MinimumDofFilletWelds(System.Math.Min(m_chord.Thickness, m_branch.Thickness)),
                null);
        }

        /// <summary>
        /// A chord in tension takes the tension chord-stress factor. Otherwise the factor comes
        /// from the utilisation U of the chord under its axial force and moment.
        /// </summary>
        private double Qf()
        {
            if (IsChordInTension())
                return m_designCode.RoundChordInTensionQf();
            var chordU = m_designCode.ParameterU(m_loads.ChordAxial(), m_chord.Fyn, m_chord.SectionArea, m_loads.ChordMoment(), m_chord.ElasticSectionModulus);
            return m_designCode.RoundChordInCompressionQf(chordU);
        }

        /// <summary>
        /// The rectangular compression factor also depends on Beta, unlike the round one.
        /// </summary>
        private double QfRect()
        {
            if (IsChordInTension())
                return m_designCode.RectangularChordInTensionQf();
            var chordU = m_designCode.ParameterU(m_loads.ChordAxial(), m_chord.Fyn, m_chord.SectionArea, m_loads.ChordMoment(), m_chord.ElasticSectionModulus);
            return m_designCode.RectangularChordInCompressionQf(chordU, Beta());
        }

        /// <summary>
        /// Round-on-round joints use the chord's depth-to-thickness slenderness. Every other
        /// combination uses the rectangular chord width over thickness.
        /// </summary>
        private double Gamma()
        {
            if (ChecksForRoundSectionsApply())
                return m_designCode.Round_ChordSlendernessRatio(m_chord.SectionDepth, m_chord.Thickness);
            return m_designCode.RectangularChord_Gamma(m_chord.SectionWidth, m_chord.Thickness);
        }

        private double Eta()
        {
            return m_designCode.Rect_LoadLengthParameterEta(m_branch.SectionDepth, m_chord.SectionWidth, m_branch.SlopeAngle);
        }

        private double BetaOep()
        {
            return m_designCode.RectangularBetaeop(Beta(), Gamma());
        }

        private double Be()
        {
            return m_designCode.Rect_Be(m_chord.Thickness, m_chord.SectionWidth, m_chord.Fyn, m_branch.Fyn, m_branch.Thickness, m_branch.SectionWidth);
        }

        /// <summary>
        /// Bearing length along the chord from the branch depth and slope, with a missing gap
        /// treated as 0.
        /// </summary>
        private double Lb()
        {
            var g = m_gap ?? 0;
            return m_designCode.RectBearingLength(m_branch.SectionDepth, m_branch.SlopeAngle, g);
        }

        /// <summary>
        /// Returns null when the code's geometric condition for punching shear is not met.
        /// Otherwise it factors the punching strength from chord Fy, wall thickness, branch
        /// diameter and slope.
        /// </summary>
        public double? GetRoundShearYielding()
        {
            if (!m_designCode.Round_ShearYieldingApply(m_branch.SectionDepth, m_chord.SectionDepth, m_chord.Thickness))
                return null;
            var punchingShear = m_designCode.Round_ShearYieldingPunching(m_chord.Fyn, m_chord.Thickness, m_branch.SectionDepth, m_branch.SlopeAngle);
            return m_designCode.FactoredShearYieldingPunchingStrength(punchingShear);
        }

        /// <summary>
        /// Returns null when Beta, Gamma and the chord proportions fall outside the range where
        /// this check applies.
        /// </summary>
        public double? GetRectShearYielding()
        {
            if (!m_designCode.Rect_YT_X_ShearYieldingApplies(Beta(), Gamma(), m_chord.SectionWidth, m_chord.Thickness))
                return null;
            // Punching uses the connected-face design Fy and thickness, so flange plates affect it
            // but side-wall plates do not.
            var punchingShear = m_designCode.Rect_YT_X_ShearYielding(GetDesignRectangularChordFlangeFy(m_loads.BranchAxial()), GetDesignRectangularChordFlangeWallThickness(m_loads.BranchAxial()), m_chord.SectionWidth, Eta(), BetaOep(), m_branch.SlopeAngle);
            return m_designCode.FactoredShearYieldingPunchingStrength(punchingShear);
        }

        /// <summary>
        /// This check has no applicability test, so it always returns a value. X joints use the X
        /// formula without Gamma, and Y/T joints use the formula that includes Gamma.
        /// </summary>
        public double? GetRoundChordPlastification()
        {
            double strength;
            if (m_isXJoint)
                strength = m_designCode.Round_X_ChordPlastification(m_chord.Fyn, m_chord.Thickness, Beta(), Qf(), m_branch.SlopeAngle);
            else
                strength = m_designCode.Round_YT_ChordPlastification(m_chord.Fyn, m_chord.Thickness, Beta(), Gamma(), Qf(), m_branch.SlopeAngle);
            return m_designCode.FactoredChordWallPlastificationStrength(strength);
        }

        /// <summary>
        /// Null when Beta is outside the plastification range. Flange reinforcement enters through
        /// the design Fy and thickness, which depend on the sign of the branch force.
        /// </summary>
        public double? GetRectChordPlastification()
        {
            if (!m_designCode.Rect_YT_X_ChordPlastificationApplies(Beta()))
                return null;
            var strength = m_designCode.Rect_YT_X_ChordPlastification(GetDesignRectangularChordFlangeFy(m_loads.BranchAxial()), GetDesignRectangularChordFlangeWallThickness(m_loads.BranchAxial()), Eta(), Beta(), QfRect(), m_branch.SlopeAngle);
            return m_designCode.FactoredChordWallPlastificationYTXRectStrength(strength);
        }

        /// <summary>
        /// Effective weld length comes from branch diameter, slope and Beta. WeldSize and branch
        /// thickness feed both the nominal and the factored strength.
        /// </summary>
        public double? GetRoundBranchToChordWeldCapacity()
        {
            var effectiveWeldLength = m_designCode.RoundBranchWeldLe(m_branch.SectionDepth, m_branch.SlopeAngle, Beta());
            var strength = m_designCode.WeldStrength(m_weld.Fexx, WeldSize, effectiveWeldLength, m_branch.Thickness, m_weld.Type);
            return m_designCode.FactoredWeldStrength(strength, WeldSize, m_branch.Thickness, m_weld.Type);
        }

        /// <summary>
        /// Two steps: the effective width from Be is worked out first, then combined with branch
        /// depth and slope into the total effective weld length.
        /// </summary>
        public double? GetRectBranchToChordWeldCapacity()
        {
            var effectiveWeldLength1 = m_designCode.Rect_YT_X_BeEffectiveWeld(Beta(), m_branch.SlopeAngle, Be(), m_branch.SectionWidth);
            var effectiveWeldLength = m_designCode.Rect_YT_X_EffectiveWeldLength(m_branch.SectionDepth, m_branch.SlopeAngle, effectiveWeldLength1);
            var strength = m_designCode.WeldStrength(m_weld.Fexx, WeldSize, effectiveWeldLength, m_branch.Thickness, m_weld.Type);
            return m_designCode.FactoredWeldStrength(strength, WeldSize, m_branch.Thickness, m_weld.Type);
        }

        /// <summary>
        /// Uses the chord's own thickness and Fy, not the sidewall design thickness. Example: a
        /// chord wall of 10 gives kcl = 15.
        /// </summary>
        public double? GetRectLocalYieldingOfChordSidewalls()
        {
            if (!m_designCode.Rect_YT_X_LocalYieldingOfChordSidewallsApplies(Beta()))
                return null;
            var kcl = 1.5 * m_chord.Thickness;
            double fysw;
            fysw = m_chord.Fyn;
            var strength = m_designCode.Rect_YT_X_LocalYiedlingOfChordSidewalls(fysw, m_chord.Thickness, kcl, Lb(), m_branch.SlopeAngle);
            return m_designCode.FactoredLocalYielding(strength);
        }

        /// <summary>
        /// Null unless Beta is in range and the branch is in compression beyond tolerance in the
        /// current load case. X joints use the chord width, and Y/T joints use Lb and the chord
        /// depth.
        /// </summary>
        public double? GetRectLocalCripplingOfChordSidewalls()
        {
            if (!m_designCode.Rect_YT_X_LocalCripplingOfChordSidewallsApplies(Beta()))
                return null;
            if (!IsBranchInCompression())
                return null;
            double strength;
            if (m_isXJoint)
                strength = m_designCode.Rect_X_LocalCripplingOfChordSidewalls(m_chord.Thickness, m_chord.SectionWidth, m_chord.E, m_chord.Fyn, QfRect(), m_branch.SlopeAngle);
            else
                strength = m_designCode.Rect_YT_LocalCripplingOfChordSidewalls(m_chord.Thickness, Lb(), m_chord.SectionDepth, m_chord.E, m_chord.Fyn, QfRect(), m_branch.SlopeAngle);

            // When branches load the sidewalls from both sides, or two branches on one side are
            // both in compression, the two-branch factoring replaces the single-branch one.
            if (m_jointCrossWithTwoOppositeBranches || m_twoBranchSameSideCrossCompression)
                return m_designCode.FactoredLocalCripplingTwoBranchEffect(strength);
            return m_designCode.FactoredLocalCrippling(strength);
        }

        /// <summary>
        /// Depends only on branch properties and the effective width Be. It is null when Beta is
        /// outside the range for this check.
        /// </summary>
        public double? GetRectLocalYiedlingOfBranchesDueUnevenLoadDistribution()
        {
            if (!m_designCode.Rect_YT_X_LocalYieldingDueUnevenLoadDistributionApplies(Beta()))
                return null;
            var strength = m_designCode.Rect_YT_X_LocalYieldingDueUnevenLoadDistribution(m_branch.Fyn, m_branch.SectionDepth, Be(), m_branch.Thickness);
            return m_designCode.FactoredRectangularLocalYieldingDueUnevenLoadDistributionStrength(strength);
        }

        /// <summary>
        /// Null for branches at 90 degrees or steeper, and for joints that create no projected gap.
        /// Side reinforcing plates increase the web area and the shear coefficient Cv, while Fy and
        /// E stay those of the chord.
        /// </summary>
        private double? GetRectShearOfChordSideWalls()
        {
            if (m_branch.SlopeAngle >= 90)
                return null;
            if (!m_createsProjectedGap)
                return null;
            var h = m_designCode.Rect_ShearOfChordWallsH(m_chord.SectionDepth, m_chord.Thickness);
            var aw = m_designCode.Rect_ShearOfChordWallsAw(h, GetDesignRectangularChordSideWallThickness());
            var kv = m_designCode.Rect_ShearOfChordWallsKv();
            var cv = m_designCode.Rect_ShearOfChordWallsCv(h, GetDesignRectangularChordSideWallThickness(), kv, m_chord.E, m_chord.Fyn);
            var strength = m_designCode.Rect_ShearOfChordWalls(m_chord.Fyn, aw, cv, m_branch.SlopeAngle);
            return m_designCode.FactoredShearYielding(strength);
        }

        /// <summary>
        /// Returns code 3 when the branch is wider than the flange plate, and null otherwise. The
        /// result is passed directly to AddWarning.
        /// </summary>
        private int? CheckReinforcingPlateWidthAdequacy()
        {
            if (IsBranchWiderThanReinforcingFlangePlate())
                return 3;
            return null;
        }

        /// <summary>
        /// The two load scans check all load cases, so the applicability limits reflect both
        /// tension and compression whenever either occurs in any case.
        /// </summary>
        private void ReportLimitsOfApplicability()
        {
            var limitsReport = new TubularYTXJointApplicabilityLimitsReport(m_designer,
                                                                              m_designCode,
                                                                              m_isXJoint,
                                                                              m_chord,
                                                                              m_branch,
                                                                              ConsiderBranchAxialTensionLoad(),
                                                                              ConsiderBranchAxialCompressionlLoad());
            limitsReport.Report();
        }

        /// <summary>
        /// ReportEnd runs in finally so a failing check still closes the paragraph opened by
        /// ReportBegin.
        /// </summary>
        private void ReportGeometryWelds()
        {
            m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageStrings.LanguageReport.Weld);
            try
            {
                m_designer.ReportCheck(LanguageStrings.LanguageReport.WeldSize, CheckWeldSize, IntDataType.None);
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        /// <summary>
        /// Reinforcement and cross-joint data are not constructor arguments. They default to
        /// unreinforced, no gap and single-branch until the Assign methods are called.
        /// </summary>
        public TubularYTXJointDesignAISC(ConnectionDesigner designer, DesignCodeAISC designCode, TrussSingleBranchLoadsAISC loads, bool isXJoint, bool createsProjectedGap, TubularMemberDesignInfo chord, TubularMemberDesignInfo branch, TubularWeldDesignInfo weld, int location, string branchNumber, ChordConnectedFaceLocation connectedFace)
        {
            m_designer = designer;
            m_designCode = designCode;
            m_loads = loads;
            m_isXJoint = isXJoint;
            m_createsProjectedGap = createsProjectedGap;
            m_branch = branch;
            m_chord = chord;
            m_weld = weld;
            m_branchNumber = branchNumber;
            m_connectedFace = connectedFace;
            m_location = location;
            // WeldSize is derived once here from the weld's D value. Later changes to the public
            // property override it for every weld check.
            WeldSize = DesignCodeAISC.WeldDToWeldSize(m_weld.WeldD);
        }

        /// <summary>
        /// Must be called before any flange or side-wall thickness or Fy lookup for the plate to
        /// count.
        /// </summary>
        public void AssignReinforcementInfo(TubularReinforcementPlateDesignInfo reinforcementInfo)
        {
            m_reinforcedChord = true;
            m_reinforcement = reinforcementInfo;
        }

        /// <summary>
        /// The gap only affects Lb, and the flag only affects local crippling factoring.
        /// </summary>
        public void AssignCrossJointAdditionalInfo(double? gap, bool jointCrossWithTwoOppositeBranches)
        {
            m_gap = gap;
            m_jointCrossWithTwoOppositeBranches = jointCrossWithTwoOppositeBranches;
        }

        public void AssignCrossJointCompressionInfo(bool twoBranchSameSideCrossCompression)
        {
            m_twoBranchSameSideCrossCompression = twoBranchSameSideCrossCompression;
        }

        public void Optimize()
        {
        }

        /// <summary>
        /// Without loads nothing is reported. Otherwise the template receives this object as the
        /// report source and the loads table, and drives the geometry, applicability and capacity
        /// sections through it.
        /// </summary>
        public void Report()
        {
            if (m_loads == null)
                return;
            var designTemplate = new SimpleTrussDesignTemplate(m_designer, this, m_loads.DataTable);
            designTemplate.Report();
        }

        public void CollectNotes()
        {
        }

        /// <summary>
        /// A warning is added only for flange-type plates, which also keeps the plate width check
        /// from running without reinforcement.
        /// </summary>
        public void CollectWarnings()
        {
            if (m_reinforcedChord && m_reinforcement.Type == TrussReinforcingPlateType.Flange)
                m_designer.AddWarning(this, CheckReinforcingPlateWidthAdequacy(), WarningTypes.Design);
        }

        public int Location
        {
            get { return m_location; }
        }

        /// <summary>
        /// The report order follows the force-ratio checks, with the weld check last. Each Report
        /// method adds a line only through ReportCapacity, which decides how to show a null
        /// capacity.
        /// </summary>
        public void ReportCapacities()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageStrings.LanguageReport.Branch);
            try
            {
                if (m_chord.IsRoundSection)
                {
                    ReportRoundShearYielding();
                    ReportRoundChordPlastification();
                    ReportRoundBranchToChordWeldCapacityTension();
                }
                else
                {
                    ReportRectShearYielding();
                    ReportRectChordPlastification();
                    ReportRectLocalYieldingOfChordSidewalls();
                    ReportRectLocalCripplingOfChordSidewalls();
                    ReportRectLocalYiedlingOfBranchesDueUnevenLoadDistribution();
                    ReportRectShearOfChordSideWalls();
                    ReportRectBranchToChordWeldCapacityTension();
                }
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        public void ReportGeometry()
        {
            ReportGeometryWelds();
        }

        public string ConnectionTitle()
        {
            return LanguageStrings.LanguageReport.BranchPosition(m_location) + " - " + m_branchNumber;
        }

        public void ReportApplicability()
        {
            ReportLimitsOfApplicability();
        }

        /// <summary>
        /// Only the weld capacity is passed to weld optimisation, as a report delegate matching the
        /// chord's shape.
        /// </summary>
        public void FillCapacitiesForWeldsOptimization(CapacityInfo capacities)
        {
            if (m_chord.IsRoundSection)
                capacities.AddCapacity(ReportRoundBranchToChordWeldCapacityTension);
            else capacities.AddCapacity(ReportRectBranchToChordWeldCapacityTension);
        }

        /// <summary>
        /// Weld size shared by CheckWeldSize and both weld capacity checks.
        /// </summary>
        public double WeldSize { get; set; }
    }
}
