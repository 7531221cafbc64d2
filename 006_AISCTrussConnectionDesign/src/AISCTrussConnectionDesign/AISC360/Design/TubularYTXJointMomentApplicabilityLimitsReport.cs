/*
 * Builds the applicability-limits part of a design report for a tubular joint that carries branch
 * moment. It checks the chord first and then the branch against limits taken from DesignCodeAISC.
 * Report runs ReportChord and then ReportBranch. Each of these opens one GeometryCheck paragraph
 * on the ConnectionDesigner, issues a fixed sequence of ReportCheck calls chosen by whether the
 * section is round or rectangular, and closes the paragraph in a finally block. Each check method
 * packs a computed value and its limits into a SmallDimensionCheckConstrains, and the designer
 * receives these as delegates. The constructor fixes all inputs in readonly fields, so one
 * instance reports one chord and branch pair.
 */
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Reports;
using General.Core;
using Bentley.Structural.Units;
using AISCTrussConnectionDesign.AISC360.DesignCode;

using ConnectionDesignFrameworkReports = ConnectionDesignFramework.Reports;
using MathEx = MathExtensions.MathEx;
using Strings = AISCTrussConnectionDesign.LanguageStrings.LanguageReport;

namespace AISCTrussConnectionDesign.AISC360.Design
{
    class TubularYTXJointMomentApplicabilityLimitsReport
    {
        /// <summary>
        /// Receives every paragraph and check written by this class, so it must be set before
        /// Report is called.
        /// </summary>
        private readonly ConnectionDesigner m_designer;
        /// <summary>
        /// Supplies every ratio and limit used here; apart from the material comparisons in
        /// GetSupportDuctilityRatioApplies, this class only chooses which design code method to
        /// call.
        /// </summary>
        private readonly DesignCodeAISC m_designCode;
        private readonly TubularMemberDesignInfo m_chord;
        private readonly TubularMemberDesignInfo m_branch;
        /// <summary>
        /// When true, the round branch wall slenderness check is left out of the report; the
        /// rectangular branch sequence does not read this flag.
        /// </summary>
        private readonly bool m_isBranchInTension;
        /// <summary>
        /// Selects between the X and the T/Y round chord wall slenderness limit; no other check
        /// reads it.
        /// </summary>
        private readonly bool m_isXJoint;
        /// <summary>
        /// Compares the chord's nominal Fy and Fu with fixed ksi values within MathEx tolerance.
        /// For example, Fy 50 and Fu 62 returns false, Fy 46 and Fu 62 returns false, Fy 46 and Fu
        /// 58 returns true, and Fy 50 and Fu 65 falls through to true.
        /// </summary>
        bool GetSupportDuctilityRatioApplies()
        {
            if (MathEx.IsApproximatelyEqual(m_chord.Fyn, 50 * GlobalUnitSystem.Stress.ksi) &&
                MathEx.IsApproximatelyEqual(m_chord.Fun, 62 * GlobalUnitSystem.Stress.ksi))
                return false;
            // This is reached only when the pair is not 50/62, so an Fy of 46 gives false just
            // when Fu is also 62.
            if (MathEx.IsApproximatelyEqual(m_chord.Fyn, 46 * GlobalUnitSystem.Stress.ksi))
                return !MathEx.IsApproximatelyEqual(m_chord.Fun, 62 * GlobalUnitSystem.Stress.ksi);
            return true;
        }

        /// <summary>
        /// Picks the round or rectangular width-ratio formula by the branch's shape, always
        /// dividing against the chord's width.
        /// </summary>
        private double Beta(TubularMemberDesignInfo branch)
        {
            return (branch.IsRoundSection) ?
                m_designCode.RoundBeta(branch.SectionWidth, m_chord.SectionWidth) :
                m_designCode.Rectangular_T_Y_Beta(branch.SectionWidth, m_chord.SectionWidth);
        }

        /// <summary>
        /// Both rectangular branch wall checks call this, so the long wall and the short wall are
        /// held to the same upper limit, derived from the branch's E and Fyn.
        /// </summary>
        private double MaxSlendernessLimitForBranch(TubularMemberDesignInfo branch)
        {
            return m_designCode.RectangularBranchMomentMaxWallSlenderness(branch.E, branch.Fyn);
        }

        private string BranchDescription()
        {
            return Strings.Branch;
        }

        /// <summary>
        /// The slenderness value comes from chord width and wall thickness; only the upper limit
        /// depends on the joint type.
        /// </summary>
        private SmallDimensionCheckConstrains CheckRoundChordWallSlenderness()
        {
            double limit = (m_isXJoint) ? m_designCode.RoundChord_X_MomentWallMaxSlenderness() : m_designCode.RoundChord_T_Y_MomentWallMaxSlenderness();
            // Arguments are passed as value, lower limit and upper limit throughout this class,
            // with null where a side is unbounded; here only a maximum applies.
            return new SmallDimensionCheckConstrains(m_designCode.RoundChordWallSlenderness(m_chord.SectionWidth, m_chord.Thickness), null, limit);
        }

        private SmallDimensionCheckConstrains CheckRoundChordMaterialStrength()
        {
            return new SmallDimensionCheckConstrains(m_chord.Fyn, null, m_designCode.RoundMomentMaterialFyLimit());
        }

        private SmallDimensionCheckConstrains CheckRoundChordMaterialDuctility()
        {
            return new SmallDimensionCheckConstrains(m_designCode.Round_ChordDuctilityRatio(m_chord.Fyn, m_chord.Fun), null, m_designCode.RoundMomentMaximumDuctilityRatio());
        }

        /// <summary>
        /// Uses the chord depth for the long wall and the width for the short wall below, and both
        /// walls share one maximum.
        /// </summary>
        private SmallDimensionCheckConstrains CheckRectangularChordLargerWallSlenderness()
        {
            return new SmallDimensionCheckConstrains(m_designCode.RectangularChordLongWallSlenderness(m_chord.SectionDepth, m_chord.Thickness), null,
                                           m_designCode.RectangularChord_TX_MomentWallMaxSlenderness());
        }

        private SmallDimensionCheckConstrains CheckRectangularChordSmallerWallSlenderness()
        {
            return new SmallDimensionCheckConstrains(m_designCode.RectangularChordShortWallSlenderness(m_chord.SectionWidth, m_chord.Thickness), null,
                                           m_designCode.RectangularChord_TX_MomentWallMaxSlenderness());
        }

        /// <summary>
        /// This is one of the checks with both a lower and an upper bound; the ratio is formed from
        /// depth and width in that argument order.
        /// </summary>
        private SmallDimensionCheckConstrains CheckRectangularChordAspectRatio()
        {
            return new SmallDimensionCheckConstrains(m_designCode.RectangularChord_AspectRatio(m_chord.SectionDepth, m_chord.SectionWidth),
                                           m_designCode.RectangularMomentMinimumAspectRatio(), m_designCode.RectangularMomentMaximumAspectRatio());
        }

        private SmallDimensionCheckConstrains CheckRectangularChordMaterialStrength()
        {
            return new SmallDimensionCheckConstrains(m_chord.Fyn, null, m_designCode.RectangularMomentMaterialFyLimit());
        }

        private SmallDimensionCheckConstrains CheckRectangularChordMaterialDuctility()
        {
            return new SmallDimensionCheckConstrains(m_designCode.RectangularChordDuctility(m_chord.Fyn, m_chord.Fun), null, m_designCode.RectangularMomentMaximumDuctilityRatio());
        }

        private SmallDimensionCheckConstrains CheckRoundBranchSlenderness(TubularMemberDesignInfo branch)
        {
            return new SmallDimensionCheckConstrains(m_designCode.RoundBranchWallSlenderness(branch.SectionWidth, m_branch.Thickness), null, 
                m_designCode.RoundBranchMomentMaxWallSlenderness(branch.E, branch.Fyn));
        }

        /// <summary>
        /// The branch-to-chord width ratio must fall between a minimum and a maximum, unlike the
        /// rectangular width ratios, which have only a lower bound.
        /// </summary>
        private SmallDimensionCheckConstrains CheckRoundWidthRatio(TubularMemberDesignInfo branch)
        {
            return new SmallDimensionCheckConstrains(m_designCode.RoundWidthRatio(branch.SectionWidth, m_chord.SectionWidth), m_designCode.RoundMomentMinWidthRatio(),
                m_designCode.RoundMomentMaxWidthRatio());
        }

        private SmallDimensionCheckConstrains CheckRoundBranchMaterialStrength(TubularMemberDesignInfo branch)
        {
            return new SmallDimensionCheckConstrains(branch.Fyn, null, m_designCode.RectangularMaterialFyLimit());
        }

        private SmallDimensionCheckConstrains CheckRoundBranchMaterialDuctility(TubularMemberDesignInfo branch)
        {
            return new SmallDimensionCheckConstrains(m_designCode.Round_BranchDuctilityRatio(branch.Fyn,
                         branch.Fun), null, m_designCode.RectangularMaximumDuctilityRatio(GetSupportDuctilityRatioApplies()));
        }

        private SmallDimensionCheckConstrains CheckRoundEndDistance(TubularMemberDesignInfo branch)
        {
            double endDistanceMin = m_designCode.Round_MinEndDistance(m_chord.SectionWidth, Beta(branch));
            return new SmallDimensionCheckConstrains(0.0, endDistanceMin, null);
        }

        private SmallDimensionCheckConstrains CheckRectangularBranchLargerWallSlenderness(TubularMemberDesignInfo branch)
        {
            return new SmallDimensionCheckConstrains(m_designCode.RectangularBranchLongWallSlenderness(branch.SectionDepth, branch.Thickness),
                null, MaxSlendernessLimitForBranch(branch));
        }

        private SmallDimensionCheckConstrains CheckRectangularBranchSmallerWallSlenderness(TubularMemberDesignInfo branch)
        {
            return new SmallDimensionCheckConstrains(m_designCode.RectangularBranchShortWallSlenderness(branch.SectionWidth,
                                                          branch.Thickness), null, MaxSlendernessLimitForBranch(branch));
        }

        /// <summary>
        /// Compares the branch depth against the chord width with only a minimum, so a branch as
        /// wide as or wider than the chord is not limited here.
        /// </summary>
        private SmallDimensionCheckConstrains CheckRectangularBranchLargerWallWidthRatio(TubularMemberDesignInfo branch)
        {
            return new SmallDimensionCheckConstrains(m_designCode.RectangularBranchHeightRatio(branch.SectionDepth,
                                                        m_chord.SectionWidth), m_designCode.RectangularMomentMinWidthRatio(), null);
        }

        /// <summary>
        /// Uses the same minimum as the depth-based check but takes the branch width, so both
        /// branch walls must meet it.
        /// </summary>
        private SmallDimensionCheckConstrains CheckRectangularBranchSmallerWallWidthRatio(TubularMemberDesignInfo branch)
        {
            return new SmallDimensionCheckConstrains(m_designCode.RectangularBranchWidthRatio(branch.SectionWidth,
                                                    m_chord.SectionWidth),
                m_designCode.RectangularMomentMinWidthRatio(), null);
        }

        private SmallDimensionCheckConstrains CheckRectangularBranchAspectRatio(TubularMemberDesignInfo branch)
        {
            return new SmallDimensionCheckConstrains(m_designCode.RectangularBranch_AspectRatio(branch.SectionDepth, branch.SectionWidth),
                m_designCode.RectangularMomentMinimumAspectRatio(), m_designCode.RectangularMomentMaximumAspectRatio());
        }

        private SmallDimensionCheckConstrains CheckRectangularBranchMaterialStrength(TubularMemberDesignInfo branch)
        {
            return new SmallDimensionCheckConstrains(branch.Fyn, null, m_designCode.RectangularMomentMaterialFyLimit());
        }

        private SmallDimensionCheckConstrains CheckRectangularBranchMaterialDuctility(TubularMemberDesignInfo branch)
        {
            return new SmallDimensionCheckConstrains(m_designCode.RectangularBranchDuctility(branch.Fyn, branch.Fun),
                null, m_designCode.RectangularMomentMaximumDuctilityRatio());
        }

        private SmallDimensionCheckConstrains CheckRectangularEndDistance(TubularMemberDesignInfo branch)
        {
            return new SmallDimensionCheckConstrains(0.0, m_designCode.Rectangular_T_Y_LendMin(m_chord.SectionWidth,
                                    Beta(branch)), null);
        }

        /// <summary>
        /// Passes the allowed angle as both the minimum and the maximum, so the check passes only
        /// when the branch slope equals that angle.
        /// </summary>
        private SmallDimensionCheckConstrains CheckRectangularMomentConnectionBranchAngle(TubularMemberDesignInfo branch)
        {
            double angle = m_designCode.MomentRectangularTConnectionAllowedBranchAngle();
            return new SmallDimensionCheckConstrains(branch.SlopeAngle, angle, angle);
        }

        /// <summary>
        /// The round or rectangular choice is made from m_branch, while each check reads the branch
        /// argument captured in its lambda.
        /// </summary>
        private void ReportBranch(TubularMemberDesignInfo branch, string branchDescription)
        {
            m_designer.ReportBegin(ConnectionDesignFrameworkReports.EParagraphType.GeometryCheck, branchDescription);
            // ReportEnd sits in finally so the paragraph opened by ReportBegin is closed even if a
            // check throws, keeping later paragraphs from nesting inside it.
            try
            {
                if (m_branch.IsRoundSection)
                {
                    // Branch checks take a parameter, so each is wrapped in a parameterless lambda
                    // that captures branch; a branch in tension skips only this slenderness check.
                    if(!m_isBranchInTension)
                        m_designer.ReportCheck(Strings.WallSlenderness, () => CheckRoundBranchSlenderness(branch), DataType.Empty);
                    m_designer.ReportCheck(Strings.WidthRatio, () => CheckRoundWidthRatio(branch), DataType.Empty);
                    // DataType.Stress marks Fy values, Angle marks the slope check, and Empty is
                    // used for the dimensionless ratios.
                    m_designer.ReportCheck(Strings.MaterialStrength, () => CheckRoundBranchMaterialStrength(branch), DataType.Stress);
                    m_designer.ReportCheck(Strings.MaterialDuctility, () => CheckRoundBranchMaterialDuctility(branch), DataType.Empty);
                }
                else
                {
                    // A rectangular branch gets eight checks in this fixed order: two wall
                    // slenderness checks, two width ratios, aspect ratio, strength, ductility and
                    // slope angle.
                    m_designer.ReportCheck(Strings.LargerWallSlenderness, () => CheckRectangularBranchLargerWallSlenderness(branch), DataType.Empty);
                    m_designer.ReportCheck(Strings.SmallerWallSlenderness, () => CheckRectangularBranchSmallerWallSlenderness(branch), DataType.Empty);
                    m_designer.ReportCheck(Strings.LargerWallWidthRatio, () => CheckRectangularBranchLargerWallWidthRatio(branch), DataType.Empty);
                    m_designer.ReportCheck(Strings.SmallerWallWidthRatio, () => CheckRectangularBranchSmallerWallWidthRatio(branch), DataType.Empty);
                    m_designer.ReportCheck(Strings.AspectRatio, () => CheckRectangularBranchAspectRatio(branch), DataType.Empty);
                    m_designer.ReportCheck(Strings.MaterialStrength, () => CheckRectangularBranchMaterialStrength(branch), DataType.Stress);
                    m_designer.ReportCheck(Strings.MaterialDuctility, () => CheckRectangularBranchMaterialDuctility(branch), DataType.Empty);
                    m_designer.ReportCheck(Strings.SlopeAngle, () => CheckRectangularMomentConnectionBranchAngle(branch), DataType.Angle);
                }
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        /// <summary>
        /// A round chord gets three checks and a rectangular chord gets five, all under one
        /// paragraph titled with the chord label.
        /// </summary>
        private void ReportChord()
        {
            m_designer.ReportBegin(ConnectionDesignFrameworkReports.EParagraphType.GeometryCheck, Strings.Chord);
            try
            {
                if (m_chord.IsRoundSection)
                {
                    // Chord checks need no argument, so their method groups are passed directly as
                    // delegates.
                    m_designer.ReportCheck(Strings.WallSlenderness, CheckRoundChordWallSlenderness, DataType.Empty);
                    m_designer.ReportCheck(Strings.MaterialStrength, CheckRoundChordMaterialStrength, DataType.Stress);
                    m_designer.ReportCheck(Strings.MaterialDuctility, CheckRoundChordMaterialDuctility, DataType.Empty);
                }
                else
                {
                    m_designer.ReportCheck(Strings.LargerWallSlenderness, CheckRectangularChordLargerWallSlenderness, DataType.Empty);
                    m_designer.ReportCheck(Strings.SmallerWallSlenderness, CheckRectangularChordSmallerWallSlenderness, DataType.Empty);
                    m_designer.ReportCheck(Strings.AspectRatio, CheckRectangularChordAspectRatio, DataType.Empty);
                    m_designer.ReportCheck(Strings.MaterialStrength, CheckRectangularChordMaterialStrength, DataType.Stress);
                    m_designer.ReportCheck(Strings.MaterialDuctility, CheckRectangularChordMaterialDuctility, DataType.Empty);
                }
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        /// <summary>
        /// Stores the inputs without validation; the chord and branch objects are read each time a
        /// check runs, not copied.
        /// </summary>
        public TubularYTXJointMomentApplicabilityLimitsReport(ConnectionDesigner designer, DesignCodeAISC designCode, bool isXJoint,
                                   TubularMemberDesignInfo chord, TubularMemberDesignInfo branch, bool branchInTension)
        {
            m_designer = designer;
            m_designCode = designCode;
            m_isXJoint = isXJoint;
            m_chord = chord;
            m_branch = branch;
            m_isBranchInTension = branchInTension;
        }

        /// <summary>
        /// Writes the chord paragraph before the branch paragraph; each call opens and closes its
        /// own paragraph, so calling Report again appends a second pair.
        /// </summary>
        public void Report()
        {
            ReportChord();
            ReportBranch(m_branch, BranchDescription());
        }
    }
}
