/*
 * Builds the applicability-limit section of a report for a tubular Y, T or X joint with one chord
 * and one branch. Report writes a chord paragraph and then a branch paragraph, and each paragraph
 * opens with ReportBegin and is closed by ReportEnd in a finally block. Inside each paragraph, the
 * member's round or rectangular shape selects which checks are handed to the connection designer
 * as deferred calculations. Each check pairs a value computed from the section or material with
 * limits taken from the AISC design code object. All state is set in the constructor and only read
 * afterward; the X-joint flag affects only the round chord's slenderness limit, and the tension
 * and compression flags decide which branch slenderness limits apply.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Reports;
using General.Core;
using AISCTrussConnectionDesign.AISC360.DesignCode;
using AISCTrussConnectionDesign.LanguageStrings;

namespace AISCTrussConnectionDesign.AISC360.Design
{
    /// <summary>
    /// Reports the applicability limit checks for a tubular Y, T, or X joint per AISC 360.
    /// </summary>
    internal class TubularYTXJointApplicabilityLimitsReport
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="TubularYTXJointApplicabilityLimitsReport"/> class.
        /// </summary>
        /// <param name="designer">The connection designer.</param>
        /// <param name="designCode">The design code.</param>
        /// <param name="isXJoint">True if the joint is an X joint; otherwise, false.</param>
        /// <param name="chord">The chord member.</param>
        /// <param name="branch">The branch member.</param>
        /// <param name="considerBranchTension">True to consider branch tension checks.</param>
        /// <param name="considerBranchCompression">True to consider branch compression checks.</param>
        public TubularYTXJointApplicabilityLimitsReport(global::ConnectionDesignFramework.Design.ConnectionDesigner designer,
            global::AISCTrussConnectionDesign.AISC360.DesignCode.DesignCodeAISC designCode,
            bool isXJoint,
            TubularMemberDesignInfo chord,
            TubularMemberDesignInfo branch,
            bool considerBranchTension,
            bool considerBranchCompression)
        {
            // Arguments are stored as given. Nothing is computed here; every check reads these
            // fields only when Report runs.
            m_designer = designer;
            m_designCode = designCode;
            m_isXJoint = isXJoint;
            m_chord = chord;
            m_branch = branch;
            m_considerBranchTension = considerBranchTension;
            m_considerBranchCompression = considerBranchCompression;
        }

        /// <summary>
        /// Reports the complete applicability limit check for the joint.
        /// </summary>
        public void Report()
        {
            // The chord paragraph comes first, so the report shows chord limits ahead of branch
            // limits.
            ReportChord();
            ReportBranch(m_branch, BranchDescription());
        }

        #region Helpers

        /// <summary>
        /// Because &amp;&amp; binds tighter than ||, this returns false only when the chord matches
        /// one of two strength pairs: Fy about 50 ksi with Fu about 62 ksi, or Fy about 46 ksi with
        /// Fu about 62 ksi. For example, Fy 50 ksi with Fu 65 ksi returns true. The ksi factors
        /// convert the literals into the unit system used by the stored strengths, and the
        /// comparison is approximate rather than exact.
        /// </summary>
        private bool GetSupportDuctilityRatioApplies()
        {
            return !(
                MathExtensions.MathEx.IsApproximatelyEqual(m_chord.Fyn, 50.0 * GlobalUnitSystem.Stress.ksi) &&
                MathExtensions.MathEx.IsApproximatelyEqual(m_chord.Fun, 62.0 * GlobalUnitSystem.Stress.ksi)
                ||
                MathExtensions.MathEx.IsApproximatelyEqual(m_chord.Fyn, 46.0 * GlobalUnitSystem.Stress.ksi)
                &&
                MathExtensions.MathEx.IsApproximatelyEqual(m_chord.Fun, 62.0 * GlobalUnitSystem.Stress.ksi)
                );
        }

        /// <summary>
        /// The branch's shape, not the chord's, picks the round or rectangular beta formula. Both
        /// formulas take the branch width and the chord width, and the result feeds the
        /// end-distance minimums.
        /// </summary>
        private double Beta(TubularMemberDesignInfo branch)
        {
            if (branch.IsRoundSection)
            {
                return m_designCode.RoundBeta(branch.SectionWidth, m_chord.SectionWidth);
            }

            return m_designCode.Rectangular_T_Y_Beta(branch.SectionWidth, m_chord.SectionWidth);
        }

        /// <summary>
        /// Returns null when neither tension nor compression is considered. The rectangular branch
        /// slenderness checks then return null instead of a check object.
        /// </summary>
        private double? MaxSlendernessLimitForBranch(TubularMemberDesignInfo branch)
        {
            // When both tension and compression are considered, the stricter of the two
            // slenderness limits is applied to rectangular branches. Round branches, by contrast,
            // report both checks separately.
            if (m_considerBranchTension && m_considerBranchCompression)
            {
                var tensionLimit = m_designCode.RectBranchTensionMaxWallSlenderness();
                var compressionLimit = m_designCode.RectangularBranchComp_Kgap_T_Y_X_WallMaxSlenderness(branch.E, branch.Fyn);
                // Keeps the smaller of the two limits. For example, a tension limit of 35 and a
                // compression limit of 30 give 30, so the wall must pass both.
                return compressionLimit < tensionLimit ? compressionLimit : tensionLimit;
            }

            if (m_considerBranchTension)
            {
                return m_designCode.RectBranchTensionMaxWallSlenderness();
            }

            if (m_considerBranchCompression)
            {
                // The compression limit depends on the branch's modulus E and yield strength Fyn,
                // while the tension limit takes no inputs.
                return m_designCode.RectangularBranchComp_Kgap_T_Y_X_WallMaxSlenderness(branch.E, branch.Fyn);
            }

            return null;
        }

        private string BranchDescription()
        {
            return LanguageReport.Branch;
        }

        /// <summary>
        /// The limit depends on the joint type: X joints use their own maximum, and all other
        /// joints use the T/Y/K maximum. The slenderness itself comes from the chord width and wall
        /// thickness.
        /// </summary>
        private SmallDimensionCheckConstrains CheckRoundChordWallSlenderness()
        {
            double maxSlenderness = m_isXJoint
                ? m_designCode.RoundChord_X_WallMaxSlenderness()
                : m_designCode.RoundChord_T_Y_K_WallMaxSlenderness();

            return new SmallDimensionCheckConstrains(
                m_designCode.RoundChordWallSlenderness(m_chord.SectionWidth, m_chord.Thickness),
                null,
                maxSlenderness);
        }

        /// <summary>
        /// Compares the chord's nominal yield strength against an upper limit only; the lower slot
        /// is null.
        /// </summary>
        private SmallDimensionCheckConstrains CheckRoundChordMaterialStrength()
        {
            return new SmallDimensionCheckConstrains(m_chord.Fyn, null, m_designCode.Round_MaterialFyLimit());
        }

        /// <summary>
        /// The ductility ratio is computed from the chord's Fyn and Fun and checked against a
        /// single maximum that does not depend on the material grade.
        /// </summary>
        private SmallDimensionCheckConstrains CheckRoundChordMaterialDuctility()
        {
            return new SmallDimensionCheckConstrains(
                m_designCode.Round_ChordDuctilityRatio(m_chord.Fyn, m_chord.Fun),
                null,
                m_designCode.Round_MaxDuctilityRatio());
        }

        /// <summary>
        /// The long-wall slenderness uses the chord depth, and the short-wall check below uses the
        /// width. Both are measured against the same T/Y/X maximum.
        /// </summary>
        private SmallDimensionCheckConstrains CheckRectangularChordLargerWallSlenderness()
        {
            return new SmallDimensionCheckConstrains(
                m_designCode.RectangularChordLongWallSlenderness(m_chord.SectionDepth, m_chord.Thickness),
                null,
                m_designCode.RectangularChord_T_Y_X_WallMaxSlenderness());
        }

        private SmallDimensionCheckConstrains CheckRectangularChordSmallerWallSlenderness()
        {
            return new SmallDimensionCheckConstrains(
                m_designCode.RectangularChordShortWallSlenderness(m_chord.SectionWidth, m_chord.Thickness),
                null,
                m_designCode.RectangularChord_T_Y_X_WallMaxSlenderness());
        }

        /// <summary>
        /// Depth over width is bounded on both sides, so this check has both a minimum and a
        /// maximum.
        /// </summary>
        private SmallDimensionCheckConstrains CheckRectangularChordAspectRatio()
        {
            return new SmallDimensionCheckConstrains(
                m_designCode.RectangularChord_AspectRatio(m_chord.SectionDepth, m_chord.SectionWidth),
                m_designCode.RectangularMemberMinimumAspectRatio(),
                m_designCode.RectangularMemberMaximumAspectRatio());
        }

        private SmallDimensionCheckConstrains CheckRectangularChordMaterialStrength()
        {
            return new SmallDimensionCheckConstrains(m_chord.Fyn, null, m_designCode.RectangularMaterialFyLimit());
        }

        /// <summary>
        /// Which maximum applies is chosen by GetSupportDuctilityRatioApplies, so the chord's
        /// Fyn/Fun pair changes the limit as well as the ratio.
        /// </summary>
        private SmallDimensionCheckConstrains CheckRectangularChordMaterialDuctility()
        {
            return new SmallDimensionCheckConstrains(
                m_designCode.RectangularChordDuctility(m_chord.Fyn, m_chord.Fun),
                null,
                m_designCode.RectangularMaximumDuctilityRatio(GetSupportDuctilityRatioApplies()));
        }

        /// <summary>
        /// Used when tension is considered. The slenderness is compared against the fixed
        /// tension-compression maximum.
        /// </summary>
        private SmallDimensionCheckConstrains CheckRoundBranchSlendernessTensionCompression(TubularMemberDesignInfo branch)
        {
            return new SmallDimensionCheckConstrains(
                m_designCode.RoundBranchWallSlenderness(branch.SectionWidth, m_branch.Thickness),
                null,
                m_designCode.RoundBranchTensionCompressionMaxWallSlenderness());
        }

        /// <summary>
        /// Used when compression is considered. Its maximum varies with the branch's E and Fyn, so
        /// it can be stricter than the tension-compression limit.
        /// </summary>
        private SmallDimensionCheckConstrains CheckRoundBranchSlendernessCompression(TubularMemberDesignInfo branch)
        {
            return new SmallDimensionCheckConstrains(
                m_designCode.RoundBranchWallSlenderness(branch.SectionWidth, m_branch.Thickness),
                null,
                m_designCode.RoundBranchCompressionMaxWallSlenderness(branch.E, branch.Fyn));
        }

        /// <summary>
        /// The branch-to-chord width ratio is bounded below and above by the design code's round
        /// limits.
        /// </summary>
        private SmallDimensionCheckConstrains CheckRoundWidthRatio(TubularMemberDesignInfo branch)
        {
            return new SmallDimensionCheckConstrains(
                m_designCode.RoundWidthRatio(branch.SectionWidth, m_chord.SectionWidth),
                m_designCode.Round_TY_X_KOv_MinWidthRatio(),
                m_designCode.Round_MaxWidthRatio());
        }

        private SmallDimensionCheckConstrains CheckRoundBranchMaterialStrength(TubularMemberDesignInfo branch)
        {
            return new SmallDimensionCheckConstrains(branch.Fyn, null, m_designCode.Round_MaterialFyLimit());
        }

        /// <summary>
        /// Same ductility maximum as the round chord check, applied to the branch's own Fyn and
        /// Fun.
        /// </summary>
        private SmallDimensionCheckConstrains CheckRoundBranchMaterialDuctility(TubularMemberDesignInfo branch)
        {
            return new SmallDimensionCheckConstrains(
                m_designCode.Round_BranchDuctilityRatio(branch.Fyn, branch.Fun),
                null,
                m_designCode.Round_MaxDuctilityRatio());
        }

        /// <summary>
        /// Passes 0 as the first argument and, as the lower limit, the minimum end distance
        /// computed from the chord width and the round beta.
        /// </summary>
        private SmallDimensionCheckConstrains CheckRoundEndDistance(TubularMemberDesignInfo branch)
        {
            return new SmallDimensionCheckConstrains(
                0,
                m_designCode.Round_MinEndDistance(m_chord.SectionWidth, Beta(branch)),
                null);
        }

        /// <summary>
        /// The larger and smaller wall checks share one limit from MaxSlendernessLimitForBranch, so
        /// both follow the same tension/compression choice.
        /// </summary>
        private SmallDimensionCheckConstrains CheckRectangularBranchLargerWallSlenderness(TubularMemberDesignInfo branch)
        {
            var maxSlenderness = MaxSlendernessLimitForBranch(branch);

            if (maxSlenderness == null)
            {
                return null;
            }

            // The larger wall uses the branch depth; the smaller wall check below uses the branch
            // width.
            return new SmallDimensionCheckConstrains(
                m_designCode.RectangularBranchLongWallSlenderness(branch.SectionDepth, branch.Thickness),
                null,
                maxSlenderness);
        }

        private SmallDimensionCheckConstrains CheckRectangularBranchSmallerWallSlenderness(TubularMemberDesignInfo branch)
        {
            var maxSlenderness = MaxSlendernessLimitForBranch(branch);

            if (maxSlenderness == null)
            {
                return null;
            }

            return new SmallDimensionCheckConstrains(
                m_designCode.RectangularBranchShortWallSlenderness(branch.SectionWidth, branch.Thickness),
                null,
                maxSlenderness);
        }

        /// <summary>
        /// Branch depth over chord width, with a lower limit only. The smaller-wall check below
        /// uses the same minimum with the branch width instead.
        /// </summary>
        private SmallDimensionCheckConstrains CheckRectangularBranchLargerWallWidthRatio(TubularMemberDesignInfo branch)
        {
            return new SmallDimensionCheckConstrains(
                m_designCode.RectangularBranchHeightRatio(branch.SectionDepth, m_chord.SectionWidth),
                m_designCode.RectangularBranch_Kov_T_Y_X_MinWidthRatio(),
                null);
        }

        private SmallDimensionCheckConstrains CheckRectangularBranchSmallerWallWidthRatio(TubularMemberDesignInfo branch)
        {
            return new SmallDimensionCheckConstrains(
                m_designCode.RectangularBranchWidthRatio(branch.SectionWidth, m_chord.SectionWidth),
                m_designCode.RectangularBranch_Kov_T_Y_X_MinWidthRatio(),
                null);
        }

        /// <summary>
        /// Uses the same aspect ratio bounds as the rectangular chord check, applied to the
        /// branch's depth and width.
        /// </summary>
        private SmallDimensionCheckConstrains CheckRectangularBranchAspectRatio(TubularMemberDesignInfo branch)
        {
            return new SmallDimensionCheckConstrains(
                m_designCode.RectangularBranch_AspectRatio(branch.SectionDepth, branch.SectionWidth),
                m_designCode.RectangularMemberMinimumAspectRatio(),
                m_designCode.RectangularMemberMaximumAspectRatio());
        }

        private SmallDimensionCheckConstrains CheckRectangularBranchMaterialStrength(TubularMemberDesignInfo branch)
        {
            return new SmallDimensionCheckConstrains(branch.Fyn, null, m_designCode.RectangularMaterialFyLimit());
        }

        /// <summary>
        /// The ductility ratio comes from the branch's strengths, but the maximum is selected from
        /// the chord's Fyn/Fun through GetSupportDuctilityRatioApplies.
        /// </summary>
        private SmallDimensionCheckConstrains CheckRectangularBranchMaterialDuctility(TubularMemberDesignInfo branch)
        {
            return new SmallDimensionCheckConstrains(
                m_designCode.RectangularBranchDuctility(branch.Fyn, branch.Fun),
                null,
                m_designCode.RectangularMaximumDuctilityRatio(GetSupportDuctilityRatioApplies()));
        }

        /// <summary>
        /// Lower limit on end distance from the chord width and beta, built the same way as the
        /// round version but with the rectangular T/Y formula.
        /// </summary>
        private SmallDimensionCheckConstrains CheckRectangularEndDistance(TubularMemberDesignInfo branch)
        {
            return new SmallDimensionCheckConstrains(
                0,
                m_designCode.Rectangular_T_Y_LendMin(m_chord.SectionWidth, Beta(branch)),
                null);
        }

        /// <summary>
        /// Opens a geometry-check paragraph titled with branchDescription. The try/finally ensures
        /// ReportEnd runs even if a check throws, so the designer's begin/end calls stay paired.
        /// </summary>
        private void ReportBranch(TubularMemberDesignInfo branch, string branchDescription)
        {
            m_designer.ReportBegin(EParagraphType.GeometryCheck, branchDescription);
            try
            {
                // The round or rectangular branch is chosen from the m_branch field, while the
                // checks themselves receive the branch parameter.
                if (m_branch.IsRoundSection)
                {
                    if (m_considerBranchTension)
                    {
                        // When both flags are set, both round slenderness checks are reported
                        // under the same WallSlenderness label. When neither is set, no round
                        // slenderness check appears.
                        m_designer.ReportCheck(LanguageReport.WallSlenderness, () => CheckRoundBranchSlendernessTensionCompression(branch), DataType.Ratio);
                    }

                    if (m_considerBranchCompression)
                    {
                        m_designer.ReportCheck(LanguageReport.WallSlenderness, () => CheckRoundBranchSlendernessCompression(branch), DataType.Ratio);
                    }

                    // Width ratio and material checks are reported whatever the tension and
                    // compression flags are.
                    m_designer.ReportCheck(LanguageReport.WidthRatio, () => CheckRoundWidthRatio(branch), DataType.Ratio);
                    m_designer.ReportCheck(LanguageReport.MaterialStrength, () => CheckRoundBranchMaterialStrength(branch), DataType.Stress);
                    m_designer.ReportCheck(LanguageReport.MaterialDuctility, () => CheckRoundBranchMaterialDuctility(branch), DataType.Ratio);
                }
                else
                {
                    // The two slenderness checks are always registered. Their lambdas may return
                    // null when MaxSlendernessLimitForBranch has no limit.
                    m_designer.ReportCheck(LanguageReport.LargerWallSlenderness, () => CheckRectangularBranchLargerWallSlenderness(branch), DataType.Ratio);
                    m_designer.ReportCheck(LanguageReport.SmallerWallSlenderness, () => CheckRectangularBranchSmallerWallSlenderness(branch), DataType.Ratio);
                    m_designer.ReportCheck(LanguageReport.LargerWallWidthRatio, () => CheckRectangularBranchLargerWallWidthRatio(branch), DataType.Ratio);
                    m_designer.ReportCheck(LanguageReport.SmallerWallWidthRatio, () => CheckRectangularBranchSmallerWallWidthRatio(branch), DataType.Ratio);
                    m_designer.ReportCheck(LanguageReport.AspectRatio, () => CheckRectangularBranchAspectRatio(branch), DataType.Ratio);
                    // Material strength is reported as a Stress value; every other check here is a
                    // Ratio.
                    m_designer.ReportCheck(LanguageReport.MaterialStrength, () => CheckRectangularBranchMaterialStrength(branch), DataType.Stress);
                    m_designer.ReportCheck(LanguageReport.MaterialDuctility, () => CheckRectangularBranchMaterialDuctility(branch), DataType.Ratio);
                }
            }
            finally
            {
                // Closes the paragraph opened by ReportBegin, whether or not every check
                // completed.
                m_designer.ReportEnd();
            }
        }

        /// <summary>
        /// Mirrors ReportBranch for the chord. The checks read only fields, so they are passed as
        /// method groups instead of lambdas.
        /// </summary>
        private void ReportChord()
        {
            m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageReport.Chord);
            try
            {
                // The chord's own shape picks the check set. The rectangular set adds an aspect
                // ratio check and splits slenderness into larger and smaller walls.
                if (m_chord.IsRoundSection)
                {
                    m_designer.ReportCheck(LanguageReport.WallSlenderness, CheckRoundChordWallSlenderness, DataType.Ratio);
                    m_designer.ReportCheck(LanguageReport.MaterialStrength, CheckRoundChordMaterialStrength, DataType.Stress);
                    m_designer.ReportCheck(LanguageReport.MaterialDuctility, CheckRoundChordMaterialDuctility, DataType.Ratio);
                }
                else
                {
                    m_designer.ReportCheck(LanguageReport.LargerWallSlenderness, CheckRectangularChordLargerWallSlenderness, DataType.Ratio);
                    m_designer.ReportCheck(LanguageReport.SmallerWallSlenderness, CheckRectangularChordSmallerWallSlenderness, DataType.Ratio);
                    m_designer.ReportCheck(LanguageReport.AspectRatio, CheckRectangularChordAspectRatio, DataType.Ratio);
                    m_designer.ReportCheck(LanguageReport.MaterialStrength, CheckRectangularChordMaterialStrength, DataType.Stress);
                    m_designer.ReportCheck(LanguageReport.MaterialDuctility, CheckRectangularChordMaterialDuctility, DataType.Ratio);
                }
            }
            finally
            {
                // Closing here keeps the chord paragraph separate from the branch paragraph that
                // Report opens next.
                m_designer.ReportEnd();
            }
        }
        #endregion

        /// <summary>
        /// Receives every ReportBegin, ReportCheck and ReportEnd call; its paragraph nesting
        /// depends on each begin being matched by an end.
        /// </summary>
        private readonly ConnectionDesigner m_designer;
        /// <summary>
        /// Supplies every computed ratio and limit; this class only wires values into checks.
        /// </summary>
        private readonly DesignCodeAISC m_designCode;
        /// <summary>
        /// Provides the chord section and material used by the chord checks, and the chord width
        /// used in the branch width ratios and end distances.
        /// </summary>
        private readonly TubularMemberDesignInfo m_chord;
        private readonly TubularMemberDesignInfo m_branch;
        /// <summary>
        /// Together with m_considerBranchCompression, this flag decides which branch slenderness
        /// checks run and which limit MaxSlendernessLimitForBranch returns.
        /// </summary>
        private readonly bool m_considerBranchTension;
        private readonly bool m_considerBranchCompression;
        /// <summary>
        /// Read only by CheckRoundChordWallSlenderness to choose between the X and T/Y/K chord
        /// slenderness limits.
        /// </summary>
        private readonly bool m_isXJoint;
    }
}
