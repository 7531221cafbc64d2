/*
 * Checks whether a tubular truss joint (a chord with one or two branches) falls within the design
 * code's applicability limits and writes each check into the designer's report. Each private Check
 * method pairs a value computed from member dimensions or strengths with lower and upper limits
 * taken from DesignCodeNZS. The reporting methods hand those Check methods to
 * ConnectionDesigner.ReportCheck as delegates, grouped under five GeometryCheck headings. Which
 * checks appear depends on the chord and branch shapes (round or rectangular), the connection type
 * and whether a second branch was supplied. Callers construct the object, call
 * AssignSecondBranchInfo for an overlapped K joint, and then call Report.
 */
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Reports;
using General.Core;
using NZSConnectionDesign.LanguageStrings;
using NZSConnectionDesign.NZS3404_1997.DesignCode;
using NZSConnectionDesign.NZS3404_1997.Design.TubularChordBranches;
using System;
using System.Linq;

namespace NZSConnectionDesign.NZS3404_1997.Design
{
    /// <summary>
    /// Holds one joint's members and settings and turns them into a fixed sequence of limit checks.
    /// The state is set in the constructor and in AssignSecondBranchInfo and is read, never
    /// changed, by the check methods.
    /// </summary>
    class TubularJointApplicabilityLimitsReport
    {
        #region Feilds
        /// <summary>
        /// Receives every ReportBegin, ReportCheck and ReportEnd call; the checks are only
        /// evaluated through it.
        /// </summary>
        private readonly ConnectionDesigner m_designer;
        /// <summary>
        /// Source of every limit, ratio formula and material strength used by the checks.
        /// </summary>
        private readonly DesignCodeNZS m_designCode;
        private readonly TubularMemberDesignInfo m_chord;
        private readonly TubularMemberDesignInfo m_branch;
        /// <summary>
        /// When true and the branch is round, the branch's depth-to-thickness tension limit is
        /// added to the CHS member geometry section.
        /// </summary>
        private readonly bool m_considerBranchTension;
        /// <summary>
        /// Selects the gamma-ratio limit (X versus every other type) and, for Truss_K_overlap,
        /// enables the second-branch checks.
        /// </summary>
        private readonly TubularConnectionType m_connectionType;

        /// <summary>
        /// Stays false until AssignSecondBranchInfo runs. Every check that reads m_secondBranch is
        /// reported only when this is true and the type is Truss_K_overlap, so m_secondBranch is
        /// never read while unassigned.
        /// </summary>
        private bool m_secondBranchAssigned;
        /// <summary>
        /// Null until AssignSecondBranchInfo is called.
        /// </summary>
        private TubularMemberDesignInfo m_secondBranch;
        #endregion

        #region Methods
        /// <summary>
        /// Yield stress for the first branch, looked up from its thickness and nominal yield value.
        /// The same call pattern is used below for the second branch and the chord.
        /// </summary>
        private double GetBranchFy()
        {
            return m_designCode.MinimumYieldStressMembers(m_branch.Thickness, m_branch.Fyn, false);
        }

        private double GetSecondBranchFy()
        {
            return m_designCode.MinimumYieldStressMembers(m_secondBranch.Thickness, m_secondBranch.Fyn, false);
        }

        private double GetChordFy()
        {
            return m_designCode.MinimumYieldStressMembers(m_chord.Thickness, m_chord.Fyn, false);
        }

        /// <summary>
        /// Tensile strength for the first branch, obtained from its thickness and the same nominal
        /// yield input as the yield lookup.
        /// </summary>
        private double GetBranchFu()
        {
            return m_designCode.TensileStrengthMembers(m_branch.Thickness, m_branch.Fyn, false);
        }

        private double GetChordFu()
        {
            return m_designCode.TensileStrengthMembers(m_chord.Thickness, m_chord.Fyn, false);
        }

        /// <summary>
        /// Returns the smaller of the branch and chord tensile strengths.
        /// </summary>
        private double GetMInimumTensileStrength()
        {
            return Math.Min(GetBranchFu(), GetChordFu());
        }


        /// <summary>
        /// The branch yield stress has no lower bound. Its upper bound is the smaller of the
        /// chord's yield stress and the code's general maximum, so a branch stronger than its chord
        /// fails. For example, with a chord Fy of 300 and a general maximum of 450, the limit is
        /// 300. Only the yield checks pass a stress tolerance.
        /// </summary>
        private SmallDimensionCheckConstrains CheckBranchYieldStress()
        {
            return new SmallDimensionCheckConstrains(
                Value: GetBranchFy(),
                MinValue: null,
                MaxValue: Math.Min(GetChordFy(), m_designCode.GeneralMaxFy()),
                Tolerance: DesignCodeNZS.ToleranceForStresses()
            );
        }

        /// <summary>
        /// The chord is limited only by the code's general maximum yield stress.
        /// </summary>
        private SmallDimensionCheckConstrains CheckChordYieldStress()
        {
            return new SmallDimensionCheckConstrains(
                Value: GetChordFy(),
                MinValue: null, 
                MaxValue: m_designCode.GeneralMaxFy(),
                Tolerance: DesignCodeNZS.ToleranceForStresses()
            );
        }

        /// <summary>
        /// Ratio of branch depth to chord depth, checked against both a lower and an upper code
        /// limit.
        /// </summary>
        private SmallDimensionCheckConstrains CheckBranchDepthChordDepthRatio()
        {
            return new SmallDimensionCheckConstrains(
                Value: m_designCode.CHSBranch_DepthRatio(m_branch.SectionDepth, m_chord.SectionDepth),
                MinValue: m_designCode.CHSBranch_MinDepthRatio(),
                MaxValue: m_designCode.CHSBranch_MaxDepthRatio()
            );
        }

        /// <summary>
        /// Compares the depths of the two overlapping branches. This needs m_secondBranch, so it is
        /// only reported for an assigned Truss_K_overlap joint.
        /// </summary>
        private SmallDimensionCheckConstrains CheckBranchesDepthsRatio()
        {
            return new SmallDimensionCheckConstrains(
                Value: m_designCode.K_ovBranchesDepthRatio(m_branch.SectionDepth, m_secondBranch.SectionDepth),
                MinValue: m_designCode.K_ovBranchesDimsMinRatio(),
                MaxValue: m_designCode.K_ovBranchesDimsMaxRatio()
            );
        }

        /// <summary>
        /// Uses the second branch's thickness as the upper limit, so the first branch may not be
        /// thicker than the second.
        /// </summary>
        private SmallDimensionCheckConstrains CheckBranchesThicknesses()
        {
            return new SmallDimensionCheckConstrains(
                Value: m_branch.Thickness,
                MinValue: null,
                MaxValue: m_secondBranch.Thickness
            );
        }

        /// <summary>
        /// The maximum branch thickness is derived from the chord thickness by the design code. The
        /// first and second branch checks share this limit.
        /// </summary>
        private SmallDimensionCheckConstrains CheckBranchThickness()
        {
            return new SmallDimensionCheckConstrains(
                Value: m_branch.Thickness,
                MinValue: null,
                MaxValue: m_designCode.CHSBranch_MaxThickness(m_chord.Thickness)
            );
        }

        private SmallDimensionCheckConstrains CheckSecondBranchThickness()
        {
            return new SmallDimensionCheckConstrains(
                Value: m_secondBranch.Thickness,
                MinValue: null,
                MaxValue: m_designCode.CHSBranch_MaxThickness(m_chord.Thickness)
            );
        }

        /// <summary>
        /// Rectangular branch on a rectangular chord, single-branch case. The width ratio has only
        /// a lower limit, and that limit depends on the chord's width and thickness.
        /// </summary>
        private SmallDimensionCheckConstrains CheckRHSBranchWidthToChordWidthRatio()
        {
            return new SmallDimensionCheckConstrains(
                Value: m_designCode.ChordRectBranchWidthRatio(bi: m_branch.SectionWidth, b0: m_chord.SectionWidth),
                MinValue: m_designCode.ChordRectBranchMinWidthRatio(b0: m_chord.SectionWidth, t0: m_chord.Thickness),
                MaxValue: null
            );
        }

        /// <summary>
        /// Round branch on a rectangular chord: the branch depth (its diameter) is divided by the
        /// chord width and checked against a lower limit based on the chord's width and thickness
        /// and against a fixed upper limit.
        /// </summary>
        private SmallDimensionCheckConstrains CheckCHSBranchWidthToChordWidthRatio()
        {
            return new SmallDimensionCheckConstrains(
                Value: m_designCode.ChordCircBranchWidthRatio(di: m_branch.SectionDepth, b0: m_chord.SectionWidth),
                MinValue: m_designCode.ChordCircBranchMinWidthRatio(b0: m_chord.SectionWidth, t0: m_chord.Thickness),
                MaxValue: m_designCode.ChordCircBranchMaxWidthRatio()
            );
        }

        /// <summary>
        /// Overlapped K version for the first round branch. It uses the fixed K lower limit in
        /// place of the chord-dependent one and has no upper limit.
        /// </summary>
        private SmallDimensionCheckConstrains CheckCHSBranchWidthToChordWidthRatioKov_1()
        {
            return new SmallDimensionCheckConstrains(
                Value: m_designCode.ChordCircBranchWidthRatio(di: m_branch.SectionDepth, b0: m_chord.SectionWidth),
                MinValue: m_designCode.K_ChordCircBranchMinWidthRatio(),
                MaxValue: null
            );
        }

        /// <summary>
        /// The same K-overlap ratio for the second round branch.
        /// </summary>
        private SmallDimensionCheckConstrains CheckCHSBranchWidthToChordWidthRatioKov_2()
        {
            return new SmallDimensionCheckConstrains(
                Value: m_designCode.ChordCircBranchWidthRatio(di: m_secondBranch.SectionDepth, b0: m_chord.SectionWidth),
                MinValue: m_designCode.K_ChordCircBranchMinWidthRatio(),
                MaxValue: null
            );
        }

        /// <summary>
        /// Overlapped K version for the first rectangular branch's width over the chord width, with
        /// the fixed K lower limit only.
        /// </summary>
        private SmallDimensionCheckConstrains CheckRHSBranchWidthToChordWidthRatioKov_1()
        {
            return new SmallDimensionCheckConstrains(
                Value: m_designCode.ChordRectBranchWidthRatio(bi: m_branch.SectionWidth, b0: m_chord.SectionWidth),
                MinValue: m_designCode.K_ChordRectBranchMinWidthRatio(),
                MaxValue: null
            );
        }

        private SmallDimensionCheckConstrains CheckRHSBranchWidthToChordWidthRatioKov_2()
        {
            return new SmallDimensionCheckConstrains(
                Value: m_designCode.ChordRectBranchWidthRatio(bi: m_secondBranch.SectionWidth, b0: m_chord.SectionWidth),
                MinValue: m_designCode.K_ChordRectBranchMinWidthRatio(),
                MaxValue: null
            );
        }

        /// <summary>
        /// Ratio of the two branch widths, checked against the same K lower limit used for each
        /// branch-to-chord ratio.
        /// </summary>
        private SmallDimensionCheckConstrains CheckRHSBranchesWidthsRatioKov()
        {
            return new SmallDimensionCheckConstrains(
                Value: m_designCode.K_ovRHSBranchesWidthRatio(m_branch.SectionWidth, m_secondBranch.SectionWidth),
                MinValue: m_designCode.K_ChordRectBranchMinWidthRatio(),
                MaxValue: null
            );
        }

        /// <summary>
        /// The branch slope angle must reach a code minimum; there is no upper limit.
        /// </summary>
        private SmallDimensionCheckConstrains CheckBranchSlopeAngle()
        {
            return new SmallDimensionCheckConstrains(
                Value: m_branch.SlopeAngle,
                MinValue: m_designCode.MinimumBranchSlopeAngle(),
                MaxValue: null
            );
        }

        /// <summary>
        /// Gamma ratio of the chord. A round chord uses its depth (diameter) and a rectangular
        /// chord uses its width, each with its thickness.
        /// </summary>
        private double GetChordGammaRatio()
        {
            if (m_chord.IsRoundSection)
                return m_designCode.CHSChordGammaRatio(m_chord.SectionDepth, m_chord.Thickness);
            else
                return m_designCode.RHSChordGammaRatio(m_chord.SectionWidth, m_chord.Thickness);
        }

        /// <summary>
        /// Converts the chord gamma ratio into the double ratio the code limits. Truss_X joints use
        /// the X maximum. Every other connection type, K joints included, uses the YT maximum.
        /// </summary>
        private SmallDimensionCheckConstrains CheckChordDoubleGammaRatio()
        {
            double gammaRatio = GetChordGammaRatio();
            double maxLimit;

            if (m_connectionType == TubularConnectionType.Truss_X)
            {
                maxLimit = m_designCode.ChordDoubleGammaRatioMaxX();
            }
            else
            {
                maxLimit = m_designCode.ChordDoubleGammaRatioMaxYT();
            }

            return new SmallDimensionCheckConstrains(
                Value: m_designCode.ChordDoubleGammaRatio(gammaRatio),
                MinValue: null, 
                MaxValue: maxLimit);
        }

        /// <summary>
        /// Fixed upper bound on the section class, shared by all three section-class checks.
        /// </summary>
        private int GetEurocodeMaximumClass()
        {
            return 2;
        }

        /// <summary>
        /// Classifies the chord with the Eurocode routine that matches its shape. A rectangular
        /// chord also passes its width and corner radius. The class is limited only from above.
        /// </summary>
        private IntegerCheckConstrains CheckChordSectionClass()
        {
            if (m_chord.IsRoundSection)
            {
                return new IntegerCheckConstrains(
                    Value: m_designCode.TubularCHSSectionEurocodeClass(
                        d: m_chord.SectionDepth, 
                        t: m_chord.Thickness, 
                        fy: GetChordFy()),
                    MinValue: null, 
                    MaxValue: GetEurocodeMaximumClass());
            }
            else
            {
                return new IntegerCheckConstrains(
                    Value: m_designCode.TubularRHSSectionEurocodeClass(
                        b: m_chord.SectionWidth,
                        d : m_chord.SectionDepth, 
                        t: m_chord.Thickness, 
                        ro: m_chord.Radious, 
                        fy: GetChordFy()),
                    MinValue: null,
                    MaxValue: GetEurocodeMaximumClass());
            }
        }

        /// <summary>
        /// Same classification for the first branch, using the branch's own yield stress.
        /// </summary>
        private IntegerCheckConstrains CheckBranchSectionClass()
        {
            if (m_branch.IsRoundSection)
            {
                return new IntegerCheckConstrains(
                    Value: m_designCode.TubularCHSSectionEurocodeClass(
                        d: m_branch.SectionDepth,
                        t: m_branch.Thickness,
                        fy: GetBranchFy()),
                    MinValue: null,
                    MaxValue: GetEurocodeMaximumClass());
            }
            else
            {
                return new IntegerCheckConstrains(
                    Value: m_designCode.TubularRHSSectionEurocodeClass(
                        b: m_branch.SectionWidth,
                        d : m_branch.SectionDepth,
                        t: m_branch.Thickness,
                        ro: m_branch.Radious,
                        fy: GetBranchFy()),
                    MinValue: null,
                    MaxValue: GetEurocodeMaximumClass());
            }
        }

        /// <summary>
        /// Same classification for the second branch; only reached for an assigned Truss_K_overlap
        /// joint.
        /// </summary>
        private IntegerCheckConstrains CheckBranch2SectionClass()
        {
            if (m_secondBranch.IsRoundSection)
            {
                return new IntegerCheckConstrains(
                    Value: m_designCode.TubularCHSSectionEurocodeClass(
                        d: m_secondBranch.SectionDepth,
                        t: m_secondBranch.Thickness,
                        fy: GetSecondBranchFy()),
                    MinValue: null,
                    MaxValue: GetEurocodeMaximumClass());
            }
            else
            {
                return new IntegerCheckConstrains(
                    Value: m_designCode.TubularRHSSectionEurocodeClass(
                        b: m_secondBranch.SectionWidth,
                        d: m_secondBranch.SectionDepth,
                        t: m_secondBranch.Thickness,
                        ro: m_secondBranch.Radious,
                        fy: GetSecondBranchFy()),
                    MinValue: null,
                    MaxValue: GetEurocodeMaximumClass());
            }
        }

        /// <summary>
        /// Depth-to-thickness limit for a round branch. It is reported only when branch tension is
        /// considered.
        /// </summary>
        private SmallDimensionCheckConstrains CheckCHSBranchTensionDepthToThicknessRatio()
        {
            return new SmallDimensionCheckConstrains(
                Value: m_designCode.CHSDepthToThicknessTension(d1: m_branch.SectionDepth, t1: m_branch.Thickness),
                MinValue: null,
                MaxValue: m_designCode.CHSMaxDepthToThicknessTension()
            );
        }

        /// <summary>
        /// Width-to-thickness slenderness limit for a rectangular chord.
        /// </summary>
        private SmallDimensionCheckConstrains CheckRHSChordWidthToThicknessRatio()
        {
            return new SmallDimensionCheckConstrains(
                Value: m_designCode.RHSChordWidthToThickness(b0: m_chord.SectionWidth, t0: m_chord.Thickness),
                MinValue: null,
                MaxValue: m_designCode.RHSChordMaxWidthToThickness()
            );
        }

        /// <summary>
        /// Depth-to-thickness limit for a rectangular chord. It reuses the design code's member web
        /// ratio formula.
        /// </summary>
        private SmallDimensionCheckConstrains CheckRHSChordDepthToThicknessRatio()
        {
            return new SmallDimensionCheckConstrains(
                Value: m_designCode.MemberWebDepthToThickness(d0: m_chord.SectionDepth, t0: m_chord.Thickness),
                MinValue: null,
                MaxValue: m_designCode.RHSChordMaxDepthToThickness()
            );
        }

        /// <summary>
        /// The chord's depth-to-width aspect ratio must lie between the code's minimum and maximum.
        /// </summary>
        private SmallDimensionCheckConstrains CheckRHSChordDepthToWidth()
        {
            return new SmallDimensionCheckConstrains(
                Value: m_designCode.RHSChordDepthToWidth(d0: m_chord.SectionDepth, b0: m_chord.SectionWidth),
                MinValue: m_designCode.RHSChordMinDepthToWidth(),
                MaxValue: m_designCode.RHSChordMaxDepthToWidth()
            );
        }

        /// <summary>
        /// Rectangular branch slenderness limits follow. The next three methods apply the same
        /// formulas to the second branch.
        /// </summary>
        private SmallDimensionCheckConstrains CheckRHSBranchWidthToThicknessRatio()
        {
            return new SmallDimensionCheckConstrains(
                Value: m_designCode.RHSBranchWidthToThickness(bi: m_branch.SectionWidth, ti: m_branch.Thickness),
                MinValue: null,
                MaxValue: m_designCode.RHSBranchMaxWidthToThickness()
            );
        }

        private SmallDimensionCheckConstrains CheckRHSBranchDepthToThicknessRatio()
        {
            return new SmallDimensionCheckConstrains(
                Value: m_designCode.RHSBranchDepthToThickness(di: m_branch.SectionDepth, ti: m_branch.Thickness),
                MinValue: null,
                MaxValue: m_designCode.RHSBranchMaxDepthToThickness()
            );
        }

        private SmallDimensionCheckConstrains CheckRHSBranchDepthToWidth()
        {
            return new SmallDimensionCheckConstrains(
                Value: m_designCode.RHSBranchDepthToWidth(di: m_branch.SectionDepth, bi: m_branch.SectionWidth),
                MinValue: m_designCode.RHSBranchMinDepthToWidth(),
                MaxValue: m_designCode.RHSBranchMaxDepthToWidth());
        }

        private SmallDimensionCheckConstrains CheckRHSBranch2WidthToThicknessRatio()
        {
            return new SmallDimensionCheckConstrains(
                Value: m_designCode.RHSBranchWidthToThickness(bi: m_secondBranch.SectionWidth, ti: m_secondBranch.Thickness),
                MinValue: null,
                MaxValue: m_designCode.RHSBranchMaxWidthToThickness()
            );
        }

        private SmallDimensionCheckConstrains CheckRHSBranch2DepthToThicknessRatio()
        {
            return new SmallDimensionCheckConstrains(
                Value: m_designCode.RHSBranchDepthToThickness(di: m_secondBranch.SectionDepth, ti: m_secondBranch.Thickness),
                MinValue: null,
                MaxValue: m_designCode.RHSBranchMaxDepthToThickness()
            );
        }


        private SmallDimensionCheckConstrains CheckRHSBranch2DepthToWidth()
        {
            return new SmallDimensionCheckConstrains(
                Value: m_designCode.RHSBranchDepthToWidth(di: m_secondBranch.SectionDepth, bi: m_secondBranch.SectionWidth),
                MinValue: m_designCode.RHSBranchMinDepthToWidth(),
                MaxValue: m_designCode.RHSBranchMaxDepthToWidth());
        }


        #endregion

        #region ReportingMethods
        /// <summary>
        /// Each reporting method opens a heading with ReportBegin and closes it in a finally block.
        /// This keeps ReportEnd paired with ReportBegin even if a check throws. Check methods are
        /// passed as delegates and are not invoked here.
        /// </summary>
        private void ReportYieldStress()
        {
            m_designer.ReportBegin(Paragraph: EParagraphType.GeometryCheck, Name: LanguageReport.MemberYieldStress);
            try
            {
                m_designer.ReportCheck(Description: LanguageReport.Branch, DoubleCheck: CheckBranchYieldStress, DataType: DataType.Stress);
                m_designer.ReportCheck(Description: LanguageReport.Chord, DoubleCheck: CheckChordYieldStress, DataType: DataType.Stress);
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        /// <summary>
        /// The branch-to-chord depth ratio, slope angle and double gamma ratio are reported for
        /// every joint. The remaining checks depend on the chord shape, the branch shape and
        /// whether this is an overlapped K joint with a second branch.
        /// </summary>
        private void ReportConnectionGeometry()
        {
            m_designer.ReportBegin(Paragraph: EParagraphType.GeometryCheck, Name: LanguageReport.ConnectionGeometry);
            try
            {
                m_designer.ReportCheck(Description: LanguageReport.BranchDepthChordDepthRatio, DoubleCheck: CheckBranchDepthChordDepthRatio, DataType: DataType.Ratio);
                if (m_connectionType == TubularConnectionType.Truss_K_overlap && m_secondBranchAssigned)
                {
                    m_designer.ReportCheck(Description: LanguageReport.BranchesDepthsRatio, DoubleCheck: CheckBranchesDepthsRatio, DataType: DataType.Ratio);
                }

                // On a round chord only the thickness limits apply. The width-ratio checks further
                // down apply only to rectangular chords.
                if (m_chord.IsRoundSection)
                {
                    m_designer.ReportCheck(Description: LanguageReport.BranchThickness, DoubleCheck: CheckBranchThickness, DataType: DataType.Length);

                    if (m_connectionType == TubularConnectionType.Truss_K_overlap && m_secondBranchAssigned)
                    {
                        m_designer.ReportCheck(Description: LanguageReport.SecondBranchThickness, DoubleCheck: CheckSecondBranchThickness, DataType: DataType.Length);
                        m_designer.ReportCheck(Description: LanguageReport.BranchesThicknesses, DoubleCheck: CheckBranchesThicknesses, DataType: DataType.Length);
                    }
                }
                else
                {
                    // Rectangular chord: the branch shape picks the depth-based (round) or
                    // width-based (rectangular) ratio, and a K-overlap joint checks each branch
                    // separately instead of the single-branch form.
                    if (m_branch.IsRoundSection)
                    {
                        if (m_connectionType == TubularConnectionType.Truss_K_overlap && m_secondBranchAssigned)
                        {
                            m_designer.ReportCheck(Description: LanguageReport.Branch1DepthToChordWidth, DoubleCheck: CheckCHSBranchWidthToChordWidthRatioKov_1, DataType: DataType.Ratio);
                            m_designer.ReportCheck(Description: LanguageReport.Branch2DepthToChordWidth, DoubleCheck: CheckCHSBranchWidthToChordWidthRatioKov_2, DataType: DataType.Ratio);
                        }
                        else
                        {
                            m_designer.ReportCheck(Description: LanguageReport.BranchDepthToChordWidth, DoubleCheck: CheckCHSBranchWidthToChordWidthRatio, DataType: DataType.Ratio);
                        }
                        
                    }
                    else
                    {
                        if (m_connectionType == TubularConnectionType.Truss_K_overlap && m_secondBranchAssigned)
                        {
                            m_designer.ReportCheck(Description: LanguageReport.Branch1WidthToChordWidth, DoubleCheck: CheckRHSBranchWidthToChordWidthRatioKov_1, DataType: DataType.Ratio);
                            m_designer.ReportCheck(Description: LanguageReport.Branch2WidthToChordWidth, DoubleCheck: CheckRHSBranchWidthToChordWidthRatioKov_2, DataType: DataType.Ratio);

                            m_designer.ReportCheck(Description: LanguageReport.BranchDepths, DoubleCheck: CheckRHSBranchesWidthsRatioKov, DataType: DataType.Ratio);
                        }
                        else
                        {
                            m_designer.ReportCheck(Description: LanguageReport.BranchWidthToChordWidth, DoubleCheck: CheckRHSBranchWidthToChordWidthRatio, DataType: DataType.Ratio);
                        }

                    }
                    

                    // On a rectangular chord, branch thickness limits are reported only for the
                    // two-branch K-overlap case.
                    if (m_connectionType == TubularConnectionType.Truss_K_overlap && m_secondBranchAssigned)
                    {
                        m_designer.ReportCheck(Description: LanguageReport.Branch1Thickness, DoubleCheck: CheckBranchThickness, DataType: DataType.Length);
                        m_designer.ReportCheck(Description: LanguageReport.Branch2Thickness, DoubleCheck: CheckSecondBranchThickness, DataType: DataType.Length);
                        m_designer.ReportCheck(Description: LanguageReport.BranchesThicknesses, DoubleCheck: CheckBranchesThicknesses, DataType: DataType.Length);
                    }

                }

                m_designer.ReportCheck(Description: LanguageReport.BraceSlopeAngle, DoubleCheck: CheckBranchSlopeAngle, DataType: DataType.Angle);
                m_designer.ReportCheck(Description: LanguageReport.ChordDoubleWidthToThicknessRatio, DoubleCheck: CheckChordDoubleGammaRatio, DataType: DataType.Ratio);

            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        /// <summary>
        /// Section class checks: the chord and first branch are always checked, and the second
        /// branch only for an assigned Truss_K_overlap joint.
        /// </summary>
        private void ReportSectionsClass()
        {
            m_designer.ReportBegin(Paragraph: EParagraphType.GeometryCheck, Name: LanguageReport.MemberClass);
            try
            {
                m_designer.ReportCheck(Description: LanguageReport.ChordSectionClass, IntegerCheck: CheckChordSectionClass);
                m_designer.ReportCheck(Description: LanguageReport.BranchSectionClass, IntegerCheck: CheckBranchSectionClass);
                if(m_connectionType == TubularConnectionType.Truss_K_overlap && m_secondBranchAssigned)
                {
                    m_designer.ReportCheck(Description: LanguageReport.BranchSection2Class, IntegerCheck: CheckBranch2SectionClass);
                }
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }
        /// <summary>
        /// The heading is opened even when the branch is rectangular or tension is not considered,
        /// in which case it contains no checks.
        /// </summary>
        private void ReportCHSMemberGeometry()
        {
            m_designer.ReportBegin(Paragraph: EParagraphType.GeometryCheck, Name: LanguageReport.CHSMemberGeometry);
            try
            {
                if (m_branch.IsRoundSection && m_considerBranchTension)
                {
                    m_designer.ReportCheck(Description: LanguageReport.TensionBranchDepthToThicknessRatio, DoubleCheck: CheckCHSBranchTensionDepthToThicknessRatio, DataType: DataType.Ratio);
                }
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        /// <summary>
        /// Rectangular chord and branch slenderness checks. Each member is included only if it is
        /// not round.
        /// </summary>
        private void ReportRHSMemberGeometry()
        {
            m_designer.ReportBegin(Paragraph: EParagraphType.GeometryCheck, Name: LanguageReport.RHSMemberGeometry);
            try
            {
                if(!m_chord.IsRoundSection)
                {
                    m_designer.ReportCheck(Description: LanguageReport.ChordWidthToThicknessRatio, DoubleCheck: CheckRHSChordWidthToThicknessRatio, DataType: DataType.Ratio);
                    m_designer.ReportCheck(Description: LanguageReport.ChordDepthToThicknessRatio, DoubleCheck: CheckRHSChordDepthToThicknessRatio, DataType: DataType.Ratio);
                    m_designer.ReportCheck(Description: LanguageReport.ChordDepthToWidthRatio, DoubleCheck: CheckRHSChordDepthToWidth, DataType: DataType.Ratio);
                }

                if(!m_branch.IsRoundSection)
                {
                    m_designer.ReportCheck(Description: LanguageReport.BranchWidthToThicknessRatio, DoubleCheck: CheckRHSBranchWidthToThicknessRatio, DataType: DataType.Ratio);
                    m_designer.ReportCheck(Description: LanguageReport.BranchDepthToThicknessRatio, DoubleCheck: CheckRHSBranchDepthToThicknessRatio, DataType: DataType.Ratio);
                    m_designer.ReportCheck(Description: LanguageReport.BranchDepthToWidthRatio, DoubleCheck: CheckRHSBranchDepthToWidth, DataType: DataType.Ratio);
                }

                if(m_connectionType == TubularConnectionType.Truss_K_overlap && m_secondBranchAssigned)
                {
                    // The second branch's rectangular checks are chosen by the first branch's
                    // shape.
                    if(!m_branch.IsRoundSection)
                    {
                        m_designer.ReportCheck(Description: LanguageReport.Branch2WidthToThicknessRatio, DoubleCheck: CheckRHSBranch2WidthToThicknessRatio, DataType: DataType.Ratio);
                        m_designer.ReportCheck(Description: LanguageReport.Branch2DepthToThicknessRatio, DoubleCheck: CheckRHSBranch2DepthToThicknessRatio, DataType: DataType.Ratio);
                        m_designer.ReportCheck(Description: LanguageReport.Branch2DepthToWidthRatio, DoubleCheck: CheckRHSBranch2DepthToWidth, DataType: DataType.Ratio);
                    }
                }
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }
        #endregion

        /// <summary>
        /// Stores the joint data without running any checks. The second branch is supplied
        /// separately through AssignSecondBranchInfo.
        /// </summary>
        public TubularJointApplicabilityLimitsReport(ConnectionDesigner designer,
            DesignCodeNZS designCode, 
            TubularConnectionType connectionType,
            TubularMemberDesignInfo chord,
            TubularMemberDesignInfo branch,
            bool considerBranchTension)
        {
            m_designer = designer;
            m_designCode = designCode;
            m_connectionType = connectionType;
            m_chord = chord;
            m_branch = branch;
            m_considerBranchTension = considerBranchTension;
        }

        /// <summary>
        /// Must be called before Report for the second-branch checks to appear. Without it, a
        /// Truss_K_overlap joint is reported with the single-branch checks only.
        /// </summary>
        public void AssignSecondBranchInfo(TubularMemberDesignInfo secondBranch)
        {
            m_secondBranchAssigned = true;
            m_secondBranch = secondBranch;
        }
        /// <summary>
        /// Writes the five sections in a fixed order: yield stress, connection geometry, section
        /// class, CHS geometry, RHS geometry.
        /// </summary>
        public void Report()
        {
            ReportYieldStress();
            ReportConnectionGeometry();
            ReportSectionsClass();
            ReportCHSMemberGeometry();
            ReportRHSMemberGeometry();
        }
    }
}
