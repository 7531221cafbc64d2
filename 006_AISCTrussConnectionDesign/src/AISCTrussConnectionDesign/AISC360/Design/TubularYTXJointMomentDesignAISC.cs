/*
 * Computes and reports the moment capacity of a tubular Y, T or X truss joint, for one branch at
 * one location. Round chords run chord plastification and shear yielding checks. Rectangular
 * chords run plastification, sidewall yielding and uneven-load-distribution yielding, plus chord
 * distortion out of plane and separate branch-to-chord weld checks. Each Get method returns a
 * factored capacity, or null when its limit state does not apply. The ratio methods fold these
 * into a governing minimum with references switched off, and the Report methods pass the same Get
 * methods to the designer so the calculations are written into the report. Chord reinforcement, if
 * any, must be assigned before any capacity is computed.
 */
namespace AISCTrussConnectionDesign.AISC360.Design
{
    using global::AISCTrussConnectionDesign.AISC360.DesignCode;
    using ConnectionDesignFramework.Design;
    using ConnectionDesignFramework.Framework;
    using ConnectionDesignFramework.Reports;
    using LanguageStrings;
    using MathExtensions;
    using SteelFrameConnectionElements;
    using SteelTrussConnectionElements;
    using SteelTrussConnectionElements.Design;
    using System;

    /// <summary>
    /// Moment design of a Y, T or X tubular truss joint, one instance for each branch and location.
    /// Round and rectangular chords use different limit state sets, and rectangular chords add
    /// branch-to-chord weld checks.
    /// </summary>
    public class TubularYTXJointMomentDesignAISC : IDesign, ITrussDesignReport
    {
        #region Private Report Methods

        /// <summary>
        /// The Report methods all follow one pattern: the matching Get method and the moment
        /// accessor for its plane go to m_designer.ReportCapacity together with a fixed integer and
        /// m_location. The capacity is therefore computed inside the designer's reporting context
        /// rather than here. In-plane checks pair with BranchInPlaneMoment and out-of-plane checks
        /// with BranchOutOfPlaneMoment.
        /// </summary>
        private RCapacity ReportRoundInPlaneChordPlastification()
        {
            return m_designer.ReportCapacity(GetRoundInPlaneChordPlastification, m_loads.BranchInPlaneMoment, 23, m_location);
        }

        private RCapacity ReportRoundInPlaneShearYielding()
        {
            return m_designer.ReportCapacity(GetRoundInPlaneShearYielding, m_loads.BranchInPlaneMoment, 24, m_location);
        }

        private RCapacity ReportRoundOutOfPlaneChordPlastification()
        {
            return m_designer.ReportCapacity(GetRoundOutOfPlaneChordPlastification, m_loads.BranchOutOfPlaneMoment, 25, m_location);
        }

        private RCapacity ReportRoundOutOfPlaneShearYielding()
        {
            return m_designer.ReportCapacity(GetRoundOutOfPlaneShearYielding, m_loads.BranchOutOfPlaneMoment, 26, m_location);
        }

        private RCapacity ReportRectInPlaneChordPlastification()
        {
            return m_designer.ReportCapacity(GetRectInPlaneChordPlastification, m_loads.BranchInPlaneMoment, 27,
                m_location);
        }

        private RCapacity ReportRectInPlaneSidewallLocalYielding()
        {
            return m_designer.ReportCapacity(GetRectInPlaneSidewallLocalYielding, m_loads.BranchInPlaneMoment, 28,
                m_location);
        }

        private RCapacity ReportRectInPlaneLocalYieldingDueUnevenLoadDistribution()
        {
            return m_designer.ReportCapacity(GetRectInPlaneLocalYieldingDueUnevenLoadDistribution,
                m_loads.BranchInPlaneMoment, 29, m_location);
        }

        private RCapacity ReportRectOutOfPlaneChordPlastification()
        {
            return m_designer.ReportCapacity(GetRectOutOfPlaneChordPlastification,
                m_loads.BranchOutOfPlaneMoment, 30, m_location);
        }

        private RCapacity ReportRectOutOfPlaneSidewallLocalYielding()
        {
            return m_designer.ReportCapacity(GetRectOutOfPlaneSidewallLocalYielding,
                m_loads.BranchOutOfPlaneMoment, 31, m_location);
        }

        private RCapacity ReportRectOutOfPlaneLocalYieldingDueUnevenLoadDistribution()
        {
            return m_designer.ReportCapacity(GetRectOutOfPlaneLocalYieldingDueUnevenLoadDistribution,
                m_loads.BranchOutOfPlaneMoment, 32, m_location);
        }

        private RCapacity ReportRectOutOfPlaneChordDistortionalFailure()
        {
            return m_designer.ReportCapacity(GetRectOutOfPlaneChordDistortionalFailure,
                m_loads.BranchOutOfPlaneMoment, 33, m_location);
        }

        /// <summary>
        /// Weld report methods are also handed to CapacityInfo in
        /// FillCapacitiesForWeldsOptimization, so they can be called repeatedly while WeldSize
        /// changes.
        /// </summary>
        private RCapacity ReportRectInPlaneBranchToChordWeldCapacity()
        {
            return m_designer.ReportCapacity(GetRectInPlaneBranchToChordWeldCapacity,
                m_loads.BranchInPlaneMoment, 34, m_location);
        }

        private RCapacity ReportRectOutOfPlaneBranchToChordWeldCapacity()
        {
            return m_designer.ReportCapacity(GetRectOutOfPlaneBranchToChordWeldCapacity,
                m_loads.BranchOutOfPlaneMoment, 35, m_location);
        }

        /// <summary>
        /// Governing in-plane ratio. The starting capacity comes from the chord's elastic section
        /// modulus and Fyn, so it caps the result even when every limit state returns null. For a
        /// rectangular chord the weld check is left out here and has its own ratio method.
        /// </summary>
        public double GetInPlaneMomentRatio()
        {
            double maximumCapacity = DesignCodeAISC.MaximumAllowedCapacityMoment(m_chord.ElasticSectionModulus,
                m_chord.Fyn);
            // ReferencesStorage is global state. It is switched off while the Get methods run and
            // restored in finally, so the previous value comes back even if a check throws.
            bool tmpEnabled = ReferencesStorage.Enabled;
            try
            {
                ReferencesStorage.Enabled = false;
                if (m_chord.IsRoundSection)
                {
                    {
                        double? capValue = GetRoundInPlaneChordPlastification();
                        // A null capacity means the limit state does not apply to this geometry,
                        // so it is skipped instead of counting as zero.
                        if (capValue.HasValue)
                            maximumCapacity = Math.Min(maximumCapacity, capValue.Value);
                    }
                    {
                        double? capValue = GetRoundInPlaneShearYielding();
                        if (capValue.HasValue)
                            maximumCapacity = Math.Min(maximumCapacity, capValue.Value);
                    }
                }
                else
                {
                    {
                        double? capValue = GetRectInPlaneChordPlastification();
                        if (capValue.HasValue)
                            maximumCapacity = Math.Min(maximumCapacity, capValue.Value);
                    }
                    {
                        double? capValue = GetRectInPlaneSidewallLocalYielding();
                        if (capValue.HasValue)
                            maximumCapacity = Math.Min(maximumCapacity, capValue.Value);
                    }
                    {
                        double? capValue = GetRectInPlaneLocalYieldingDueUnevenLoadDistribution();
                        if (capValue.HasValue)
                            maximumCapacity = Math.Min(maximumCapacity, capValue.Value);
                    }
                }
            }
            finally
            {
                ReferencesStorage.Enabled = tmpEnabled;
            }
            // A capacity below the force tolerance is reported as a full ratio of 1.0, which
            // avoids dividing by zero or a near-zero value.
            if (maximumCapacity < DesignCodeAISC.ToleranceForForces())
            {
                return 1.0;
            }
            // Sign is dropped, so hogging and sagging moments are treated alike. Example: a
            // capacity of 100 with a moment of -40 gives 0.4.
            return Math.Abs(m_loads.BranchInPlaneMoment() / maximumCapacity);
        }

        /// <summary>
        /// Same scheme as the in-plane ratio. For a rectangular chord it also includes chord
        /// distortional failure, which has no in-plane counterpart.
        /// </summary>
        public double GetOutOfPlaneMomentRatio()
        {
            double maximumCapacity = DesignCodeAISC.MaximumAllowedCapacityMoment(m_chord.ElasticSectionModulus,
                m_chord.Fyn);
            bool tmpEnabled = ReferencesStorage.Enabled;
            try
            {
                ReferencesStorage.Enabled = false;
                if (m_chord.IsRoundSection)
                {
                    {
                        double? capValue = GetRoundOutOfPlaneChordPlastification();
                        if (capValue.HasValue)
                            maximumCapacity = Math.Min(maximumCapacity, capValue.Value);
                    }
                    {
                        double? capValue = GetRoundOutOfPlaneShearYielding();
                        if (capValue.HasValue)
                            maximumCapacity = Math.Min(maximumCapacity, capValue.Value);
                    }
                }
                else
                {
                    {
                        double? capValue = GetRectOutOfPlaneChordPlastification();
                        if (capValue.HasValue)
                            maximumCapacity = Math.Min(maximumCapacity, capValue.Value);
                    }
                    {
                        double? capValue = GetRectOutOfPlaneSidewallLocalYielding();
                        if (capValue.HasValue)
                            maximumCapacity = Math.Min(maximumCapacity, capValue.Value);
                    }
                    {
                        double? capValue = GetRectOutOfPlaneLocalYieldingDueUnevenLoadDistribution();
                        if (capValue.HasValue)
                            maximumCapacity = Math.Min(maximumCapacity, capValue.Value);
                    }
                    {
                        double? capValue = GetRectOutOfPlaneChordDistortionalFailure();
                        if (capValue.HasValue)
                            maximumCapacity = Math.Min(maximumCapacity, capValue.Value);
                    }
                }
            }
            finally
            {
                ReferencesStorage.Enabled = tmpEnabled;
            }
            if (maximumCapacity < DesignCodeAISC.ToleranceForForces())
            {
                return 1.0;
            }
            return Math.Abs(m_loads.BranchOutOfPlaneMoment() / maximumCapacity);
        }

        /// <summary>
        /// The weld ratio starts from the chord's plastic modulus PlasticSectionModulusZx rather
        /// than the elastic modulus used by the other ratios. The weld capacity never returns null,
        /// so in practice the smaller of the two values governs.
        /// </summary>
        public double GetRectBranchWeldMomentRatioInPlane()
        {
            double maximumCapacity = DesignCodeAISC.MaximumAllowedCapacityMoment(m_chord.PlasticSectionModulusZx,
                m_chord.Fyn);
            bool tmpEnabled = ReferencesStorage.Enabled;
            try
            {
                ReferencesStorage.Enabled = false;
                {
                    double? capValue = GetRectInPlaneBranchToChordWeldCapacity();
                    if (capValue.HasValue)
                        maximumCapacity = Math.Min(maximumCapacity, capValue.Value);
                }
            }
            finally
            {
                ReferencesStorage.Enabled = tmpEnabled;
            }
            if (maximumCapacity < DesignCodeAISC.ToleranceForForces())
            {
                return 1.0;
            }
            return Math.Abs(m_loads.BranchInPlaneMoment() / maximumCapacity);
        }

        /// <summary>
        /// Out-of-plane weld ratio. It still starts from PlasticSectionModulusZx, the same upper
        /// bound as the in-plane weld ratio.
        /// </summary>
        public double GetRectBranchWeldMomentRatioOutOfPlane()
        {
            double maximumCapacity = DesignCodeAISC.MaximumAllowedCapacityMoment(m_chord.PlasticSectionModulusZx,
                m_chord.Fyn);
            bool tmpEnabled = ReferencesStorage.Enabled;
            try
            {
                ReferencesStorage.Enabled = false;
                {
                    double? capValue = GetRectOutOfPlaneBranchToChordWeldCapacity();
                    if (capValue.HasValue)
                        maximumCapacity = Math.Min(maximumCapacity, capValue.Value);
                }
            }
            finally
            {
                ReferencesStorage.Enabled = tmpEnabled;
            }
            if (maximumCapacity < DesignCodeAISC.ToleranceForForces())
            {
                return 1.0;
            }
            return Math.Abs(m_loads.BranchOutOfPlaneMoment() / maximumCapacity);
        }

        #endregion

        #region Private Calculation Methods

        /// <summary>
        /// The branch shape, not the chord shape, selects the beta formula. Both variants take the
        /// branch and chord SectionWidth.
        /// </summary>
        private double Beta()
        {
            if (m_branch.IsRoundSection)
            {
                return m_designCode.RoundBeta(m_branch.SectionWidth, m_chord.SectionWidth);
            }
            return m_designCode.Rectangular_T_Y_Beta(m_branch.SectionWidth, m_chord.SectionWidth);
        }

        /// <summary>
        /// Fibre stresses come from chord axial, area, moment and elastic modulus, and only the
        /// stress on the face the branch lands on matters. A positive stress counts as tension, and
        /// exactly zero counts as compression. Any face value other than Top or Bottom throws.
        /// </summary>
        private bool IsChordInTension()
        {
            double paf = m_loads.ChordAxial();
            double topFibreStress = m_designCode.ChordTopFibreStress(paf, m_chord.SectionArea, m_loads.ChordMoment(),
                m_chord.ElasticSectionModulus);
            double bottomFibreStress = m_designCode.ChordBottomFibreStress(paf, m_chord.SectionArea,
                m_loads.ChordMoment(), m_chord.ElasticSectionModulus);
            switch (m_connectedFace)
            {
                case ChordConnectedFaceLocation.Top:
                    return topFibreStress > 0;
                case ChordConnectedFaceLocation.Bottom:
                    return bottomFibreStress > 0;
                default:
                    throw new ArgumentException();
            }
        }

        /// <summary>
        /// Tension and compression are tested against a tolerance band. An axial force within plus
        /// or minus the tolerance makes both methods false.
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
        /// Unlike IsBranchInTension, the axial force is read through m_designer.ExecuteMethod. paf
        /// starts at zero and is assigned only by the lambda. The result feeds the applicability
        /// report.
        /// </summary>
        private bool IsBranchInTensionUnlocked()
        {
            double paf = 0;
            m_designer.ExecuteMethod(() => paf = m_loads.BranchAxial());
            return MathEx.IsGreaterThan(paf, DesignCodeAISC.ToleranceForForces());
        }

        /// <summary>
        /// True only when chord and branch are both round. Gamma uses this, so a round chord with a
        /// rectangular branch still runs the round checks but takes the rectangular gamma.
        /// </summary>
        private bool ChecksForRoundSectionsApply()
        {
            if (!m_chord.IsRoundSection)
            {
                return false;
            }
            return m_branch.IsRoundSection;
        }

        /// <summary>
        /// Only valid for rectangular chords; a round chord throws. Only side-wall reinforcement is
        /// excluded here: without reinforcement or with another plate type, the plain chord
        /// thickness is returned.
        /// </summary>
        private double GetDesignRectangularChordFlangeWallThickness(double branchAxial)
        {
            if (m_chord.IsRoundSection)
            {
                throw new ArgumentException();
            }
            if (m_reinforcedChord && m_reinforcement.Type == TrussReinforcingPlateType.Flange)
            {
                // With a CFT plate and a branch in tension or with an axial force inside the
                // tolerance, only the plate thickness is used. With branch compression beyond the
                // tolerance, the combined reinforced thickness is used.
                if (!MathEx.IsLessThan(branchAxial, -DesignCodeAISC.ToleranceForForces()))
                {
                    return m_reinforcement.Thickness;
                }
                return m_designCode.ReinforcedWallThickness(m_chord.Thickness, m_reinforcement.Thickness);
            }
            return m_chord.Thickness;
        }

        /// <summary>
        /// With flange reinforcement, the plate Fyn is used only when branch tension exceeds the
        /// tolerance. An axial force of 0 therefore gets the plate thickness from the thickness
        /// method but the chord Fyn from this one.
        /// </summary>
        private double GetDesignRectangularChordFlangeFy(double branchAxial)
        {
            if (m_chord.IsRoundSection)
            {
                throw new ArgumentException();
            }
            if (m_reinforcedChord && m_reinforcement.Type == TrussReinforcingPlateType.Flange)
            {
                if (MathEx.IsGreaterThan(branchAxial, DesignCodeAISC.ToleranceForForces()))
                {
                    return m_reinforcement.Fyn;
                }
                return m_chord.Fyn;
            }
            return m_chord.Fyn;
        }

        private double GetDesignRectangularChordSideWallThickness()
        {
            if (m_chord.IsRoundSection)
            {
                throw new ArgumentException();
            }
            if (m_reinforcedChord && m_reinforcement.Type == TrussReinforcingPlateType.Side)
            {
                return m_designCode.ReinforcedWallThickness(m_chord.Thickness, m_reinforcement.Thickness);
            }
            return m_chord.Thickness;
        }

        /// <summary>
        /// Chord stress factor for round chords. A chord in tension at the connected face gets the
        /// design code's tension value. Otherwise a utilisation U is built from chord axial, Fyn,
        /// area, moment and elastic modulus.
        /// </summary>
        private double Qf()
        {
            if (IsChordInTension())
            {
                return m_designCode.RoundChordInTensionQf();
            }
            double parameterU = m_designCode.ParameterU(m_loads.ChordAxial(), m_chord.Fyn, m_chord.SectionArea,
                m_loads.ChordMoment(), m_chord.ElasticSectionModulus);
            return m_designCode.RoundChordInCompressionQf(parameterU);
        }

        /// <summary>
        /// Rectangular counterpart of Qf. The compression branch also depends on Beta, so branch
        /// shape affects this value.
        /// </summary>
        private double QfRect()
        {
            if (IsChordInTension())
            {
                return m_designCode.RectangularChordInTensionQf();
            }
            double parameterU = m_designCode.ParameterU(m_loads.ChordAxial(), m_chord.Fyn, m_chord.SectionArea,
                m_loads.ChordMoment(), m_chord.ElasticSectionModulus);
            return m_designCode.RectangularChordInCompressionQf(parameterU, Beta());
        }

        /// <summary>
        /// Round joints use the chord's depth-to-thickness slenderness. Otherwise the chord width
        /// and thickness go to the rectangular gamma.
        /// </summary>
        private double Gamma()
        {
            if (ChecksForRoundSectionsApply())
            {
                return m_designCode.Round_ChordSlendernessRatio(m_chord.SectionDepth, m_chord.Thickness);
            }
            return m_designCode.RectangularChord_Gamma(m_chord.SectionWidth, m_chord.Thickness);
        }

        /// <summary>
        /// Uses the branch depth over the chord width, adjusted by the branch slope angle.
        /// </summary>
        private double Eta()
        {
            return m_designCode.Rect_LoadLengthParameterEta(m_branch.SectionDepth, m_chord.SectionWidth,
                m_branch.SlopeAngle);
        }

        private double BetaOep()
        {
            return m_designCode.RectangularBetaeop(Beta(), Gamma());
        }

        /// <summary>
        /// Effective width from chord and branch thickness, width and Fyn. Both the
        /// uneven-load-distribution checks and the weld effective width reuse it.
        /// </summary>
        private double Be()
        {
            return m_designCode.Rect_Be(m_chord.Thickness, m_chord.SectionWidth, m_chord.Fyn, m_branch.Fyn,
                m_branch.Thickness, m_branch.SectionWidth);
        }

        private double Lb()
        {
            return m_designCode.RectBearingLength(m_branch.SectionDepth, m_branch.SlopeAngle, 0);
        }

        /// <summary>
        /// Nominal weld stress taken only from the weld's Fexx.
        /// </summary>
        private double GetWeldFnw()
        {
            return m_designCode.YTX_MomentWeldFnw(m_weld.Fexx);
        }

        /// <summary>
        /// Approximate equality against the single angle the design code allows. Every rectangular
        /// moment limit state except the welds returns null for any other slope.
        /// </summary>
        private bool IsRectangularBranchPerpendicularToChord()
        {
            return MathEx.IsApproximatelyEqual(m_branch.SlopeAngle, m_designCode.MomentRectangularTConnectionAllowedBranchAngle());
        }

        #endregion

        #region Design Checks

        private IntegerCheckConstrains CheckWeldSize()
        {
            // The weld size must be at least the minimum fillet size set by the thinner of the
            // chord and branch walls. No upper limit is given.
            return new IntegerCheckConstrains(
                DesignCodeAISC.WeldSizeToWeldD(WeldSize),
                m_designCode.MinimumDofFilletWelds(Math.Min(m_chord.Thickness, m_branch.Thickness)),
                null);
        }

        #endregion

        #region RoundInPlane

        /// <summary>
        /// Always returns a value. Unlike the out-of-plane version it also takes Gamma. The
        /// unfactored capacity is passed through the design code's plastification factor.
        /// </summary>
        public double? GetRoundInPlaneChordPlastification()
        {
            double capacity = m_designCode.Round_YT_X_MomentInPlaneChordPlastification(m_chord.Fyn, m_chord.Thickness,
                Gamma(), Beta(), m_branch.SectionWidth, Qf(), m_branch.SlopeAngle);
            return m_designCode.FactoredChordWallPlastificationMomentStrength(capacity);
        }

        /// <summary>
        /// Applicability depends on branch depth, chord depth and chord thickness. When it fails
        /// the check returns null and the ratio ignores it.
        /// </summary>
        public double? GetRoundInPlaneShearYielding()
        {
            if (!m_designCode.Round_ShearYieldingApply(m_branch.SectionDepth, m_chord.SectionDepth, m_chord.Thickness))
            {
                return null;
            }
            double capacity = m_designCode.Round_YT_X_MomentInPlaneShearYielding(m_chord.Fyn, m_chord.Thickness,
                m_branch.SectionWidth, m_branch.SlopeAngle);
            return m_designCode.FactoredShearYieldingPunchingMomentStrength(capacity);
        }

        #endregion

        #region RoundOutOfPlane

        public double? GetRoundOutOfPlaneChordPlastification()
        {
            double capacity = m_designCode.Round_YT_X_MomentOutOfPlaneChordPlastification(m_chord.Fyn,
                m_chord.Thickness, Beta(), m_branch.SectionWidth, Qf(), m_branch.SlopeAngle);
            return m_designCode.FactoredChordWallPlastificationMomentStrength(capacity);
        }

        /// <summary>
        /// Same applicability gate as the in-plane shear check. Only the capacity formula differs.
        /// </summary>
        public double? GetRoundOutOfPlaneShearYielding()
        {
            if (
                !m_designCode.Round_ShearYieldingApply(m_branch.SectionDepth, m_chord.SectionDepth,
                    m_chord.Thickness))
            {
                return null;
            }
            double capacity = m_designCode.Round_YT_X_MomentOutOfPlaneShearYielding(m_chord.Fyn,
                m_chord.Thickness, m_branch.SectionWidth, m_branch.SlopeAngle);
            return m_designCode.FactoredShearYieldingPunchingMomentStrength(capacity);
        }

        #endregion

        #region RectInPlane

        /// <summary>
        /// Two gates, perpendicular branch and a Beta range, both return null. Fy and wall
        /// thickness follow the branch axial force, so flange reinforcement can change the result
        /// with the load sign. The out-of-plane version uses the bare chord values instead.
        /// </summary>
        public double? GetRectInPlaneChordPlastification()
        {
            if (!IsRectangularBranchPerpendicularToChord())
            {
                return null;
            }
            if (!m_designCode.Rect_YT_X_MomentChordWallPlastificationApplies(Beta()))
            {
                return null;
            }
            double capacity = m_designCode.Rect_YT_X_MomentInPlaneChordplastification(
                GetDesignRectangularChordFlangeFy(m_loads.BranchAxial()),
                GetDesignRectangularChordFlangeWallThickness(m_loads.BranchAxial()),
                m_branch.SectionDepth, Eta(), Beta(), QfRect());
            return m_designCode.FactoredRectChordWallPlastificationMomentStrength(capacity);
        }

        /// <summary>
        /// Sidewall yielding uses the unreinforced chord Fyn and thickness with the branch depth.
        /// Its applicability is checked against its own Beta range.
        /// </summary>
        public double? GetRectInPlaneSidewallLocalYielding()
        {
            if (!IsRectangularBranchPerpendicularToChord())
            {
                return null;
            }
            if (!m_designCode.Rect_YT_X_MomentSidewallLocalYieldingApplies(Beta()))
            {
                return null;
            }
            double capacity = m_designCode.Rect_YT_X_MomentInPlaneSidewallLocalYiedling(
                m_chord.Fyn,
                m_chord.Thickness,
                m_branch.SectionDepth);
            return m_designCode.FactoredRectSidewallLocalYieldingMomentStrength(capacity);
        }

        /// <summary>
        /// The local variable holds the branch's plastic modulus PlasticSectionModulusZx. The
        /// out-of-plane version uses PlasticSectionModulusZy and does not pass the branch depth.
        /// </summary>
        public double? GetRectInPlaneLocalYieldingDueUnevenLoadDistribution()
        {
            if (!IsRectangularBranchPerpendicularToChord())
            {
                return null;
            }
            if (!m_designCode.Rect_YT_X_MomentLocalYiedlingDueUnevenLoadDistributionApplies(Beta()))
            {
                return null;
            }
            double interactionCoefficient = m_branch.PlasticSectionModulusZx;
            double capacity =
                m_designCode.Rect_YT_MomentInPlaneBranchLocalYielding(m_branch.Fyn,
                    interactionCoefficient, Be(),
                    m_branch.SectionWidth, m_branch.SectionDepth, m_branch.Thickness);
            return m_designCode.FactoredRectLocalYieldingDueUnevenLoadDistributionMomentStrength(capacity);
        }

        #endregion

        #region RectOutOfPlane

        public double? GetRectOutOfPlaneChordPlastification()
        {
            if (!IsRectangularBranchPerpendicularToChord())
            {
                return null;
            }
            if (!m_designCode.Rect_YT_X_MomentChordWallPlastificationApplies(Beta()))
            {
                return null;
            }
            double capacity = m_designCode.Rect_YT_X_MomentOutOfPlaneChordplastification(m_chord.Fyn,
                m_chord.Thickness, m_branch.SectionDepth, Beta(), m_chord.SectionWidth,
                m_branch.SectionWidth, QfRect());
            return m_designCode.FactoredRectChordWallPlastificationMomentStrength(capacity);
        }

        /// <summary>
        /// Out of plane it adds the chord width to the inputs used by the in-plane sidewall check.
        /// </summary>
        public double? GetRectOutOfPlaneSidewallLocalYielding()
        {
            if (!IsRectangularBranchPerpendicularToChord())
            {
                return null;
            }
            if (!m_designCode.Rect_YT_X_MomentSidewallLocalYieldingApplies(Beta()))
            {
                return null;
            }
            double capacity = m_designCode.Rect_YT_X_MomentOutOfPlaneSidewallLocalYiedling(
                m_chord.Fyn,
                m_chord.Thickness,
                m_chord.SectionWidth,
                m_branch.SectionDepth);
            return m_designCode.FactoredRectSidewallLocalYieldingMomentStrength(capacity);
        }

        public double? GetRectOutOfPlaneLocalYieldingDueUnevenLoadDistribution()
        {
            if (!IsRectangularBranchPerpendicularToChord())
            {
                return null;
            }
            if (!m_designCode.Rect_YT_X_MomentLocalYiedlingDueUnevenLoadDistributionApplies(Beta()))
            {
                return null;
            }
            double interactionCoefficient = m_branch.PlasticSectionModulusZy;
            double capacity =
                m_designCode.Rect_YT_MomentOutOfPlaneBranchLocalYielding(m_branch.Fyn,
                    interactionCoefficient, Be(),
                    m_branch.SectionWidth, m_branch.Thickness);
            return m_designCode.FactoredRectLocalYieldingDueUnevenLoadDistributionMomentStrength(capacity);
        }

        /// <summary>
        /// Only the perpendicular-branch gate applies here, with no Beta range. For a perpendicular
        /// rectangular branch this check always returns a value.
        /// </summary>
        public double? GetRectOutOfPlaneChordDistortionalFailure()
        {
            if (!IsRectangularBranchPerpendicularToChord())
            {
                return null;
            }
            double capacity = m_designCode.Rect_YT_X_MomentChordDistortionalFailure(m_chord.Fyn,
                m_chord.Thickness,
                m_branch.SectionDepth,
                m_chord.SectionWidth,
                m_chord.SectionDepth);
            return m_designCode.FactoredChordDistortionalFailureMomentStrength(capacity);
        }

        #endregion

        #region Weld Strength

        /// <summary>
        /// The effective weld width is built from Beta, slope, Be and branch width, then turned
        /// into an effective elastic section modulus for the weld group. The strength uses the
        /// current WeldSize, so changing that property changes the result. No separate factoring
        /// call or null gate follows, unlike the chord checks.
        /// </summary>
        public double? GetRectInPlaneBranchToChordWeldCapacity()
        {
            double be = m_designCode.Rect_YT_X_BeEffectiveWeld(Beta(), m_branch.SlopeAngle, Be(), m_branch.SectionWidth);
            double q = m_designCode.Rect_YT_X_WeldInPlaneEffectiveElasticSectionModulus(WeldSize, m_branch.SectionDepth, m_branch.SlopeAngle, be, m_branch.Thickness, m_weld.Type);
            double capacity = m_designCode.YTX_MomentInPlaneWeldStrength(GetWeldFnw(), q, WeldSize, m_branch.Thickness, m_weld.Type);
            return capacity;
        }

        /// <summary>
        /// Same chain as the in-plane weld, but the section modulus also takes the branch width for
        /// bending about the other axis.
        /// </summary>
        public double? GetRectOutOfPlaneBranchToChordWeldCapacity()
        {
            double be = m_designCode.Rect_YT_X_BeEffectiveWeld(Beta(), m_branch.SlopeAngle, Be(), m_branch.SectionWidth);
            double q = m_designCode.Rect_YT_X_WeldOutOfPlaneEffectiveElasticSectionModulus(WeldSize, m_branch.SectionDepth, m_branch.SlopeAngle, m_branch.SectionWidth, be, 
                m_branch.Thickness, m_weld.Type);
            double capacity = m_designCode.YTX_MomentOutOfPlaneWeldStrength(GetWeldFnw(), q, WeldSize, m_branch.Thickness, m_weld.Type);
            return capacity;
        }

        #endregion

        #region Private Properties

        /// <summary>
        /// Designer context shared by every report call and by IsBranchInTensionUnlocked.
        /// </summary>
        private readonly ConnectionDesigner m_designer;

        private readonly DesignCodeAISC m_designCode;

        /// <summary>
        /// Supplies every force and moment through accessor methods. Report treats a null value as
        /// having nothing to report, but the capacity methods dereference it directly.
        /// </summary>
        private readonly Loads.YTXMomentJointLoadsAISC m_loads;

        /// <summary>
        /// Serves both as the location argument of every ReportCapacity call and as the position in
        /// ConnectionTitle.
        /// </summary>
        private readonly int m_location;

        private readonly TubularMemberDesignInfo m_chord;

        private readonly TubularMemberDesignInfo m_branch;
        
        private readonly TubularWeldDesignInfo m_weld;

        /// <summary>
        /// Only forwarded to the applicability limits report.
        /// </summary>
        private readonly bool m_isXJoint;

        /// <summary>
        /// Not readonly because AssignReinforcementInfo sets it after construction. While false,
        /// the &amp;&amp; in the thickness and Fy helpers keeps m_reinforcement from being read.
        /// </summary>
        private bool m_reinforcedChord;

        private readonly string m_branchNumber;

        /// <summary>
        /// Chooses which fibre stress IsChordInTension inspects, and so drives Qf and QfRect.
        /// </summary>
        private readonly ChordConnectedFaceLocation m_connectedFace;

        private TubularReinforcementPlateDesignInfo m_reinforcement;

        #endregion

        #region Public methods

        /// <summary>
        /// Stores the inputs as given and derives WeldSize from the weld's WeldD. From then on the
        /// weld checks read WeldSize, not m_weld.WeldD.
        /// </summary>
        public TubularYTXJointMomentDesignAISC(
            ConnectionDesigner designer,
            DesignCodeAISC designCode,
            Loads.YTXMomentJointLoadsAISC loads,
            bool isXJoint,
            TubularMemberDesignInfo chord,
            TubularMemberDesignInfo branch,
            TubularWeldDesignInfo weld,
            int location,
            string branchNumber,
            ChordConnectedFaceLocation connectedFace)
        {
            m_designer = designer;
            m_designCode = designCode;
            m_loads = loads;
            m_isXJoint = isXJoint;
            m_branch = branch;
            m_chord = chord;
            m_weld = weld;
            m_location = location;
            m_branchNumber = branchNumber;
            m_connectedFace = connectedFace;
            WeldSize = DesignCodeAISC.WeldDToWeldSize(m_weld.WeldD);
        }

        /// <summary>
        /// Turns on reinforcement for all later calculations. Flange plates affect only the flange
        /// thickness and Fy helpers, and there is no way to remove the reinforcement once set.
        /// </summary>
        public void AssignReinforcementInfo(TubularReinforcementPlateDesignInfo reinforcementInfo)
        {
            m_reinforcedChord = true;
            m_reinforcement = reinforcementInfo;
        }

        public void Optimize()
        {
        }

        /// <summary>
        /// Does nothing when there are no loads. Otherwise a template is built over this object and
        /// the loads' data table.
        /// </summary>
        public void Report()
        {
            if (m_loads == null)
            {
                return;
            }
            new SimpleTrussDesignTemplate(m_designer, this, m_loads.DataTable).Report();
        }

        public void CollectNotes()
        {
        }

        public void CollectWarnings()
        {
        }

        public int Location => m_location;

        /// <summary>
        /// Writes an in-plane paragraph and then an out-of-plane paragraph. Each ReportBegin is
        /// paired with ReportEnd in finally, so a failing check still closes its paragraph. Chord
        /// shape alone picks the list, and only rectangular chords include the weld checks.
        /// </summary>
        public void ReportCapacities()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.InPlane);
            try
            {
                if (m_chord.IsRoundSection)
                {
                    ReportRoundInPlaneChordPlastification();
                    ReportRoundInPlaneShearYielding();
                }
                else
                {
                    ReportRectInPlaneChordPlastification();
                    ReportRectInPlaneSidewallLocalYielding();
                    ReportRectInPlaneLocalYieldingDueUnevenLoadDistribution();
                    ReportRectInPlaneBranchToChordWeldCapacity();
                }
            }
            finally
            {
                m_designer.ReportEnd();
            }
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.OutOfPlane);
            try
            {
                if (m_chord.IsRoundSection)
                {
                    ReportRoundOutOfPlaneChordPlastification();
                    ReportRoundOutOfPlaneShearYielding();
                }
                else
                {
                    ReportRectOutOfPlaneChordPlastification();
                    ReportRectOutOfPlaneSidewallLocalYielding();
                    ReportRectOutOfPlaneLocalYieldingDueUnevenLoadDistribution();
                    ReportRectOutOfPlaneChordDistortionalFailure();
                    ReportRectOutOfPlaneBranchToChordWeldCapacity();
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

        /// <summary>
        /// Example: position text for m_location, then " - ", then the branch number string.
        /// </summary>
        public string ConnectionTitle()
        {
            return LanguageReport.BranchPosition(m_location) + " - " + m_branchNumber;
        }

        public void ReportApplicability()
        {
            ReportLimitsOfApplicability();
        }

        /// <summary>
        /// Round chords add nothing, so weld optimisation has no capacities to drive for them.
        /// Rectangular chords register both weld report delegates.
        /// </summary>
        public void FillCapacitiesForWeldsOptimization(CapacityInfo capacities)
        {
            if (!m_chord.IsRoundSection)
            {
                capacities.AddCapacity(ReportRectInPlaneBranchToChordWeldCapacity);
                capacities.AddCapacity(ReportRectOutOfPlaneBranchToChordWeldCapacity);
            }
        }

        #endregion

        #region Private Reports

        /// <summary>
        /// Branch tension is read here through the unlocked variant, inside the designer's
        /// execution wrapper.
        /// </summary>
        private void ReportLimitsOfApplicability()
        {
            TubularYTXJointMomentApplicabilityLimitsReport report = new TubularYTXJointMomentApplicabilityLimitsReport(
                m_designer, m_designCode, m_isXJoint, m_chord, m_branch, IsBranchInTensionUnlocked());
            report.Report();
        }

        /// <summary>
        /// Reports the single weld size check inside its own geometry paragraph. ReportEnd runs in
        /// finally, as in ReportCapacities.
        /// </summary>
        private void ReportGeometryWelds()
        {
            m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageReport.Weld);
            try
            {
                m_designer.ReportCheck(
                    LanguageReport.WeldSize, CheckWeldSize, 
                    IntDataType.WeldD);
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        /// <summary>
        /// Public and settable so weld optimisation can change it. Every weld capacity and
        /// CheckWeldSize reads it on each call.
        /// </summary>
        public double WeldSize { get; set; }

        #endregion
    }
}
