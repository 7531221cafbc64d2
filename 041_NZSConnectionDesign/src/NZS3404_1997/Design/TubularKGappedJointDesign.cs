using MathExtensions;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Reports;
using NZSConnectionDesign.Loads;
using NZSConnectionDesign.LanguageStrings;
using NZSConnectionDesign.NZS3404_1997.DesignCode;
using NZSConnectionDesign.NZS3404_1997.Design.TubularChordBranches;
using SteelFrameConnectionElements;
using SteelTrussConnectionElements.Design;
using System;
using System.Linq;

namespace NZSConnectionDesign.NZS3404_1997.Design
{
    /// <summary>
    /// NZS3404 K-gap connection design.
    /// </summary>
    public class TubularKGappedJointDesign : IDesign, ITrussDesignReport
    {
        #region Fields 

        // input values

        private readonly ConnectionDesigner m_designer;       
        private readonly DesignCodeNZS m_designCode;

        private readonly TrussSingleBranchLoadsNZS m_loads;

        private readonly TubularMemberDesignInfo m_chord;

        private readonly TubularMemberDesignInfo m_branch;

        private readonly TubularWeldDesignInfo m_weld;

        private readonly double m_gap;

        private readonly double m_betaRatio;

        private readonly int m_location;

        private bool m_reinforcedChord;

        private TubularReinforcementPlateDesignInfo m_reinforcement;

        private readonly string m_branchNumber;

        #endregion

        #region Capacity reporting fields

        /// <summary>
        /// Reports the chord member flange plastification capacity.
        /// </summary>
        private RCapacity ReportChordFacePlastification()
        {
            return m_designer.ReportCapacity(GetChordFacePlastification, m_loads.BranchAxial, 370, m_location);
        }

        /// <summary>
        /// Reports the chord member punching shear capacity.
        /// </summary>
        private RCapacity ReportChordPunchingShear()
        {
            return m_designer.ReportCapacity(GetChordPunchingShear, m_loads.BranchAxial, 371, m_location);
        }

        /// <summary>
        /// Reports the branch member capacity due to local yielding.
        /// </summary>
        private RCapacity ReportBranchCapacityDueToLocalYielding()
        {
            return m_designer.ReportCapacity(GetBranchCapacityDueToLocalYielding, m_loads.BranchAxial, 372, m_location);
        }       

        /// <summary>
        /// Reports the weld capacity to CHS member. 
        /// </summary>
        private RCapacity ReportWeldToHSSMember()
        {
            return m_designer.ReportCapacity(GetWeldToHSSMember, m_loads.BranchAxial, 375, m_location);
        }

        /// <summary>
        /// Reports the chord shear capacity due to branch axial.
        /// </summary>
        private RCapacity ReportChordShearCapacityDueToBranchAxial()
        {
            return m_designer.ReportCapacity(GetChordShearCapacityDueToBranchAxial, m_loads.BranchAxial, 373, m_location);
        }

        /// <summary>
        /// Reports the chord shear capacity due to chord axial.
        /// </summary>
        private RCapacity ReportChordShearCapacityDueToChordAxial()
        {
            return m_designer.ReportCapacity(GetChordShearCapacityDueToChordAxial, m_loads.ChordAxial, 374, m_location);
        }

        /// <summary>
        /// Returns the force ratio.
        /// </summary>
        public double GetForceRatio()
        {
            // Starts from the chord's maximum allowed force so the minimum below stays finite when
            // every check returns null (for example, a round chord gives null for both chord shear
            // checks).
            var capacity = DesignCodeNZS.MaximumAllowedCapacityForce(m_chord.SectionArea, m_chord.Fyn);

            // The previous reporter state is saved and put back in the finally block, so computing
            // the ratio writes no report references and leaves the caller's reporting setting as
            // it was, even if a capacity call throws.
            var reportersEnabled = ReferencesStorage.Enabled;
            try
            {
                // Each capacity getter is called twice (null test, then value), so reporting must
                // be off to avoid writing the same references twice.
                ReferencesStorage.Enabled = false;

                // Find the governing capacity
                if (GetChordFacePlastification() != null) capacity = Math.Min(capacity, (double)GetChordFacePlastification());
                // A null capacity means the check does not apply to this geometry and is left out
                // of the minimum, not counted as zero.
                if (GetChordPunchingShear() != null) capacity = Math.Min(capacity, (double)GetChordPunchingShear());
                if (GetBranchCapacityDueToLocalYielding() != null) capacity = Math.Min(capacity, (double)GetBranchCapacityDueToLocalYielding());
                if (GetChordShearCapacityDueToBranchAxial() != null) capacity = Math.Min(capacity, (double)GetChordShearCapacityDueToBranchAxial());
                if (GetChordShearCapacityDueToChordAxial() != null) capacity = Math.Min(capacity, (double)GetChordShearCapacityDueToChordAxial());
            }
            finally
            {
                ReferencesStorage.Enabled = reportersEnabled;
            }

            // If capacity small return 100%
            return capacity < DesignCodeNZS.ToleranceForForces() ? 1 : Math.Abs(m_loads.BranchAxial() / capacity);
        }

        /// <summary>
        /// Returns the weld force ratio
        /// </summary>
        public double GetWeldForceRatio()
        {
            // Uses the same chord-based ceiling as GetForceRatio, so the weld ratio never drops
            // below branch axial divided by the chord's maximum allowed force.
            double capacity = DesignCodeNZS.MaximumAllowedCapacityForce(m_chord.SectionArea, m_chord.Fyn);

            var reportersEnabled = ReferencesStorage.Enabled;
            try
            {
                ReferencesStorage.Enabled = false;

                if (GetWeldToHSSMember() != null) capacity = Math.Min(capacity, (double)GetWeldToHSSMember());
            }
            finally
            {
                ReferencesStorage.Enabled = reportersEnabled;
            }

            // If capacity small return 100%
            return capacity < DesignCodeNZS.ToleranceForForces() ? 1 : Math.Abs(m_loads.BranchAxial() / capacity);
        }
        #endregion

        #region Actual Fy and Fu of the member and reinforcement

        /// <summary>
        /// Branch actual Fy
        /// </summary>
        private double GetBranchFy()
        {
            return m_designCode.MinimumYieldStressMembers(m_branch.Thickness, m_branch.Fyn);
        }
        /// <summary>
        /// Chord actual Fy
        /// </summary>
        private double GetChordFy()
        {
            return m_designCode.MinimumYieldStressMembers(m_chord.Thickness, m_chord.Fyn);
        }
        /// <summary>
        /// Branch actual Fu
        /// </summary>
        private double GetBranchFu()
        {
            return m_designCode.TensileStrengthMembers(m_branch.Thickness, m_branch.Fyn);
        }
        /// <summary>
        /// Chord actual Fu
        /// </summary>
        private double GetChordFu()
        {
            return m_designCode.TensileStrengthMembers(m_chord.Thickness, m_chord.Fyn);
        }
        /// <summary>
        /// Gets the real yield stress for reinforcement plate 
        /// </summary>
        private double GetChordReinforcementFy()
        {
            // Without reinforcement this branch reads m_reinforcement.Fyn directly, so it needs an
            // assigned reinforcement object. Callers reach it only when m_reinforcedChord is true.
            return m_reinforcedChord
                ? m_designCode.MinimumYieldStressMembers(m_reinforcement.Thickness, m_reinforcement.Fyn)
                : m_reinforcement.Fyn;
        }
        #endregion

        #region Check if branch and chord are in axial tension

        /// <summary>
        /// Executes the function at specified design location and state
        /// and returns the value
        /// </summary>
        private double GetBranchAxial()
        {
            // Runs through the designer's ExecuteMethod so the value comes from the designer's
            // current location and state. IsBranchCurrentInTension reads the loads directly
            // instead.
            double result = 0;            
            m_designer.ExecuteMethod(() =>
            {
                result = m_loads.BranchAxial();
            });
            return result;
        }

        /// <summary>
        /// Checks if the chord is in tension
        /// </summary>
        private bool IsChordInTension()
        {
            // A zero stress ratio counts as tension, which selects the tension C1 factors below.
            return GetChordFaceStressRatio() >= 0;
        }

        /// <summary>
        /// Checks if the branch is in tension
        /// </summary>
        private bool IsBranchInTension()
        {
            return GetBranchAxial().IsGreaterThan(DesignCodeNZS.ToleranceForForces());
        }
        /// <summary>
        /// Checks if the branch is in tension
        /// </summary>
        private bool IsBranchCurrentInTension()
        {
            return m_loads.BranchAxial().IsGreaterThan(DesignCodeNZS.ToleranceForForces());
        }
        #endregion

        #region Basic calculations for chord member checks

        /// <summary>
        /// Returns the gamma ratio, function of chord diameter and thickness
        /// </summary>
        private double GetChordGamma()
        {
            // The choice between CHS and RHS gamma depends on the branch shape, not the chord
            // shape, even though the inputs are chord dimensions.
            if (m_branch.IsRoundSection)
            {
                return m_designCode.CHSChordGammaRatio(m_chord.SectionDepth, m_chord.Thickness);
            }
            return m_designCode.RHSChordGammaRatio(m_chord.SectionWidth, m_chord.Thickness);
        }

        /// <summary>
        /// Returns squash load for the chord member
        /// </summary>
        private double GetChordSquashLoad()
        {
            return m_designCode.KGapChordSquashLoad(m_chord.SectionArea, GetChordFy());
        }

        /// <summary>
        /// Returns plastic moment for the chord member
        /// </summary>
        private double GetChordPlasticMoment()
        {
            return m_designCode.KGapChordPlasticMoment(m_chord.PlasticSectionModulusZx, GetChordFy());
        }

        /// <summary>
        /// Returns the chord face stress ratio
        /// </summary>
        private double GetChordFaceStressRatio()
        {
            return m_designCode.KGapChordFaceStressRatio(m_loads.ChordAxial(), GetChordSquashLoad(), m_loads.ChordMoment(), GetChordPlasticMoment());
        }
        /// <summary>
        /// Checks if the chord face stress ratio exceeds unity
        /// </summary>
        private bool ChordFaceStressRatioExceedsUnity()
        {
            bool result = false;
            // Stops at the first evaluation where the ratio's magnitude exceeds 1. The result
            // holds the last value evaluated.
            m_designer.ExecuteUntilTrueMethod(() =>
            {
                result = Math.Abs(GetChordFaceStressRatio()) > 1;
                return result;
            });
            return result;
        }
        #endregion

        #region Chord capacities calculations

        /// <summary>
        /// Returns the chord webs shape factor F1.
        /// </summary>
        private double GetWebShapeFactorF1()
        {
            if (m_branch.IsRoundSection)
            {
                return m_designCode.CHSWebShapeFactorF1();
            }
            return m_designCode.RHSWebShapeFactorF1();
        }

        /// <summary>
        /// Returns the chord C1 factor. 
        /// </summary>
        private double GetChordC1Factor()
        {
            if (m_chord.IsRoundSection)
            {
                // The C1 factor depends on the sign of the chord face stress ratio. Only the RHS
                // compression case depends on the beta ratio.
                return IsChordInTension()
                    ? m_designCode.KGapCHSChordFactorC1Tension()
                    : m_designCode.KGapCHSChordFactorC1Compression();
            }
            return IsChordInTension()
                ? m_designCode.KGapRHSChordFactorC1Tension()
                : m_designCode.KGapRHSChordFactorC1Compression(m_betaRatio);
        }

        /// <summary>
        /// Gets the actual flange width of the chord.
        /// Returns width of reinforcement plate if chord member is reinforced with plate reinforcement. 
        /// </summary>
        private double GetDesignChordFlangeWidth()
        {
            //if chord is a round section
            if (m_chord.IsRoundSection)
            {
                // Reinforcement is ignored for round chords. Only an RHS chord with plate
                // reinforcement uses the plate width.
                return m_chord.SectionWidth;
            }
            
            //if chord is member is reinforced
            if (m_reinforcedChord && m_reinforcement.Type == TrussReinforcingPlateType.Flange)
            {
                return m_reinforcement.Width;
            }

            return m_chord.SectionWidth;
        }

        /// <summary>
        /// Gets the actual flange wall thickness of the chord.
        /// </summary>
        private double GetDesignChordFlangeWallThickness(double branchAxial)
        {
            //if chord is a round section
            if (m_chord.IsRoundSection)
            {
                return m_chord.Thickness;
            }
            //if chord is member is reinforced
            if (m_reinforcedChord && m_reinforcement.Type == TrussReinforcingPlateType.Flange)
            {
                //in tension - use full reinforcement plate thickness
                if (branchAxial.IsGreaterThan(DesignCodeNZS.ToleranceForForces()))
                {
                    return m_reinforcement.Thickness;
                }
                return m_designCode.ReinforcedWallThickness(m_chord.Thickness, m_reinforcement.Thickness);
            }
            return m_chord.Thickness;
        }

        /// <summary>
        /// Gets the actual flange yield of the chord.
        /// </summary>
        private double GetDesignChordFlangeFy(double branchAxial)
        {
            //if chord is a round section
            if (m_chord.IsRoundSection)
            {
                return GetChordFy();
            }
            //if chord is member is reinforced
            if (m_reinforcedChord && m_reinforcement.Type == TrussReinforcingPlateType.Flange)
            {
                //in tension - use reinforcement plate yield stress
                return branchAxial.IsGreaterThan(DesignCodeNZS.ToleranceForForces())
                    ? GetChordReinforcementFy()
                    : GetChordFy();
            }
            return GetChordFy();
        }

        /// <summary>
        /// Gets the actual side wall thickness of the chord.
        /// </summary>
        private double GetDesignChordSideWallThickness()
        {
            if (m_chord.IsRoundSection)
            {
                return m_chord.Thickness;
            }
            //if chord is member is reinforced
            if (m_reinforcedChord && m_reinforcement.Type == TrussReinforcingPlateType.Side)
            {
                return m_designCode.ReinforcedWallThickness(m_chord.Thickness, m_reinforcement.Thickness);
            }
            return m_chord.Thickness;
        }

        /// <summary>
        /// Chord Face Plastification
        /// CLAUSE 9.12.3, Table 9.14.2
        /// </summary>
        private double? GetChordFacePlastification()
        {
            // Qu is computed before the stress ratio check, but it is not used when the method
            // returns early.
            double Qu, Qf;

            //Clause 9.12.3 Table 9.12.2
            if (m_chord.IsRoundSection)
            {
                Qu = m_designCode.KGapCHSChordQuFactorJoint(m_betaRatio, m_gap, m_chord.Thickness, GetChordGamma());
            }
            else
            {
                var F1 = GetWebShapeFactorF1();
                Qu = m_designCode.KGapRHSChordQuFactor(F1, m_betaRatio, GetChordGamma());
            }

            // If chord member yields in compression this can't be used when design axial load is exceeded
            if (Math.Abs(GetChordFaceStressRatio()) > 1)
            {
                return 0.0;
            }

            // Clause 9.12.2
            Qf = m_designCode.KGapChordQfFactor(GetChordFaceStressRatio(), GetChordC1Factor());

            // Flange yield stress and thickness are chosen from the current branch axial sign, so
            // reinforced chords give different capacities in tension and compression.
            return m_designCode.KGapChordFacePlastification(
                Qu, Qf, 
                GetDesignChordFlangeFy(m_loads.BranchAxial()), 
                GetDesignChordFlangeWallThickness(m_loads.BranchAxial()), 
                m_branch.SlopeAngle);

        }

        /// <summary>
        /// Chord Punching Shear capacity
        /// Clause 9.12.6.1 and 9.12.6.2
        /// </summary>
        private double? GetChordPunchingShear()
        {
            if (m_chord.IsRoundSection)
            {
                //Clause 9.12.6.2
                if (m_branch.SectionDepth > m_chord.SectionDepth - 2 * m_chord.Thickness - DesignTolerances.SectionDimension) return null;

                var Ka = m_designCode.KGapCHSChordPunckingShearKa(m_branch.SlopeAngle);

                return m_designCode.KGapCHSChordPunchingShearCapacity(GetChordFy(), m_branch.SectionDepth, m_chord.Thickness, Ka, m_branch.SlopeAngle);
            }
            else
            {
                //Clause 9.12.6.1
                if (m_branch.SectionWidth > m_chord.SectionWidth - 2 * m_chord.Thickness - DesignTolerances.SectionDimension) return null;
                var F1 = GetWebShapeFactorF1();
                var Bep = m_designCode.KGapRHSChordPunchingShearBep(m_chord.SectionWidth, m_chord.Thickness, m_branch.SectionWidth);
                var Lpeff = m_designCode.KGapRHSChordPunchingShearLpeff(m_branch.SectionDepth, m_branch.SlopeAngle, m_branch.SectionWidth, Bep);
                return m_designCode.KGapRHSChordPunchingShearCapacity(GetChordFy(), F1, m_chord.Thickness, Lpeff, m_branch.SlopeAngle);
            }
        }
        #endregion

        #region Branch capacities calculations

        /// <summary>
        /// Capacity of branch due to local yielding of the chord
        /// Table A1
        /// </summary>
        private double? GetBranchCapacityDueToLocalYielding()
        {
            double tensionCapacity = 0, shapeFactor, compactionCapacity;
            if (m_branch.IsRoundSection)
            {
                //AXIAL ONLY
                //A) IF IN TENSION CHECK IF YIELDING LOCALISED IS MORE IMPORTANT THAN MEMBER Su
                if (IsBranchCurrentInTension())
                {
                    // use global defined - correction due to tension reduction on branch
                    var beta = m_designCode.TensionDistributionCorrectionFactor(SectionShapes.HSS_CIRC);

                    // Section area is passed for both the gross and the net area arguments.
                    tensionCapacity = m_designCode.KGapSectionCapacityInAxialTension(m_branch.SectionArea, GetBranchFy(), beta, m_branch.SectionArea, GetBranchFu());

                    return m_designCode.KGapCHSBranchLocalYieldingTension(tensionCapacity);
                }

                //B) CHECK COMPRESSION
                shapeFactor = m_designCode.CompressiveFormFactorForCHS(m_branch.SectionDepth, m_branch.Thickness, m_branch.SectionArea, GetBranchFy());
                compactionCapacity = m_designCode.KGapSectionCapacityInAxialCompression(shapeFactor, m_branch.SectionArea, GetBranchFy());

                return m_designCode.KGapCHSBranchLocalYieldingCompression(compactionCapacity);
            }
            //Clause 9.12.3, branch capacity due to local yielding RHS - effective depth of branch
            var beVal = m_designCode.KGapRHSEffectiveFaceWidthBe(m_chord.SectionWidth, m_chord.Thickness, GetChordFy(), GetBranchFy(), m_branch.Thickness, m_branch.SectionWidth);
            var lbeff = m_designCode.KGapRHSEffectiveYieldingLbeff(m_branch.SectionDepth, m_branch.SectionWidth, beVal, m_branch.Thickness);

            //AXIAL ONLY
            var f1 = GetWebShapeFactorF1();

            //A) IF IN TENSION CHECK IF YIELDING LOCALISED IS MORE IMPORTANT THAN MEMBER Su
            if (IsBranchCurrentInTension())
            {
                // use global defined - correction due to tension reduction on branch
                var beta = m_designCode.TensionDistributionCorrectionFactor(SectionShapes.HSS_RECT);

                tensionCapacity = m_designCode.KGapSectionCapacityInAxialTension(m_branch.SectionArea, GetBranchFy(), beta, m_branch.SectionArea, GetBranchFu());
                return m_designCode.KGapRHSBranchLocalYieldingTension(f1, GetBranchFy(), m_branch.Thickness, lbeff, tensionCapacity);
            }

            //B) CHECK COMPRESSION
            shapeFactor = m_designCode.CompressiveFormFactorForRHS(m_branch.SectionWidth, m_branch.SectionDepth, m_branch.Thickness, m_branch.Radious, GetBranchFy());
            compactionCapacity = m_designCode.KGapSectionCapacityInAxialCompression(shapeFactor, m_branch.SectionArea, GetBranchFy());

            return m_designCode.KGapRHSBranchLocalYieldingCompression(f1, GetBranchFy(), m_branch.Thickness, lbeff, compactionCapacity);
        }
        #endregion

        #region Weld Details

        /// <summary>
        /// Capacity of the branch weld to chord HSS member
        /// </summary>
        private double? GetWeldToHSSMember()
        {
            // Uses the WeldSize property, not m_weld.WeldSize, so a weld size set later (for
            // example during optimization) changes this capacity.
            var hsstorsTg = m_designCode.FilletWeldEffectiveThroatSize(WeldSize);
            // Capacity is per unit length, with a factor of 1 passed. The total comes from
            // multiplying by the weld length below.
            var qw = m_designCode.KgapFilletWeldCapacityUnitLength(m_weld.Fexx, hsstorsTg, 1, m_weld.Type);

            //  Get the designCode dependent weld length factors
            double lw;
            // A round chord with an RHS branch and an RHS chord of either branch shape use the
            // same RHS effective-width formula. Only a CHS branch on a CHS chord uses the
            // intersection length factors.
            if (m_chord.IsRoundSection)
            {
                if (m_branch.IsRoundSection)
                {
                    var L1 = m_designCode.KGapCHSWeldLengthFactorL1(m_branch.SlopeAngle);
                    var beta = m_designCode.KGapCHSBranchChordDepthBeta(m_branch.SectionDepth, m_chord.SectionDepth);
                    var L2 = m_designCode.KGapCHSWeldLengthFactorL2(beta);
                    var L = m_designCode.KGapCHStoCHSIntersectionWeldFactor(L1, L2);

                    lw = m_designCode.KGapCHSBranchWeldLength(m_branch.SectionDepth, L);
                }
                else
                {
                    var F1 = GetWebShapeFactorF1();
                    var Be = m_designCode.KGapRHSEffectiveFaceWidthBe(m_chord.SectionWidth, m_chord.Thickness, GetChordFy(), GetBranchFy(), m_branch.Thickness, m_branch.SectionWidth);
                    var Lweff = m_designCode.KGapRHSBranchEffectiveWeldLweff(m_branch.SectionDepth, m_branch.SlopeAngle, m_branch.SectionWidth, Be, m_branch.Thickness);

                    lw = m_designCode.KGapRHSBranchWeldLength(F1, Lweff);

                }
            }
            else
            {
                var F1 = GetWebShapeFactorF1();
                var Be = m_designCode.KGapRHSEffectiveFaceWidthBe(m_chord.SectionWidth, m_chord.Thickness, GetChordFy(), GetBranchFy(), m_branch.Thickness, m_branch.SectionWidth);
                var Lweff = m_designCode.KGapRHSBranchEffectiveWeldLweff(m_branch.SectionDepth, m_branch.SlopeAngle, m_branch.SectionWidth, Be, m_branch.Thickness);

                lw = m_designCode.KGapRHSBranchWeldLength(F1, Lweff);

            }
            return m_designCode.KGapWeldCapacityToHSSMember(lw, qw);
        }
        #endregion

        #region Shear capacities
        /// <summary>
        /// Gets the chord capacity depending on branch axial load.
        /// If no central part between branches, no such capacity.
        /// </summary>
        private double? GetChordShearCapacityDueToBranchAxial()
        {
            // Round chords have no gap shear check, so null keeps it out of the governing minimum
            // and the force ratio.
            if (m_chord.IsRoundSection)
            {
                return null;
            }

            //ALPHA FACTOR
            var alpha = m_designCode.KGapRHSChordShearAlphaFactor(m_gap, m_chord.Thickness);

            //EFFECTIVE SHEAR AREA OF CHORD
            var asv = m_designCode.KGapRHSChordEffectiveShearArea(m_chord.SectionDepth, GetDesignChordSideWallThickness(), alpha, m_chord.SectionWidth);

            return m_designCode.KGapRHSChordShearDueAxialBranch(GetChordFy(), asv, m_branch.SlopeAngle);
        }

        /// <summary>
        /// Gets the chord capacity depending on chord axial load.
        /// If no central part between branches, no such capacity.
        /// </summary>
        private double? GetChordShearCapacityDueToChordAxial()
        {
            if (m_chord.IsRoundSection)
            {
                return null;
            }

            // ALPHA FACTOR
            var alpha = m_designCode.KGapRHSChordShearAlphaFactor(m_gap, m_chord.Thickness);

            // EFFECTIVE SHEAR AREA OF CHORD
            var asv = m_designCode.KGapRHSChordEffectiveShearArea(m_chord.SectionDepth, GetDesignChordSideWallThickness(), alpha, m_chord.SectionWidth);

            var capacityShear = m_designCode.KGapRHSChordShearCapacity(GetChordFy(), asv);
            // Combines chord axial capacity with the current chord shear and the plain shear
            // capacity. The result therefore varies with the applied chord shear, not only with
            // the geometry.
            return m_designCode.KGapRHSChordShearDueAxialChord(m_chord.SectionArea, asv, GetChordFy(), m_loads.ChordShear(), capacityShear);
        }
        #endregion

        #region Design checks

        private SmallDimensionCheckConstrains CheckWeldSize()
        {
            // The minimum fillet size is based on the thicker of the chord and branch walls.
            return new SmallDimensionCheckConstrains(WeldSize, m_designCode.MinimumFilletWeldSize(Math.Max(m_chord.Thickness, m_branch.Thickness)), null);
        }
        #endregion
        #region Reports

        /// <summary>
        /// Reports on limits of applicability.
        /// </summary>
        private void ReportLimitsOfApplicability()
        {
            // Branch tension is taken through the designer's ExecuteMethod state, not the current
            // loads.
            var reporter = new TubularJointApplicabilityLimitsReport(m_designer, m_designCode, TubularConnectionType.Truss_K_gap, m_chord, m_branch, IsBranchInTension());
            reporter.Report();
        }

        private void ReportGeometryWelds()
        {
        }
        void DesignCheckNo3_ChordFacePlastification()
        {
            // ReportEnd sits in finally so each ReportBegin is closed even if the capacity report
            // throws. Each DesignCheck method below follows the same pattern.
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.KGAP_DESIGN_CHECK_3);
            try
            {
                ReportChordFacePlastification();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        void DesignCheckNo4_ChordPunchingShear()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.KGAP_DESIGN_CHECK_4);
            try
            {
                ReportChordPunchingShear();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        void DesignCheckNo5_BranchCapacityDueToLocalYielding()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.KGAP_DESIGN_CHECK_5);
            try
            {
                ReportBranchCapacityDueToLocalYielding();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        void DesignCheckNo6_WeldToHSSMember()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.KGAP_DESIGN_CHECK_6);
            try
            {
                ReportWeldToHSSMember();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        void DesignCheckNo7_ChordShearCapacity()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.KGAP_DESIGN_CHECK_7);
            try
            {
                // Both chord shear checks are reported in a single paragraph, with the branch
                // axial check first and then the chord axial check.
                ReportChordShearCapacityDueToBranchAxial();
                ReportChordShearCapacityDueToChordAxial();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private int? CheckChordCanResistInputForces()
        {
            if (ChordFaceStressRatioExceedsUnity())
            {
                // Warning code 61 is the message for a chord face stress ratio beyond unity. Null
                // means no warning.
                return 61;
            }
            return null;
        }
        #endregion

        #region Interface methods

        // input values

        public TubularKGappedJointDesign(
            ConnectionDesigner designer,
            DesignCodeNZS designCode,
            TrussSingleBranchLoadsNZS loads,
            TubularMemberDesignInfo chord,
            TubularMemberDesignInfo branch,
            TubularWeldDesignInfo weld,
            double gap,
            double betaRatio,
            int location,
            string branchNumber)
        {
            m_designer = designer;
            m_designCode = designCode;
            m_loads = loads;
            m_chord = chord;
            m_branch = branch;
            m_weld = weld;
            m_gap = gap;
            m_betaRatio = betaRatio;
            m_location = location;

            m_branchNumber = branchNumber;

            // The weld size is copied once here. Later changes to the WeldSize property do not
            // reach m_weld.
            WeldSize = m_weld.WeldSize;
        }

        /// <summary>
        /// Assigns the reinforcement info object for get the reinforcement properties.
        /// </summary>
        public void AssignReinforcementInfo(TubularReinforcementPlateDesignInfo reinforcementInfo)
        {
            // The flag is set here only and never cleared, so a reinforcement assignment stays for
            // the life of this object.
            m_reinforcedChord = true;
            m_reinforcement = reinforcementInfo;
        }

        /// <summary>
        /// Generates a report of the checks.
        /// </summary>
        public void Report()
        {
            // Without loads no report is produced at all.
            if (m_loads == null) return;
            new SimpleTrussDesignTemplate(m_designer, this, m_loads.DataTable).Report();
        }

        /// <summary>
        /// Optimize the design
        /// </summary>
        public void Optimize()
        {
        }

        /// <summary>
        /// Geometry report
        /// </summary>
        public void ReportGeometry()
        {
            //Report geometry details
            ReportGeometryWelds();
        }

        /// <summary>
        /// Applicability report
        /// </summary>
        public void ReportApplicability()
        {
            ReportLimitsOfApplicability();
        }

        /// <summary>
        /// Title of the connection
        /// </summary>
        public string ConnectionTitle()
        {
            // The title is the branch position text for this location, then " - " and the branch
            // number.
            return LanguageReport.BranchPosition(m_location) + " - " + m_branchNumber;
        }
        /// <summary>
        /// Capacities report
        /// </summary>
        public void ReportCapacities()
        {
            // The checks are reported in this fixed order, which follows the numbered design
            // checks 3 to 7.
            DesignCheckNo3_ChordFacePlastification();
            DesignCheckNo4_ChordPunchingShear();
            DesignCheckNo5_BranchCapacityDueToLocalYielding();
            DesignCheckNo6_WeldToHSSMember();
            DesignCheckNo7_ChordShearCapacity();
        }

        /// <summary>
        /// Collects warnings
        /// </summary>
        public void CollectWarnings()
        {
            // The unity check runs twice, once here and once inside
            // CheckChordCanResistInputForces. The warning is added only when that check returns a
            // code.
            if (ChordFaceStressRatioExceedsUnity()) m_designer.AddWarning(this, CheckChordCanResistInputForces(), WarningTypes.Design);
        }

        /// <summary>
        /// Collects notes 
        /// </summary>
        public void CollectNotes()
        {
        }

        /// <summary>
        /// Fills the calculation method for welds.
        /// </summary>
        public void FillCapacitiesForWeldsOptimization(CapacityInfo capacities)
        {
            // Registers the reporting method, not a value, so it runs again during weld
            // optimization with the current WeldSize.
            capacities.AddCapacity(ReportWeldToHSSMember);
        }

        /// <summary>
        /// Gets the location of the connection.
        /// </summary>
        public int Location
        {
            get { return m_location; }
        }

        /// <summary>
        /// Weld size
        /// </summary>
        public double WeldSize { get; set; }
        #endregion
    }
}
