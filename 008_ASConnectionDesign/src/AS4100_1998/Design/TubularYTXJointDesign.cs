/*
 * Checks a welded tubular T, Y or X joint, where a single round or rectangular branch meets a
 * round or rectangular hollow chord, against a set of joint capacities and writes them to the
 * design report. Each capacity getter takes geometry from the chord, branch and weld info objects,
 * stresses and formula factors from the design code object, and forces for the current load case
 * from the loads object. A getter returns null where its check does not apply. The report methods
 * wrap the getters in report paragraphs through the connection designer, and the two ratio methods
 * divide the branch axial force by the least applicable capacity. Reinforcement data is optional
 * and only counts once it is assigned after construction; the weld size starts from the weld info
 * but lives in a settable property.
 */
using System;
using System.Linq;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Reports;
using MathExtensions;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework;
using SteelTrussConnectionElements.Design;
using ASConnectionDesign.AS4100_1998.Design.TubularChordBranches;
using ASConnectionDesign.AS4100_1998.DesignCode;
using ASConnectionDesign.Loads;
using Language = ASConnectionDesign.LanguageStrings;

namespace ASConnectionDesign.AS4100_1998.Design
{
    /// <summary>
    /// The class implements both the design interface and the truss report interface because Report
    /// hands this same object to the report template.
    /// </summary>
    public class TubularYTXJointDesign : IDesign, ITrussDesignReport
    {
        private readonly ConnectionDesigner m_designer;
        private readonly DesignCodeAS m_designCode;
        private readonly TrussSingleBranchLoadsAS m_loads;
        /// <summary>
        /// Position index that is used as the report location of every capacity and as input to the
        /// connection title.
        /// </summary>
        private readonly int m_location;
        private readonly TubularMemberDesignInfo m_chord;
        private readonly TubularMemberDesignInfo m_branch;
        private readonly TubularWeldDesignInfo m_weld;
        /// <summary>
        /// Selects X-joint formulas over T/Y formulas for chord face plastification and for side
        /// wall compression. It also enables the chord shear checks and chooses the joint type
        /// passed to the applicability report.
        /// </summary>
        private readonly bool m_isXJoint;
        private readonly bool m_createsProjectedGap;
        private readonly string m_branchNumber;

        /// <summary>
        /// Set only by AssignReinforcementInfo. Every capacity helper that reads m_reinforcement
        /// tests this flag and the plate type first, because m_reinforcement stays null until then.
        /// </summary>
        private bool m_reinforcedChord;
        private TubularReinforcementPlateDesignInfo m_reinforcement;
        /// <summary>
        /// Stored by AssignCrossJointAdditionalInfo; null means no gap value was supplied.
        /// </summary>
        private double? m_gap;
        private bool m_jointCrossWithTwoOppositeBranches;
        private bool m_twoBranchSameSideCrossCompression;

        #region Assigned
        /// <summary>
        /// Each reporter pairs one capacity getter with the branch axial force as demand, a fixed
        /// reference number and the joint location. The getter is passed as a delegate, so the
        /// designer evaluates it itself.
        /// </summary>
        private RCapacity ReportChordFacePlastification() => m_designer.ReportCapacity(GetChordFacePlastification, m_loads.BranchAxial, 344, m_location);
        private RCapacity ReportChordSideWallFailure() => m_designer.ReportCapacity(GetChordSideWallFailure, m_loads.BranchAxial, 345, m_location);
        private RCapacity ReportChordPunchingShear() => m_designer.ReportCapacity(GetChordPunchingShear, m_loads.BranchAxial, 346, m_location);
        private RCapacity ReportBranchCapacityDueToLocalYielding() => m_designer.ReportCapacity(GetBranchCapacityDueToLocalYielding, m_loads.BranchAxial, 347, m_location);
        private RCapacity ReportWeldToHSSMember() => m_designer.ReportCapacity(GetWeldToHSSMember, m_loads.BranchAxial, 350, m_location);
        private RCapacity ReportChordShearCapacityDueToBranchAxial() => m_designer.ReportCapacity(GetChordShearCapacityDueToBranchAxial, m_loads.BranchAxial, 348, m_location);
        private RCapacity ReportChordShearCapacityDueToChordAxial() => m_designer.ReportCapacity(GetChordShearCapacityDueToChordAxial, m_loads.BranchAxial, 349, m_location);

        /// <summary>
        /// Gets the branch load utilization ratio
        /// </summary>
        /// <returns>Utilization ratio</returns>
        public double GetForceRatio()
        {
            // The starting value is the capacity cap for the chord section, so a joint whose
            // checks all return null still has a finite divisor.
            double minStrength = DesignCodeAS.MaximumAllowedCapacityForce(m_chord.SectionArea, m_chord.Fyn);
            // The previous setting is saved so that the finally block can restore it even if a
            // capacity getter throws.
            bool preferenceValue = ReferencesStorage.Enabled;
            try
            {
                ReferencesStorage.Enabled = false; // disable reference storage to prevent unncessary double calls
                // Each getter runs twice, once for HasValue and once for the value. Null results
                // are skipped, so only applicable checks lower the minimum. Example:
                // plastification 120, punching 95, the rest null and a cap of 500 give a minimum
                // of 95.
                if (GetChordFacePlastification().HasValue)
                    minStrength = Math.Min(minStrength, (double)GetChordFacePlastification());
                if (GetChordSideWallFailure().HasValue)
                    minStrength = Math.Min(minStrength, (double)GetChordSideWallFailure());
                if (GetChordPunchingShear().HasValue)
                    minStrength = Math.Min(minStrength, (double)GetChordPunchingShear());
                if (GetBranchCapacityDueToLocalYielding().HasValue)
                    minStrength = Math.Min(minStrength, (double)GetBranchCapacityDueToLocalYielding());
                if (GetChordShearCapacityDueToBranchAxial().HasValue)
                    minStrength = Math.Min(minStrength, (double)GetChordShearCapacityDueToBranchAxial());
                if (GetChordShearCapacityDueToChordAxial().HasValue)
                    minStrength = Math.Min(minStrength, (double)GetChordShearCapacityDueToChordAxial());
            }
            finally
            {
                ReferencesStorage.Enabled = preferenceValue; // restore the reference storage setting
            }
            // A minimum at or near zero is reported as full utilization instead of being used as a
            // divisor; this includes the 0.0 that the chord checks return when the face stress
            // ratio exceeds unity. Otherwise the sign is dropped, so a minimum of 95 with a branch
            // axial force of -76 gives 0.8.
            if (minStrength < DesignCodeAS.ToleranceForForces())
                return 1.0;
            else
                return Math.Abs(m_loads.BranchAxial() / minStrength);
        }

        /// <summary>
        /// Gets the weld-to-HSS (hollow structural section) member load utilization ratio
        /// </summary>
        /// <returns>Utilization ratio</returns>
        public double GetWeldForceRatio()
        {
            // GetForceRatio does not include the weld check, so the weld utilization is computed
            // here on its own. It uses the same cap, the same storage handling and the same
            // near-zero rule.
            double minStrength = DesignCodeAS.MaximumAllowedCapacityForce(m_chord.SectionArea, m_chord.Fyn); // Max strength limit
            bool preferenceValue = ReferencesStorage.Enabled;
            try
            {
                ReferencesStorage.Enabled = false; // disable reference storage to prevent unncessary double calls

                if (GetWeldToHSSMember().HasValue)
                    minStrength = Math.Min(minStrength, (double)GetWeldToHSSMember());
            }
            finally
            {
                ReferencesStorage.Enabled = preferenceValue; // restore the reference storage setting
            }
            if (minStrength < DesignCodeAS.ToleranceForForces())
                return 1.0;
            else
                return Math.Abs(m_loads.BranchAxial() / minStrength);
        }
        #endregion

        #region Material Properties
        /// <summary>
        /// Gets the yield stress of branch plate
        /// </summary>
        /// <returns>Yield stress</returns>
        private double GetBranchFy()
        {
            // The design code receives the wall thickness together with the nominal grade value,
            // so the yield stress depends on both; the chord helper works the same way.
            return m_designCode.MinimumYieldStressMembers(m_branch.Thickness, m_branch.Fyn, false);
        }

        /// <summary>
        /// Gets the yield stress of chord plate
        /// </summary>
        /// <returns>Yield stress</returns>
        private double GetChordFy()
        {
            return m_designCode.MinimumYieldStressMembers(m_chord.Thickness, m_chord.Fyn, false);
        }

        /// <summary>
        /// Gets the tensile strength of branch plate
        /// </summary>
        /// <returns>Tensile strength</returns>
        private double GetBranchFu()
        {
            // Tensile strength comes from the same thickness and grade pair. Only the branch
            // tension capacity in GetBranchCapacityDueToLocalYielding reads it.
            return m_designCode.TensileStrengthMembers(m_branch.Thickness, m_branch.Fyn, false);
        }

        /// <summary>
        /// Gets the tensile strength of chord plate
        /// </summary>
        /// <returns>Tensile strength</returns>
        private double GetChordFu()
        {
            return m_designCode.TensileStrengthMembers(m_chord.Thickness, m_chord.Fyn, false);
        }

        /// <summary>
        /// Gets the yield stress of reinforcing-flange-plate
        /// </summary>
        /// <returns>Yield stress</returns>
        private double GetReinforcementFy()
        {
            // Only reached when the chord carries a flange reinforcing plate, because
            // m_reinforcement is null before AssignReinforcementInfo.
            return m_designCode.MinimumYieldStressMembers(m_reinforcement.Thickness, m_reinforcement.Fyn, false);
        }
        #endregion

        #region Helper Methods       
        /// <summary>
        /// Determines whether the chord member is in tension
        /// </summary>
        /// <returns>A value indicating whether the chord member is in tension</returns>
        private bool IsChordInTension()
        {
            // A ratio of exactly zero counts as tension, so an unloaded chord takes the tension C1
            // factor.
            return GetChordFaceStressRatio() >= 0.0;
        }

        /// <summary>
        /// A force inside plus or minus the force tolerance is neither tension nor compression.
        /// Callers that only test for tension therefore treat such a branch as compressed.
        /// </summary>
        private bool IsBranchInTension()
        {
            return MathEx.IsGreaterThan(m_loads.BranchAxial(), DesignCodeAS.ToleranceForForces());
        }

        private bool IsBranchInCompression()
        {
            return MathEx.IsLessThan(m_loads.BranchAxial(), -DesignCodeAS.ToleranceForForces());
        }

        /// <summary>
        /// Checks whether the branch axial compression load is considered.
        /// Even if one of the set of loads has an axial.compression
        /// </summary>
        /// <returns>A value indicating whether it contains axial compression load</returns>
        private bool ConsiderBranchAxialCompressionlLoad()
        {
            // Unlike the current-case helpers, this scans every load index through
            // ExecuteMethodAt, and the captured flag stays true once any case qualifies. It
            // compares against DesignTolerances.Force, not the design code tolerance.
            bool hasAxialCompression = false;
            for (int loadId = 0; loadId < m_designer.LoadsCursor.Count; loadId++)
            {
                m_designer.ExecuteMethodAt(() =>
                {
                    if (m_loads.BranchAxial() < -DesignTolerances.Force)
                        hasAxialCompression = true;
                }, loadId);
            }
            return hasAxialCompression;
        }

        /// <summary>
        /// Checks whether the branch axial tension load is considered.
        /// Even if one of the loads has axial tension  
        /// </summary>
        /// <returns>A value indicating whether is contains axial tension load</returns>
        private bool ConsiderBranchAxialTensionLoad()
        {
            // Same scan for tension. The result tells the applicability report whether the branch
            // is ever in tension.
            bool hasAxialTension = false;
            for (int loadId = 0; loadId < m_designer.LoadsCursor.Count; loadId++)
            {
                m_designer.ExecuteMethodAt(() =>
                {
                    if (m_loads.BranchAxial() > DesignTolerances.Force)
                        hasAxialTension = true;
                }, loadId);
            }
            return hasAxialTension;
        }

        /// <summary>
        /// Beta follows the branch shape. A round branch uses its depth against the chord depth. A
        /// rectangular branch uses its width against the design flange width, which becomes the
        /// plate width when a flange plate is assigned.
        /// </summary>
        private double GetChordBeta()
        {
            if (m_branch.IsRoundSection)
                return m_designCode.CHSBetaRatio(m_branch.SectionDepth, m_chord.SectionDepth);
            else
                return m_designCode.RHSBetaRatio(m_branch.SectionWidth, GetDesignChordFlangeWidth());
        }

        /// <summary>
        /// Gamma follows the chord shape and always uses the bare chord wall, ignoring any
        /// reinforcing plate.
        /// </summary>
        private double GetChordGamma()
        {
            if (m_chord.IsRoundSection)
                return m_designCode.CHSChordGammaRatio(m_chord.SectionDepth, m_chord.Thickness);
            else
                return m_designCode.RHSChordGammaRatio(m_chord.SectionWidth, m_chord.Thickness);
        }

        private double GetChordSquashLoad()
        {
            return m_designCode.ChordSquashLoad(m_chord.SectionArea, GetChordFy());
        }

        private double GetChordPlasticMoment()
        {
            return m_designCode.ChordPlasticMoment(m_chord.PlasticSectionModulusZx, GetChordFy());
        }

        private double GetChordFaceStressRatio()
        {
            // Combines the chord axial force over the squash load with the chord moment over the
            // plastic moment for the current load case. The sign of the ratio selects tension or
            // compression factors, and a magnitude above 1.0 turns the chord face and side wall
            // capacities into 0.0.
            return m_designCode.ChordFaceStressRatio(m_loads.ChordAxial(), GetChordSquashLoad(), m_loads.ChordMoment(), GetChordPlasticMoment());
        }

        private bool ChordFaceStressRatioExceedsUnity()
        {
            bool result = false;
            // The result is written inside the lambda because ExecuteUntilTrueMethod only sees the
            // returned boolean; after the call the variable holds the last evaluated value.
            m_designer.ExecuteUntilTrueMethod(() =>
            {
                result = Math.Abs(GetChordFaceStressRatio()) > 1.0;
                return result;
            });
            return result;
        }

        /// <summary>
        /// The F1 factor depends only on whether the branch is round or rectangular.
        /// </summary>
        private double GetWebShapeFactorF1()
        {
            if (m_branch.IsRoundSection)
                return m_designCode.CHSWebShapeFactorF1();
            else
                return m_designCode.RHSWebShapeFactorF1();
        }

        /// <summary>
        /// C1 depends on the chord shape and on the sign of the chord stress ratio. In compression
        /// it also takes beta; in tension it does not.
        /// </summary>
        private double GetChordC1Factor()
        {
            if (m_chord.IsRoundSection)
            {
                if (IsChordInTension())
                    return m_designCode.CHSChordFactorC1Tension();
                else
                    return m_designCode.CHSChordFactorC1Compression(GetChordBeta());
            }
            else
            {
                if (IsChordInTension())
                    return m_designCode.RHSChordFactorC1Tension();
                else
                    return m_designCode.RHSChordFactorC1Compression(GetChordBeta());
            }
        }

        /// <summary>
        /// Used only by the side wall interpolation, where C1 is evaluated at the fixed Beta_85
        /// value instead of the joint's beta. There is no shape split because side wall failure
        /// only applies to rectangular chords.
        /// </summary>
        private double GetChordC1FactorForBeta85()
        {
            if (IsChordInTension())
            {
                return m_designCode.C1FactorForBeta85Tension();
            }
            else
            {
                return m_designCode.C1FactorForBeta85Compression(m_designCode.Beta_85());
            }
        }

        /// <summary>
        /// A flange plate sets the face width that the branch lands on. A side plate or no plate
        /// leaves the chord width, and round chords ignore reinforcement.
        /// </summary>
        private double GetDesignChordFlangeWidth()
        {
            if (m_chord.IsRoundSection)
                return m_chord.SectionWidth;
            else if (m_reinforcedChord && m_reinforcement.Type == SteelFrameConnectionElements.TrussReinforcingPlateType.Flange)
                return m_reinforcement.Width;
            else
                return m_chord.SectionWidth;
        }

        /// <summary>
        /// With a flange plate, a branch in tension above the force tolerance is given the plate
        /// thickness alone. Otherwise the plate and chord wall are combined through
        /// ReinforcedWallThickness. The caller passes in the axial force that decides which case
        /// applies.
        /// </summary>
        private double GetDesignChordFlangeWallThickness(double branchAxial)
        {
            if (m_chord.IsRoundSection)
                return m_chord.Thickness;
            else if (m_reinforcedChord && m_reinforcement.Type == SteelFrameConnectionElements.TrussReinforcingPlateType.Flange)
            {
                if (MathEx.IsGreaterThan(branchAxial, DesignCodeAS.ToleranceForForces()))
                    return m_reinforcement.Thickness;
                else
                    return m_designCode.ReinforcedWallThickness(m_chord.Thickness, m_reinforcement.Thickness);
            }
            else
                return m_chord.Thickness;
        }

        /// <summary>
        /// Pairs with GetDesignChordFlangeWallThickness. The plate yield stress goes with the
        /// plate-only thickness in tension, and the chord yield stress goes with the combined wall
        /// otherwise.
        /// </summary>
        private double GetDesignChordFlangeFy(double branchAxial)
        {
            if (m_chord.IsRoundSection)
                return GetChordFy();
            else if (m_reinforcedChord && m_reinforcement.Type == SteelFrameConnectionElements.TrussReinforcingPlateType.Flange)
            {
                if (MathEx.IsGreaterThan(branchAxial, DesignCodeAS.ToleranceForForces()))
                    return GetReinforcementFy();
                else
                    return GetChordFy();
            }
            else
                return GetChordFy();
        }

        /// <summary>
        /// Side plates thicken the side walls used in the side wall failure check; flange plates
        /// leave this value unchanged.
        /// </summary>
        private double GetDesignChordSideWallThickness()
        {
            if (m_chord.IsRoundSection)
                return m_chord.Thickness;
            else if (m_reinforcedChord && m_reinforcement.Type == SteelFrameConnectionElements.TrussReinforcingPlateType.Side)
                return m_designCode.ReinforcedWallThickness(m_chord.Thickness, m_reinforcement.Thickness);
            else
                return m_chord.Thickness;
        }

        /// <summary>
        /// Reads m_reinforcement without a guard, so it must only run when a plate is assigned;
        /// CollectWarnings checks this first. Example: a 150 wide branch on a 140 wide plate
        /// exceeds the length tolerance and is flagged.
        /// </summary>
        private bool IsBranchWiderThanReinforcingFlangePlate()
        {
            return (m_branch.SectionWidth - m_reinforcement.Width) > DesignTolerances.Length;
        }
        #endregion

        #region DesignChecks
        /// <summary>
        /// Checks the weld size.
        /// </summary>
        /// <returns>An integer value representing the check result</returns>
        private SmallDimensionCheckConstrains CheckWeldSize()
        {
            // The minimum fillet size is taken for the thicker of the chord and branch walls, so a
            // 6 chord wall with a 4 branch wall is checked against the minimum for 6. WeldSize is
            // the current property value.
            return new SmallDimensionCheckConstrains(WeldSize, m_designCode.MinimumFilletWeldSize(Math.Max(m_chord.Thickness, m_branch.Thickness)));
        }

        // AS: Appendix J, Table (i), Criteria of acceptability
        #region Design Capacities
        /// <summary>
        /// Gets chord face plastification capacity
        /// </summary>
        /// <returns>A double value representing the capacity</returns>
        private double? GetChordFacePlastification()
        {
            // Two outcomes mean different things here: 0.0 marks a chord whose face stress ratio
            // exceeds unity, and null marks a check that does not apply. GetForceRatio turns 0.0
            // into a ratio of 1.0 and skips null.
            double qu;
            double qf;
            if (m_chord.IsRoundSection)
            {
                if (m_isXJoint)
                    qu = m_designCode.CHSChordQuFactorXJoint(GetChordBeta(), GetChordGamma());
                else
                    qu = m_designCode.CHSChordQuFactorTYJoint(GetChordBeta(), GetChordGamma());
                if (Math.Abs(GetChordFaceStressRatio()) > 1.0)
                    return 0.0; //not suitable
                qf = m_designCode.ChordQfFactor(GetChordFaceStressRatio(), GetChordC1Factor());
            }
            else
            {
                // Above beta 0.85 an RHS chord is governed by side wall failure instead. The
                // 0.84999 bound and the same bound in GetChordSideWallFailure together make
                // sure exactly one of the two checks applies near 0.85.
                if (GetChordBeta() > 0.84999)
                    return null; // N/A
                // For rectangular chords, qu takes F1, the branch depth over the design flange
                // width, beta and the slope angle.
                double webShapeFactorF1 = GetWebShapeFactorF1();
                double braDepthToChrFlangeWidth = m_designCode.RHSBranchDepthToChordWidth(m_branch.SectionDepth, GetDesignChordFlangeWidth());
                qu = m_designCode.RHSChordQuFactor(webShapeFactorF1, braDepthToChrFlangeWidth, GetChordBeta(), m_branch.SlopeAngle);
                if (Math.Abs(GetChordFaceStressRatio()) > 1.0)
                    return 0.0; // not suitable
                qf = m_designCode.ChordQfFactor(GetChordFaceStressRatio(), GetChordC1Factor());
            }
            // When a flange plate is assigned, both the flange yield stress and the wall thickness
            // depend on the branch axial force of the current load case.
            return m_designCode.ChordFacePlastification(qu, qf, GetDesignChordFlangeFy(m_loads.BranchAxial()), GetDesignChordFlangeWallThickness(m_loads.BranchAxial()), m_branch.SlopeAngle);
        }

        /// <summary>
        /// Gets chord side wall failure capacity
        /// </summary>
        /// <returns>A double value representing the capacity</returns>
        private double? GetChordSideWallFailure()
        {
            if (m_chord.IsRoundSection)
                return null; //N/A
            // Applies only to rectangular chords with beta above 0.84999, which is the range that
            // GetChordFacePlastification leaves to this check.
            if (GetChordBeta() <= 0.84999)
                return null; // N/A
            double kfactor = 1.0; // for effective lenth factor ki
            double sideWallThickness = GetDesignChordSideWallThickness();
            // The side wall is treated as a compression strut. Its slenderness comes from the
            // chord depth, the design side wall thickness including any side plates, and the slope
            // angle. The reduction factor alphaC only enters qb when the branch is not in tension.
            double compressionSlendernessLeR = m_designCode.CompressionSlendernessLeR(m_chord.SectionDepth, sideWallThickness, m_branch.SlopeAngle);
            double compressionSlendernessLambdaN = m_designCode.CompressionSlendernessLambdaN(compressionSlendernessLeR, kfactor, GetChordFy());
            double alphaC;
            m_designCode.CalculateCompressiveMemberSlendernessReductionFactor(compressionSlendernessLambdaN, GetChordFy(), 1.0, out alphaC);
            double qb;
            // A branch force inside the tolerance band takes the compression path.
            if (IsBranchInTension())
            {
                qb = m_designCode.ChordSidewallStressFactorTens(GetChordFy());
            }
            else
            {
                if (m_isXJoint)
                    qb = m_designCode.ChordSidewallStressFactorCompX(alphaC, GetChordFy(), m_branch.SlopeAngle);
                else
                    qb = m_designCode.ChordSidewallStressFactorCompTY(alphaC, GetChordFy());
            }
            double pb = m_designCode.ChordSidewallProjectedWidth(m_branch.SectionDepth, m_branch.SlopeAngle, sideWallThickness);
            // This stress ratio test comes after the slenderness and qb work, so those values are
            // computed even when 0.0 is returned.
            if (Math.Abs(GetChordFaceStressRatio()) > 1.0)
                return 0.0; //N/A
            double qf = m_designCode.ChordQfFactor(GetChordFaceStressRatio(), GetChordC1Factor());
            double qvq = m_designCode.ChordSidewallFailureCapacity(qb, sideWallThickness, m_branch.SlopeAngle, pb, qf);
            // Beta equal to 1.0 uses the equal-width formula on qvq alone. Any other beta that
            // reaches this point is above 0.84999, so it interpolates between face yielding at
            // Beta_85 and qvq using the actual beta.
            if (MathEx.IsApproximatelyEqual(GetChordBeta(), 1.0))
                return m_designCode.ChordSidewallFailSameWidths(qvq);
            else if (GetChordBeta() > 0.84999)
            {
                double webShapeFactorF1 = GetWebShapeFactorF1();
                // This interpolation uses the bare chord width and the chord yield stress, not the
                // design flange values used in GetChordFacePlastification.
                double braDepthToChrFlangeWidth = m_designCode.RHSBranchDepthToChordWidth(m_branch.SectionDepth, m_chord.SectionWidth);
                double beta = m_designCode.Beta_85();
                double quForBeta85 = m_designCode.QuFactorForBeta85(webShapeFactorF1, braDepthToChrFlangeWidth, beta, m_branch.SlopeAngle);
                double c1ForBeta085 = GetChordC1FactorForBeta85();
                if (Math.Abs(GetChordFaceStressRatio()) > 1.0)
                    return 0.0; //N/A
                double qfForBeta85 = m_designCode.QfFactorForBeta85(GetChordFaceStressRatio(), c1ForBeta085);
                double fyFactorForBeta85 = m_designCode.FaceYieldingCapacityForBeta85(quForBeta85, qfForBeta85, GetChordFy(), sideWallThickness, m_branch.SlopeAngle);
                return m_designCode.ChordSidewallFailUnequalWidths(fyFactorForBeta85, GetChordBeta(), beta, qvq);
            }
            else
                return null;
        }

        /// <summary>
        /// Gets chord punching shear capacity
        /// </summary>
        /// <returns>A double value representing the capacity</returns>
        private double? GetChordPunchingShear()
        {
            double Ka;
            double Lpeff;
            if (m_chord.IsRoundSection)
            {
                // Null when the branch does not fit inside the chord's inner width less the
                // tolerance. Example: a 200 chord with a 10 wall leaves 180, so a 190 branch gets
                // null and a 150 branch is checked.
                if (m_branch.SectionDepth > m_chord.SectionDepth - 2.0 * m_chord.Thickness - DesignTolerances.SectionDimension)
                    return null; //N/A
                // Round chords use Ka from the slope angle with the branch diameter, the chord
                // wall and the chord yield stress.
                Ka = m_designCode.CHSChordPunckingShearKa(m_branch.SlopeAngle);
                return m_designCode.CHSChordPunchingShearCapacity(GetChordFy(), m_branch.SectionDepth, m_chord.Thickness, Ka, m_branch.SlopeAngle);
            }
            else
            {
                if (m_branch.SectionWidth > m_chord.SectionWidth - 2.0 * m_chord.Thickness - DesignTolerances.SectionDimension)
                    return null; // N/A
                double wsf1 = GetWebShapeFactorF1();
                // The effective punching width Bep from the chord and branch widths feeds the
                // effective perimeter Lpeff. The unreinforced chord thickness and yield stress are
                // used even when a plate is assigned.
                double Bep = m_designCode.RHSChordPunchingShearBep(m_chord.SectionWidth, m_chord.Thickness, m_branch.SectionWidth);
                Lpeff = m_designCode.RHSChordPunchingShearLpeff(m_branch.SectionDepth, m_branch.SlopeAngle, Bep);
                return m_designCode.RHSChordPunchingShearCapacity(GetChordFy(), wsf1, m_chord.Thickness, Lpeff, m_branch.SlopeAngle);
            }
        }

        /// <summary>
        /// Gets branch capacity due to local yielding
        /// </summary>
        /// <returns>A double value representing the capacity</returns>
        private double? GetBranchCapacityDueToLocalYielding()
        {
            double tenCorFactor;
            double branchTensionCapacity;
            double compFormFactor;
            double branchCompressioncapacity;
            // Branch capacity follows the branch shape and the sign of the branch force; near-zero
            // forces take the compression path.
            if (m_branch.IsRoundSection)//CHS
            {
                if (IsBranchInTension())
                {
                    // This round-branch path passes SectionShapes.HSS_RECT as the shape, and the RHS
                    // path below passes SectionShapes.HSS. The net area argument equals the gross
                    // area, so no holes are deducted.
                    tenCorFactor = m_designCode.TensionDistributionCorrectionFactor(SectionShapes.HSS_RECT);
                    branchTensionCapacity = m_designCode.SectionCapacityInAxialTension(m_branch.SectionArea, GetBranchFy(), tenCorFactor, m_branch.SectionArea, GetBranchFu());
                    return m_designCode.CHSBranchLocalYieldingTension(branchTensionCapacity);
                }
                else
                {
                    // Round compression takes a form factor from diameter, wall, area and yield
                    // stress, then the section compression capacity from that factor.
                    compFormFactor = m_designCode.CompressiveFormFactorForCHS(m_branch.SectionDepth, m_branch.Thickness, m_branch.SectionArea, GetBranchFy());
                    branchCompressioncapacity = m_designCode.SectionCapacityInAxialComp(compFormFactor, m_branch.SectionArea, GetBranchFy());
                    return m_designCode.CHSBranchLocalYieldingComp(branchCompressioncapacity);
                }
            }
            else
            {
                // Rectangular branches use an effective face width Be, which depends on both walls
                // and both yield stresses, and an effective yielding length lbEff built from Be.
                // Both the tension and compression formulas then take F1, the branch yield stress
                // and the branch wall.
                double eff_face_width_Be = m_designCode.RHSEffectiveFaceWidthBe(m_chord.SectionWidth, m_chord.Thickness, GetChordFy(), GetBranchFy(), m_branch.Thickness, m_branch.SectionWidth);
                double lbEff = m_designCode.RHSEffectiveYieldingLengthLbeff(m_branch.SectionDepth, eff_face_width_Be, m_branch.Thickness);
                double webShapeFactorF1 = GetWebShapeFactorF1();
                double branchCapacity;
                if (IsBranchInTension())
                {
                    tenCorFactor = m_designCode.TensionDistributionCorrectionFactor(SectionShapes.HSS_RECT);
                    branchTensionCapacity = m_designCode.SectionCapacityInAxialTension(m_branch.SectionArea, GetBranchFy(), tenCorFactor, m_branch.SectionArea, GetBranchFu());
                    branchCapacity = m_designCode.RHSBranchLocalYieldingTension(webShapeFactorF1, GetBranchFy(), m_branch.Thickness, lbEff, branchTensionCapacity);
                }
                else
                {
                    compFormFactor = m_designCode.CompressiveFormFactorForRHS(m_branch.SectionWidth, m_branch.SectionDepth, m_branch.Thickness, m_branch.Radious, GetBranchFy());
                    branchCompressioncapacity = m_designCode.SectionCapacityInAxialComp(compFormFactor, m_branch.SectionArea, GetBranchFy());
                    branchCapacity = m_designCode.RHSBranchLocalYieldingComp(webShapeFactorF1, GetBranchFy(), m_branch.Thickness, lbEff, branchCompressioncapacity);
                }
                return branchCapacity;
            }
        }

        /// <summary>
        /// Gets weld to HSS member capacity
        /// </summary>
        /// <returns>A double value representing the capacity</returns>
        private double? GetWeldToHSSMember()
        {
            // The capacity is a per-unit-length fillet capacity times an effective weld length.
            // The throat comes from the WeldSize property, so changing that property changes this
            // result without touching m_weld.
            double effFilletWeldThroatSize = m_designCode.FilletWeldEffectiveThroatSize(WeldSize);
            double filletWeldCapacity;
            filletWeldCapacity = m_designCode.FilletWeldCapacityUnitLength(m_weld.Fexx, effFilletWeldThroatSize, 1, m_weld.Type); //specified as per weld type
            double weldLength;
            // Only a round branch on a round chord uses the intersection factor k from l1 (slope
            // angle) and l2 (diameter ratio). A rectangular branch on any chord uses the Be-based
            // effective length.
            if (m_chord.IsRoundSection)
            {
                if (m_branch.IsRoundSection)
                {
                    double l1 = m_designCode.CHSWeldLengthFactorL1(m_branch.SlopeAngle);
                    double braChrBeta = m_designCode.CHSBranchChordDepthBetaRatio(m_branch.SectionDepth, m_chord.SectionDepth);
                    double l2 = m_designCode.CHSWeldLengthFactorL2(braChrBeta);
                    double k = m_designCode.CHStoCHSIntersectionWeldFactor(l1, l2); //{CHS-to-CHS}
                    weldLength = m_designCode.CHSBranchWeldLength(m_branch.SectionDepth, k); //{CHS-to-CHS}
                }
                else
                {
                    double webShapeFactorF1 = GetWebShapeFactorF1();
                    double eff_face_width_Be = m_designCode.RHSEffectiveFaceWidthBe(m_chord.SectionWidth, m_chord.Thickness, GetChordFy(), GetBranchFy(), m_branch.Thickness, m_branch.SectionWidth);
                    double l3 = m_designCode.RHSBranchEffectiveWeldLength(m_branch.SectionDepth, m_branch.SlopeAngle, eff_face_width_Be, m_branch.Thickness);
                    weldLength = m_designCode.RHSBranchWeldLength(webShapeFactorF1, l3); //{WSF. 1 = factors for RHS ? HSS}
                }
            }
            else
            {
                double webShapeFactorF1 = GetWebShapeFactorF1();
                double eff_face_width_Be = m_designCode.RHSEffectiveFaceWidthBe(m_chord.SectionWidth, m_chord.Thickness, GetChordFy(), GetBranchFy(), m_branch.Thickness, m_branch.SectionWidth);
                double l4 = m_designCode.RHSBranchEffectiveWeldLength(m_branch.SectionDepth, m_branch.SlopeAngle, eff_face_width_Be, m_branch.Thickness);
                weldLength = m_designCode.RHSBranchWeldLength(webShapeFactorF1, l4);//{WSF. 1 = factors for RHS ? HSS}
            }
            return m_designCode.WeldCapacityToHSSMember(weldLength, filletWeldCapacity);
        }

        /// <summary>
        /// Gets chord shear capacity due to branch axial load
        /// </summary>
        /// <returns>A double value representing the capacity</returns>
        private double? GetChordShearCapacityDueToBranchAxial()
        {
            // Both chord shear checks apply only to X joints on rectangular chords where the
            // cosine of the slope angle exceeds the branch-to-chord depth ratio. Example: at 60
            // degrees the cosine is 0.5; an 80 branch on a 200 chord gives 0.40001, so the check
            // applies, while a 100 branch gives 0.50001 and returns null.
            if (m_chord.IsRoundSection)
                return null;// only applicable for m_isXJoint && rect section
            if (!m_isXJoint)
                return null; //N/A
            if (MathEx.CosDeg(m_branch.SlopeAngle) <= m_branch.SectionDepth / m_chord.SectionDepth + 1e-5)
                return null; //N/A
            // The effective shear area depends only on the chord depth and wall.
            double chordShearArea = m_designCode.RHSChordEffectiveShearArea(m_chord.SectionDepth, m_chord.Thickness);
            return m_designCode.RHSChordShearCapDueAxialBranch(GetChordFy(), chordShearArea, m_branch.SlopeAngle);
        }

        /// <summary>
        /// Gets chord shear capacity due to chord axial load
        /// </summary>
        /// <returns>A double value representing the capacity</returns>
        private double? GetChordShearCapacityDueToChordAxial()
        {
            if (m_chord.IsRoundSection)
                return null;// N/A only applicable for m_isXJoint && rect section
            if (!m_isXJoint)
                return null; //N/A
            if (MathEx.CosDeg(m_branch.SlopeAngle) <= m_branch.SectionDepth / m_chord.SectionDepth + 1e-5)
                return null; //N/A
            double chordShearArea = m_designCode.RHSChordEffectiveShearArea(m_chord.SectionDepth, m_chord.Thickness);
            // The chord's plain shear capacity is computed first, then passed on with the chord
            // area, the yield stress and the current chord shear force.
            double chordShearCap = m_designCode.RHSChordShearCapacity(GetChordFy(), chordShearArea);
            return m_designCode.RHSChordShearCapDueAxialChord(m_chord.SectionArea, chordShearArea, GetChordFy(), m_loads.ChordShear(), chordShearCap);
        }
        #endregion
        #endregion

        #region Warnings
        private int? CheckReinforcingPlateWidthAdequacy()
        {
            // Called only when a flange plate is assigned, because the width test reads
            // m_reinforcement directly; null means no warning.
            if (IsBranchWiderThanReinforcingFlangePlate())
                return 50;//'Branch width is wider than the reinforcing flange plate.'
            return null;
        }
        #endregion
        #region Applicability Limits
        /// <summary>
        /// Reports applicability limits and check result
        /// </summary>
        private void ReportLimitsOfApplicability()
        {
            // X joints are reported as Truss_X and every other joint as Truss_K_gap. The tension
            // flag comes from a scan of all load cases, not only the current one.
            TubularJointApplicabilityLimitsReport report = new TubularJointApplicabilityLimitsReport(m_designer, m_designCode,
                                                                                                     m_isXJoint ? TubularConnectionType.Truss_X : TubularConnectionType.Truss_K_gap,
                                                                                                     m_chord, m_branch, ConsiderBranchAxialTensionLoad());
            report.Report();
        }
        #endregion

        #region Report
        /// <summary>
        /// Reports geometry welds
        /// </summary>
        private void ReportGeometryWelds()
        {
            // ReportBegin opens a paragraph and the finally block closes it, so the report stays
            // balanced even if a check throws; every DesignCheckNo method below uses the same
            // pattern.
            m_designer.ReportBegin(EParagraphType.GeometryCheck, Language.LanguageReport.Welds); //{Geometry}
            try
            {
                m_designer.ReportCheck(Language.LanguageReport.WeldSize, CheckWeldSize); //{ Weld_Size }
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        /// <summary>
        /// Reports chord face plastification design capcity calculations
        /// </summary>
        private void DesignCheckNo3_ChordFacePlastification()
        {
            // Each check gets its own paragraph with its heading taken from the matching language
            // string.
            m_designer.ReportBegin(EParagraphType.DesignCapacity, Language.LanguageReport.YTX_DESIGN_CHECK_3);
            try
            {
                ReportChordFacePlastification();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        /// <summary>
        /// Reports chord sidewall failure design capcity calculations
        /// </summary>
        private void DesignCheckNo4_ChordSidewallFailure()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, Language.LanguageReport.YTX_DESIGN_CHECK_4);
            try
            {
                ReportChordSideWallFailure();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        /// <summary>
        /// Reports chord punching shear design capcity calculations
        /// </summary>
        private void DesignCheckNo5_ChordPunchingShear()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, Language.LanguageReport.YTX_DESIGN_CHECK_5);
            try
            {
                ReportChordPunchingShear();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        /// <summary>
        /// Reports branch capacity local yielding due design capcity calculations
        /// </summary>
        private void DesignCheckNo6_BranchCapacityDueToLocalYielding()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, Language.LanguageReport.YTX_DESIGN_CHECK_6);
            try
            {
                ReportBranchCapacityDueToLocalYielding();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        /// <summary>
        /// Reports weld to hss member design capcity calculations
        /// </summary>
        private void DesignCheckNo7_WeldToHSSMember()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, Language.LanguageReport.YTX_DESIGN_CHECK_7);
            try
            {
                ReportWeldToHSSMember();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        /// <summary>
        /// Reports chord shear capacity design capcity calculations
        /// </summary>
        private void DesignCheckNo8_ChordShearCapacity()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, Language.LanguageReport.YTX_DESIGN_CHECK_8);
            try
            {
                // Both chord shear results share one paragraph. Outside X joints on rectangular
                // chords, both getters return null.
                ReportChordShearCapacityDueToBranchAxial();
                ReportChordShearCapacityDueToChordAxial();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }
        #endregion

        #region Warnings
        private int? CheckChordCanResistInputForces()
        {
            // The unity test goes through ExecuteUntilTrueMethod rather than reading only the
            // current load case.
            if (ChordFaceStressRatioExceedsUnity())
                return 54; //' Chord cannot resist the input forces.'
            return null;
        }
        #endregion

        #region Public Methods
        public TubularYTXJointDesign(ConnectionDesigner designer, DesignCodeAS designCode, TrussSingleBranchLoadsAS loads,
                                            bool isXJoint, bool createsProjectedGap, TubularMemberDesignInfo chord, TubularMemberDesignInfo branch, TubularWeldDesignInfo weld,
                                            int location, string branchNumber)
        {
            // Dependencies and geometry are fixed here. Reinforcement and cross-joint data start
            // unset and arrive through the Assign methods.
            m_designer = designer;
            m_designCode = designCode;
            m_loads = loads;
            m_isXJoint = isXJoint;
            m_createsProjectedGap = createsProjectedGap;
            m_branch = branch;
            m_chord = chord;
            m_weld = weld;
            m_branchNumber = branchNumber;
            m_location = location;
            // WeldSize is copied once, so later edits to the property drive the weld checks
            // independently of m_weld.
            WeldSize = m_weld.WeldSize;
        }

        /// <summary>
        /// Assigns reinforcement information such as thickness, width, material properties, etc
        /// for chord members.
        /// </summary>
        /// <param name="reinforcementInfo">Reinforcement design information</param>
        public void AssignReinforcementInfo(TubularReinforcementPlateDesignInfo reinforcementInfo)
        {
            // The flag and the info are set together so the guarded helpers never see the flag
            // without a plate. Nothing here clears them again.
            m_reinforcedChord = true;
            m_reinforcement = reinforcementInfo;
        }

        /// <summary>
        /// Assigns gap between branches and other joint information for Truss-line connections
        /// </summary>
        /// <param name="gap">Gap</param>
        /// <param name="jointCrossWithTwoOppositeBranches">A value indicating whether the joint is a cross with two opposite branches</param>
        public void AssignCrossJointAdditionalInfo(double? gap, bool jointCrossWithTwoOppositeBranches)
        {
            m_gap = gap;
            m_jointCrossWithTwoOppositeBranches = jointCrossWithTwoOppositeBranches;
        }

        /// <summary>
        /// Assigns a value indicating whether it is a cross with compression only branches forming an N-joint on the same side
        /// </summary>
        /// <param name="twoBranchSameSideCrossCompression">Value of True an False</param>
        public void AssignCrossJointCompressionInfo(bool twoBranchSameSideCrossCompression)
        {
            m_twoBranchSameSideCrossCompression = twoBranchSameSideCrossCompression;
        }

        /// <summary>
        /// Optimizes the design if the flag is on
        /// </summary>
        public void Optimize()
        {
        }

        /// <summary>
        /// Writes the design results into the design report
        /// </summary>
        public void Report()
        {
            // Without loads there is no load table to pass on, so the method writes nothing.
            if (m_loads == null)
                return;
            // The template receives this object through its report interface together with the
            // load table.
            SimpleTrussDesignTemplate template = new SimpleTrussDesignTemplate(m_designer, this, m_loads.DataTable);
            template.Report();
        }

        public void CollectNotes()
        {
        }

        /// <summary>
        /// Collects warnings from the design check.
        /// </summary>
        public void CollectWarnings()
        {
            // The flange-plate test must come first, because the width check dereferences
            // m_reinforcement. AddWarning receives the check result, which is null when the branch
            // fits the plate.
            if (m_reinforcedChord && m_reinforcement.Type == SteelFrameConnectionElements.TrussReinforcingPlateType.Flange)
                m_designer.AddWarning(this, CheckReinforcingPlateWidthAdequacy(), WarningTypes.Design);
            // The unity check runs here and again inside CheckChordCanResistInputForces, so the
            // stress ratio scan runs twice when the chord is overloaded.
            if (ChordFaceStressRatioExceedsUnity())
                m_designer.AddWarning(this, CheckChordCanResistInputForces(), WarningTypes.Design);
        }

        /// <summary>
        /// Gets the design location
        /// </summary>
        public int Location { get { return m_location; } }

        /// <summary>
        /// Reports design capacities
        /// </summary>
        public void ReportCapacities()
        {
            // The checks are reported in a fixed order from 3 to 8. A check that does not apply
            // still gets its paragraph, because ReportBegin runs regardless.
            DesignCheckNo3_ChordFacePlastification();
            DesignCheckNo4_ChordSidewallFailure();
            DesignCheckNo5_ChordPunchingShear();
            DesignCheckNo6_BranchCapacityDueToLocalYielding();
            DesignCheckNo7_WeldToHSSMember();
            DesignCheckNo8_ChordShearCapacity();
        }

        /// <summary>
        /// Reports geometry part of the design
        /// </summary>
        public void ReportGeometry()
        {
            // Geometry here consists only of the weld size check.
            ReportGeometryWelds();
        }

        /// <summary>
        /// Gets the design connection title
        /// </summary>
        /// <returns>A string variable representing the title</returns>
        public string ConnectionTitle()
        {
            // The result is the position label for m_location, a spaced dash and the branch
            // number, for example label - 2.
            return Language.LanguageReport.BranchPosition(m_location) + " - " + m_branchNumber;
        }

        public void ReportApplicability()
        {
            //Definition of validy was not provided in AS code
            ReportLimitsOfApplicability();
        }

        /// <summary>
        /// Registers the weld reporter itself rather than a number, so the capacity is computed
        /// whenever the collector invokes it, using WeldSize at that moment.
        /// </summary>
        public void FillCapacitiesForWeldsOptimization(CapacityInfo capacities)
        {
            capacities.AddCapacity(ReportWeldToHSSMember);
        }
        #endregion

        /// <summary>
        /// Settable so that the weld size can differ from m_weld; CheckWeldSize and
        /// GetWeldToHSSMember read it.
        /// </summary>
        public double WeldSize { get; set; }
    }
}
