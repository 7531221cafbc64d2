/*
 * Builds the geometry-check paragraphs of a tubular joint design report. It compares the chord,
 * the branch and, for overlapped K trusses, a second branch against limits supplied by the AS
 * design code object. Report runs five paragraphs in a fixed order: yield stress, connection
 * geometry, section class, CHS member geometry and RHS member geometry. Each paragraph is opened
 * with ReportBegin, filled by ReportCheck calls that receive one of the private Check methods as a
 * delegate, and closed with ReportEnd in a finally block. The Check methods only ask the design
 * code for a value and its limits and wrap them in a constraint object. Second-branch checks read
 * m_secondBranch, so they appear only when the type is Truss_K_overlap and AssignSecondBranchInfo
 * has been called.
 */
using General.Core;
using ConnectionDesignFramework.Design;
using System;
using System.Linq;
using DesignCodeAustralian = ASConnectionDesign.AS4100_1998.DesignCode.DesignCodeAS;
using TubularMemberDesignInfo = ASConnectionDesign.AS4100_1998.Design.TubularChordBranches.TubularMemberDesignInfo;

namespace ASConnectionDesign.AS4100_1998.Design
{
    /// <summary>
    /// Holds the designer, the design code and the member data for one joint. All report output
    /// goes through the designer, and the member data stays fixed except for the optional second
    /// branch.
    /// </summary>
    class TubularJointApplicabilityLimitsReport
    {
        /// <summary>
        /// Receives every ReportBegin, ReportCheck and ReportEnd call; this class writes no output
        /// itself.
        /// </summary>
        readonly ConnectionDesigner m_designer;

        /// <summary>
        /// Source of every material strength, ratio and limit used by the checks below.
        /// </summary>
        readonly DesignCodeAustralian m_designCode;

        /// <summary>
        /// Chord data feeds the chord-side checks: shape flag, depth, width, thickness, corner
        /// radius and nominal yield stress. Its thickness and width also set several of the branch
        /// limits.
        /// </summary>
        readonly TubularMemberDesignInfo m_chord;
        readonly TubularMemberDesignInfo m_branch;
        /// <summary>
        /// When true and the branch is round, the CHS member paragraph gets the tension
        /// depth-to-thickness check; otherwise that paragraph holds no checks.
        /// </summary>
        readonly bool m_considerBranchTension;
        /// <summary>
        /// Chooses which groups of checks run. Truss_K_overlap enables the second-branch checks,
        /// and the enum's default value selects the X-joint double gamma limit.
        /// </summary>
        readonly TubularConnectionType m_connectionType;

        /// <summary>
        /// Only stores its arguments; no check runs until Report is called. The second branch is
        /// not a parameter here and is supplied separately through AssignSecondBranchInfo.
        /// </summary>
        public TubularJointApplicabilityLimitsReport(ConnectionDesigner designer, 
                                                     DesignCodeAustralian designCode, 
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
        /// Design yield stress of the branch, as returned by the design code for the branch
        /// thickness and nominal Fyn. The chord and second-branch versions use the same call
        /// pattern, so the three values are comparable.
        /// </summary>
        private double GetBranchFy()
        {
            return m_designCode.MinimumYieldStressMembers(m_branch.Thickness, m_branch.Fyn, false);
        }

        /// <summary>
        /// Reads m_secondBranch, so it is reached only through checks guarded by
        /// m_secondBranchAssigned.
        /// </summary>
        private double GetSecondBranchFy()
        {
            return m_designCode.MinimumYieldStressMembers(m_secondBranch.Thickness, m_secondBranch.Fyn, false);
        }

        /// <summary>
        /// Chord design yield stress. It is a checked value in its own right and also caps the
        /// branch yield stress.
        /// </summary>
        private double GetChordFy()
        {
            return m_designCode.MinimumYieldStressMembers(m_chord.Thickness, m_chord.Fyn, false);
        }

        /// <summary>
        /// Tensile strength of the branch from the design code, looked up with the branch thickness
        /// and Fyn.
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
        /// Smaller of the branch and chord tensile strengths; for example, a branch at 430 MPa and
        /// a chord at 450 MPa give 430 MPa.
        /// </summary>
        private double GetMInimumTensileStrength()
        {
            return Math.Min(GetBranchFu(), GetChordFu());
        }


        /// <summary>
        /// Branch yield stress may not exceed the lower of the chord yield stress and the code's
        /// general maximum. With a chord Fy of 350 MPa and a general maximum of 450 MPa, the upper
        /// limit is 350 MPa. No lower limit is set, and the code's stress tolerance is passed to
        /// the comparison.
        /// </summary>
        private SmallDimensionCheckConstrains CheckBranchYieldStress()
        {
            return new SmallDimensionCheckConstrains(GetBranchFy(),
                                                     null,
                                                     Math.Min(GetChordFy(), m_designCode.GeneralMaxFy()),
                                                     DesignCodeAustralian.ToleranceForStresses());
        }
        /// <summary>
        /// Chord yield stress is bounded above only by the code's general maximum, with the same
        /// stress tolerance as the branch check.
        /// </summary>
        private SmallDimensionCheckConstrains CheckChordYieldStress()
        {
            return new SmallDimensionCheckConstrains(GetChordFy(),
                                                     null,
                                                     m_designCode.GeneralMaxFy(),
                                                     DesignCodeAustralian.ToleranceForStresses());
        }
        /// <summary>
        /// Ratio of branch depth to chord depth, bounded on both sides by the CHS branch limits
        /// from the code.
        /// </summary>
        private SmallDimensionCheckConstrains CheckBranchDepthChordDepthRatio()
        {
            return new SmallDimensionCheckConstrains(m_designCode.CHSBranch_DepthRatio(m_branch.SectionDepth, m_chord.SectionDepth),
                                                     m_designCode.CHSBranch_MinDepthRatio(),
                                                     m_designCode.CHSBranch_MaxDepthRatio());
        }

        /// <summary>
        /// Depth ratio between the two overlapping branches, kept within the K overlap minimum and
        /// maximum; reads m_secondBranch.
        /// </summary>
        private SmallDimensionCheckConstrains CheckBranchesDepthsRatio()
        {
            return new SmallDimensionCheckConstrains(m_designCode.K_ovBranchesDepthRatio(m_branch.SectionDepth, m_secondBranch.SectionDepth),
                                                     m_designCode.K_ovBranchesDimsMinRatio(),
                                                     m_designCode.K_ovBranchesDimsMaxRatio());
        }
        /// <summary>
        /// Compares thicknesses directly: the first branch thickness is the value and the second
        /// branch thickness is the upper limit. The first branch therefore may not be thicker than
        /// the second.
        /// </summary>
        private SmallDimensionCheckConstrains CheckBranchesThicknesses()
        {
            return new SmallDimensionCheckConstrains(m_branch.Thickness,
                                                      null,
                                                      m_secondBranch.Thickness);
        }

        /// <summary>
        /// Branch wall thickness against a maximum that the design code derives from the chord
        /// thickness.
        /// </summary>
        private SmallDimensionCheckConstrains CheckBranchThickness()
        {
            return new SmallDimensionCheckConstrains(m_branch.Thickness,
                                                      null,
                                                      m_designCode.CHSBranch_MaxThickness(m_chord.Thickness));
        }
        /// <summary>
        /// Same chord-derived thickness limit as CheckBranchThickness, applied to the second
        /// branch.
        /// </summary>
        private SmallDimensionCheckConstrains CheckSecondBranchThickness()
        {
            return new SmallDimensionCheckConstrains(m_secondBranch.Thickness,
                                                      null,
                                                      m_designCode.CHSBranch_MaxThickness(m_chord.Thickness));
        }

        /// <summary>
        /// Rectangular branch on a rectangular chord, checked against a lower limit only. That
        /// limit is computed by the code from the chord width and thickness.
        /// </summary>
        private SmallDimensionCheckConstrains CheckRHSBranchWidthToChordWidthRatio()
        {
            return new SmallDimensionCheckConstrains(m_designCode.ChordRectBranchWidthRatio(m_branch.SectionWidth, m_chord.SectionWidth),
                                                        m_designCode.ChordRectBranchMinWidthRatio(m_chord.SectionWidth, m_chord.Thickness));
        }
        /// <summary>
        /// Round branch on a rectangular chord: branch depth over chord width. The minimum comes
        /// from chord width and thickness, and the maximum is a fixed code value.
        /// </summary>
        private SmallDimensionCheckConstrains CheckCHSBranchWidthToChordWidthRatio()
        {
            return new SmallDimensionCheckConstrains(m_designCode.ChordCircBranchWidthRatio(m_branch.SectionDepth, m_chord.SectionWidth),
                                                        m_designCode.ChordCircBranchMinWidthRatio(m_chord.SectionWidth, m_chord.Thickness),
                                                        m_designCode.ChordCircBranchMaxWidthRatio());
        }
        /// <summary>
        /// For overlapped K joints, each branch's ratio to the chord width uses the K-specific
        /// minimum and no maximum. The _1 variants read the first branch and the _2 variants read
        /// the second.
        /// </summary>
        private SmallDimensionCheckConstrains CheckCHSBranchWidthToChordWidthRatioKov_1()
        {
            return new SmallDimensionCheckConstrains(m_designCode.ChordCircBranchWidthRatio(m_branch.SectionDepth, m_chord.SectionWidth),
                                                        m_designCode.K_ChordCircBranchMinWidthRatio());
        }
        private SmallDimensionCheckConstrains CheckCHSBranchWidthToChordWidthRatioKov_2()
        {
            return new SmallDimensionCheckConstrains(m_designCode.ChordCircBranchWidthRatio(m_secondBranch.SectionDepth, m_chord.SectionWidth),
                                                        m_designCode.K_ChordCircBranchMinWidthRatio());
        }
        private SmallDimensionCheckConstrains CheckRHSBranchWidthToChordWidthRatioKov_1()
        {
            return new SmallDimensionCheckConstrains(m_designCode.ChordRectBranchWidthRatio(m_branch.SectionWidth, m_chord.SectionWidth),
                                                        m_designCode.K_ChordRectBranchMinWidthRatio());
        }
        private SmallDimensionCheckConstrains CheckRHSBranchWidthToChordWidthRatioKov_2()
        {
            return new SmallDimensionCheckConstrains(m_designCode.ChordRectBranchWidthRatio(m_secondBranch.SectionWidth, m_chord.SectionWidth),
                                                        m_designCode.K_ChordRectBranchMinWidthRatio());
        }
        /// <summary>
        /// Width ratio between two rectangular overlapping branches, kept within the same K overlap
        /// bounds as the depth ratio.
        /// </summary>
        private SmallDimensionCheckConstrains CheckRHSBranchesWidthsRatioKov()
        {
            return new SmallDimensionCheckConstrains(m_designCode.K_ovRHSBranchesWidthRatio(m_branch.SectionWidth, m_secondBranch.SectionWidth),
                                                        m_designCode.K_ovBranchesDimsMinRatio(),
                                                        m_designCode.K_ovBranchesDimsMaxRatio());
        }

        /// <summary>
        /// Branch slope angle with only a lower bound from the code; it is reported in degrees.
        /// </summary>
        private SmallDimensionCheckConstrains CheckBranchSlopeAngle()
        {
            return new SmallDimensionCheckConstrains(m_branch.SlopeAngle,
                                                     m_designCode.MinimumBranchSlopeAngle());
        }



        /// <summary>
        /// Chord slenderness used by the double gamma check. A round chord uses its depth and a
        /// rectangular chord uses its width, each divided against the wall thickness by the design
        /// code.
        /// </summary>
        private double GetChordGammaRatio()
        {
            if (m_chord.IsRoundSection)
            {
                return m_designCode.CHSChordGammaRatio(m_chord.SectionDepth, m_chord.Thickness);
            }
            else
            {
                return m_designCode.RHSChordGammaRatio(m_chord.SectionWidth, m_chord.Thickness);
            }
        }

        /// <summary>
        /// The upper limit depends on the connection type: the default value of
        /// TubularConnectionType uses the X limit, and every other type uses the YT limit. The
        /// gamma value passes through ChordDoubleGammaRatio before it is compared, and no lower
        /// bound applies.
        /// </summary>
        private SmallDimensionCheckConstrains CheckChordDoubleGammaRatio()
        {
            var chordDoubleGammaRatio = GetChordGammaRatio();

            var chordDoubleGammaMax = (m_connectionType == default(TubularConnectionType)) ? 
                                        m_designCode.ChordDoubleGammaRatioMaxX() : 
                                        m_designCode.ChordDoubleGammaRatioMaxYT();


            return new SmallDimensionCheckConstrains(m_designCode.ChordDoubleGammaRatio(chordDoubleGammaRatio),
                                                     null,
                                                     chordDoubleGammaMax);
        }

        /// <summary>
        /// Upper limit shared by every section class check in this report.
        /// </summary>
        private int GetEurocodeMaximumClass()
        {
            return 2;
        }

        /// <summary>
        /// Classifies the chord and compares the integer class against the maximum only. A round
        /// section uses the CHS rule with depth, thickness and yield stress. Any other section uses
        /// the RHS rule, which adds width and corner radius.
        /// </summary>
        private IntegerCheckConstrains CheckChordSectionClass()
        {
            if (m_chord.IsRoundSection)
            {
                return new IntegerCheckConstrains(m_designCode.TubularCHSSectionEurocodeClass(m_chord.SectionDepth, m_chord.Thickness, GetChordFy()),
                                                        null,
                                                        GetEurocodeMaximumClass());
            }
            else
            {
                return new IntegerCheckConstrains(m_designCode.TubularRHSSectionEurocodeClass(m_chord.SectionWidth,
                                                                                              m_chord.SectionDepth,
                                                                                              m_chord.Thickness,
                                                                                              m_chord.Radious,
                                                                                              GetChordFy()),
                                                        null,
                                                        GetEurocodeMaximumClass());
            }
        }

        /// <summary>
        /// Same classification as the chord check, applied to the branch with the branch's own
        /// yield stress.
        /// </summary>
        private IntegerCheckConstrains CheckBranchSectionClass()
        {
            if (m_branch.IsRoundSection)
            {
                return new IntegerCheckConstrains(m_designCode.TubularCHSSectionEurocodeClass(m_branch.SectionDepth, m_branch.Thickness, GetBranchFy()),
                                                        null,
                                                        GetEurocodeMaximumClass());
            }
            else
            {
                return new IntegerCheckConstrains(m_designCode.TubularRHSSectionEurocodeClass(m_branch.SectionWidth, m_branch.SectionDepth, m_branch.Thickness, m_branch.Radious, GetBranchFy()),
                                                        null,
                                                        GetEurocodeMaximumClass());
            }
        }

        /// <summary>
        /// Classification of the second branch. It reads m_secondBranch, so it runs only under the
        /// K overlap guard.
        /// </summary>
        private IntegerCheckConstrains CheckBranch2SectionClass()
        {
            if (m_secondBranch.IsRoundSection)
            {
                return new IntegerCheckConstrains(m_designCode.TubularCHSSectionEurocodeClass(m_secondBranch.SectionDepth, m_secondBranch.Thickness, GetSecondBranchFy()),
                                                        null,
                                                        GetEurocodeMaximumClass());
            }
            else
            {
                return new IntegerCheckConstrains(m_designCode.TubularRHSSectionEurocodeClass(m_secondBranch.SectionWidth, m_secondBranch.SectionDepth, m_secondBranch.Thickness, m_secondBranch.Radious, GetSecondBranchFy()),
                                                        null,
                                                        GetEurocodeMaximumClass());
            }
        }

        /// <summary>
        /// Depth-to-thickness ratio of a round branch, limited above by the code maximum for
        /// tension.
        /// </summary>
        private SmallDimensionCheckConstrains CheckCHSBranchTensionDepthToThicknessRatio()
        {
            return new SmallDimensionCheckConstrains(m_designCode.CHSDepthToThicknessTension(m_branch.SectionDepth, m_branch.Thickness),
                                                        null,
                                                        m_designCode.CHSMaxDepthToThicknessTension());

        }

        // RHS
        private SmallDimensionCheckConstrains CheckRHSChordWidthToThicknessRatio()
        {
            // Width-to-thickness ratio of a rectangular chord, with an upper bound only.
            return new SmallDimensionCheckConstrains(m_designCode.RHSChordWidthToThickness(m_chord.SectionWidth, m_chord.Thickness),
                                                        null,
                                                        m_designCode.RHSChordMaxWidthToThickness());

        }
        private SmallDimensionCheckConstrains CheckRHSChordDepthToThicknessRatio()
        {
            // The depth ratio comes from the code's general member web formula, while the limit is
            // the RHS chord maximum.
            return new SmallDimensionCheckConstrains(m_designCode.MemberWebDepthToThickness(m_chord.SectionDepth, m_chord.Thickness),
                                                        null,
                                                        m_designCode.RHSChordMaxDepthToThickness());

        }
        /// <summary>
        /// Chord aspect ratio of depth over width, bounded on both sides.
        /// </summary>
        private SmallDimensionCheckConstrains CheckRHSChordDepthToWidth()
        {
            return new SmallDimensionCheckConstrains(m_designCode.RHSChordDepthToWidth(m_chord.SectionDepth, m_chord.SectionWidth),
                                                        m_designCode.RHSChordMinDepthToWidth(),
                                                        m_designCode.RHSChordMaxDepthToWidth());

        }

        /// <summary>
        /// The three rectangular branch ratios mirror the chord checks but use the branch limits
        /// from the code.
        /// </summary>
        private SmallDimensionCheckConstrains CheckRHSBranchWidthToThicknessRatio()
        {
            return new SmallDimensionCheckConstrains(m_designCode.RHSBranchWidthToThickness(m_branch.SectionWidth, m_branch.Thickness),
                                                        null,
                                                        m_designCode.RHSBranchMaxWidthToThickness());

        }
        private SmallDimensionCheckConstrains CheckRHSBranchDepthToThicknessRatio()
        {
            return new SmallDimensionCheckConstrains(m_designCode.RHSBranchDepthToThickness(m_branch.SectionDepth, m_branch.Thickness),
                                                        null,
                                                        m_designCode.RHSBranchMaxDepthToThickness());

        }
        private SmallDimensionCheckConstrains CheckRHSBranchDepthToWidth()
        {
            return new SmallDimensionCheckConstrains(m_designCode.RHSBranchDepthToWidth(m_branch.SectionDepth, m_branch.SectionWidth),
                                                        m_designCode.RHSBranchMinDepthToWidth(),
                                                        m_designCode.RHSBranchMaxDepthToWidth());

        }

        /// <summary>
        /// Second-branch versions of the three rectangular branch ratios, using the same limits as
        /// the first branch.
        /// </summary>
        private SmallDimensionCheckConstrains CheckRHSBranch2WidthToThicknessRatio()
        {
            return new SmallDimensionCheckConstrains(m_designCode.RHSBranchWidthToThickness(m_secondBranch.SectionWidth, m_secondBranch.Thickness),
                                                        null,
                                                        m_designCode.RHSBranchMaxWidthToThickness());

        }
        private SmallDimensionCheckConstrains CheckRHSBranch2DepthToThicknessRatio()
        {
            return new SmallDimensionCheckConstrains(m_designCode.RHSBranchDepthToThickness(m_secondBranch.SectionDepth, m_secondBranch.Thickness),
                                                        null,
                                                        m_designCode.RHSBranchMaxDepthToThickness());

        }
        private SmallDimensionCheckConstrains CheckRHSBranch2DepthToWidth()
        {
            return new SmallDimensionCheckConstrains(m_designCode.RHSBranchDepthToWidth(m_secondBranch.SectionDepth, m_secondBranch.SectionWidth),
                                                        m_designCode.RHSBranchMinDepthToWidth(),
                                                        m_designCode.RHSBranchMaxDepthToWidth());

        }




        /// <summary>
        /// Paragraph for material strengths. ReportEnd sits in finally, so a check that throws
        /// still leaves every ReportBegin matched by a ReportEnd.
        /// </summary>
        private void ReportYieldStress()
        {
            m_designer.ReportBegin(ConnectionDesignFramework.Reports.EParagraphType.GeometryCheck, LanguageStrings.LanguageReport.MemberYieldStress);
            try
            {
                // Stresses are reported in MPa. The branch line comes before the chord line, and
                // that call order sets their order in the report.
                m_designer.ReportCheck(LanguageStrings.LanguageReport.Branch, CheckBranchYieldStress, DataType.stress_MPa);
                m_designer.ReportCheck(LanguageStrings.LanguageReport.Chord, CheckChordYieldStress, DataType.stress_MPa);
            }
            finally
            {
                m_designer.ReportEnd();
            }

        }

        /// <summary>
        /// Paragraph for joint geometry. Which checks are added depends on the chord shape, the
        /// branch shape and whether an overlapping second branch is present. Each K overlap test
        /// requires both the connection type and m_secondBranchAssigned, because the checks it
        /// guards read m_secondBranch.
        /// </summary>
        private void ReportConnectionGeometry()
        {
            m_designer.ReportBegin(ConnectionDesignFramework.Reports.EParagraphType.GeometryCheck, LanguageStrings.LanguageReport.ConnectionGeometry);
            try
            {
                // The branch-to-chord depth ratio is reported for every shape combination.
                m_designer.ReportCheck(LanguageStrings.LanguageReport.BranchDepthChordDepthRatio, CheckBranchDepthChordDepthRatio, DataType.Empty);
                if ((m_connectionType == TubularConnectionType.Truss_K_overlap)&&
                    (m_secondBranchAssigned))
                {
                    m_designer.ReportCheck(LanguageStrings.LanguageReport.BranchesDepthsRatio, CheckBranchesDepthsRatio, DataType.Empty);
                }

                // Round chord: branch thickness is checked against the chord-derived limit, and no
                // width ratio to the chord is added in this branch.
                if (m_chord.IsRoundSection)
                {
                    m_designer.ReportCheck(LanguageStrings.LanguageReport.BranchThickness, CheckBranchThickness, DataType.valueMM);
                    if ((m_connectionType == TubularConnectionType.Truss_K_overlap) &&
                        (m_secondBranchAssigned))
                    {
                        m_designer.ReportCheck(LanguageStrings.LanguageReport.SecondBranchThickness, CheckSecondBranchThickness, DataType.valueMM);
                        m_designer.ReportCheck(LanguageStrings.LanguageReport.BranchesThicknesses, CheckBranchesThicknesses, DataType.valueMM);
                    }
                }
                else
                {
                    // Rectangular chord: the ratio to the chord width is chosen by branch shape.
                    // For K overlap, each branch is checked separately against the K minimum.
                    if (m_branch.IsRoundSection)
                    {
                        if ((m_connectionType == TubularConnectionType.Truss_K_overlap) &&
                            (m_secondBranchAssigned))
                        {
                            m_designer.ReportCheck(LanguageStrings.LanguageReport.Branch1DepthToChordWidth, CheckCHSBranchWidthToChordWidthRatioKov_1, DataType.Empty);
                            m_designer.ReportCheck(LanguageStrings.LanguageReport.Branch2DepthToChordWidth, CheckCHSBranchWidthToChordWidthRatioKov_2, DataType.Empty);
                        }
                        else
                        {
                            m_designer.ReportCheck(LanguageStrings.LanguageReport.BranchDepthToChordWidth, CheckCHSBranchWidthToChordWidthRatio, DataType.Empty);
                        }
                    }
                    else
                    {
                        if ((m_connectionType == TubularConnectionType.Truss_K_overlap) &&
                            (m_secondBranchAssigned))
                        {
                            m_designer.ReportCheck(LanguageStrings.LanguageReport.Branch1WidthToChordWidth, CheckRHSBranchWidthToChordWidthRatioKov_1, DataType.Empty);
                            m_designer.ReportCheck(LanguageStrings.LanguageReport.Branch2WidthToChordWidth, CheckRHSBranchWidthToChordWidthRatioKov_2, DataType.Empty);
                            // For rectangular K overlap branches, the ratio between the two branch
                            // widths is also checked.
                            m_designer.ReportCheck(LanguageStrings.LanguageReport.BranchDepths, CheckRHSBranchesWidthsRatioKov, DataType.Empty);
                        }
                        else
                        {
                            m_designer.ReportCheck(LanguageStrings.LanguageReport.BranchWidthToChordWidth, CheckRHSBranchWidthToChordWidthRatio, DataType.Empty);
                        }
                    }
                    // With a rectangular chord, thickness checks are added only for K overlap with
                    // a second branch, so a single branch on a rectangular chord gets no thickness
                    // check here.
                    if ((m_connectionType == TubularConnectionType.Truss_K_overlap) &&
                        (m_secondBranchAssigned))
                    {
                        m_designer.ReportCheck(LanguageStrings.LanguageReport.Branch1Thickness, CheckBranchThickness, DataType.valueMM);
                        m_designer.ReportCheck(LanguageStrings.LanguageReport.Branch2Thickness, CheckSecondBranchThickness, DataType.valueMM);
                        m_designer.ReportCheck(LanguageStrings.LanguageReport.BranchesThicknesses, CheckBranchesThicknesses, DataType.valueMM);
                    }
                }
                // Slope angle and chord double gamma are reported for every joint, after all the
                // shape-dependent checks.
                m_designer.ReportCheck(LanguageStrings.LanguageReport.BraceSlopeAngle, CheckBranchSlopeAngle, DataType.angleDeg);
                m_designer.ReportCheck(LanguageStrings.LanguageReport.ChordDoubleWidthToThicknessRatio, CheckChordDoubleGammaRatio, DataType.Empty);
            }
            finally
            {
                m_designer.ReportEnd();
            }



        }

        /// <summary>
        /// Section class paragraph. The chord and branch are always checked, and the second branch
        /// only for K overlap with a second branch assigned. Integer checks take IntDataType.None
        /// because a class carries no unit.
        /// </summary>
        private void ReportSectionsClass()
        {
            m_designer.ReportBegin(ConnectionDesignFramework.Reports.EParagraphType.GeometryCheck, LanguageStrings.LanguageReport.MemberClass);
            try
            {
                m_designer.ReportCheck(LanguageStrings.LanguageReport.ChordSectionClass, CheckChordSectionClass, IntDataType.None);
                m_designer.ReportCheck(LanguageStrings.LanguageReport.BranchSectionClass, CheckBranchSectionClass, IntDataType.None);
                if ((m_connectionType == TubularConnectionType.Truss_K_overlap) &&
                    (m_secondBranchAssigned))
                {
                    m_designer.ReportCheck(LanguageStrings.LanguageReport.BranchSection2Class, CheckBranch2SectionClass, IntDataType.None);
                }
            }
            finally
            {
                m_designer.ReportEnd();
            }


        }


        /// <summary>
        /// The paragraph header is written even when the branch is rectangular or tension is not
        /// considered. In that case the paragraph contains no checks.
        /// </summary>
        private void ReportCHSMemberGeometry()
        {
            m_designer.ReportBegin(ConnectionDesignFramework.Reports.EParagraphType.GeometryCheck, LanguageStrings.LanguageReport.CHSMemberGeometry);
            try
            {

                if (m_branch.IsRoundSection && m_considerBranchTension)
                {
                    m_designer.ReportCheck(LanguageStrings.LanguageReport.TensionBranchDepthToThicknessRatio, CheckCHSBranchTensionDepthToThicknessRatio, DataType.Empty);
                }
            }
            finally
            {
                m_designer.ReportEnd();
            }

        }


        /// <summary>
        /// Rectangular-section ratios for chord and branch, each added only when that member is not
        /// round. The paragraph is opened whatever the shapes are.
        /// </summary>
        private void ReportRHSMemberGeometry()
        {
            m_designer.ReportBegin(ConnectionDesignFramework.Reports.EParagraphType.GeometryCheck, LanguageStrings.LanguageReport.RHSMemberGeometry);
            try
            {
                if (!m_chord.IsRoundSection)
                {
                    m_designer.ReportCheck(LanguageStrings.LanguageReport.ChordWidthToThicknessRatio, CheckRHSChordWidthToThicknessRatio, DataType.Empty);
                    m_designer.ReportCheck(LanguageStrings.LanguageReport.ChordDepthToThicknessRatio, CheckRHSChordDepthToThicknessRatio, DataType.Empty);
                    m_designer.ReportCheck(LanguageStrings.LanguageReport.ChordDepthToWidthRatio, CheckRHSChordDepthToWidth, DataType.Empty);
                }

                if (!m_branch.IsRoundSection)
                {
                    m_designer.ReportCheck(LanguageStrings.LanguageReport.BranchWidthToThicknessRatio, CheckRHSBranchWidthToThicknessRatio, DataType.Empty);
                    m_designer.ReportCheck(LanguageStrings.LanguageReport.BranchDepthToThicknessRatio, CheckRHSBranchDepthToThicknessRatio, DataType.Empty);
                    m_designer.ReportCheck(LanguageStrings.LanguageReport.BranchDepthToWidthRatio, CheckRHSBranchDepthToWidth, DataType.Empty);
                }

                // Second-branch ratios are added for K overlap with a second branch assigned, and
                // only when the first branch is not round.
                if ((m_connectionType == TubularConnectionType.Truss_K_overlap) &&
                    (m_secondBranchAssigned))
                {
                    if (!m_branch.IsRoundSection)
                    {
                        m_designer.ReportCheck(LanguageStrings.LanguageReport.Branch2WidthToThicknessRatio, CheckRHSBranch2WidthToThicknessRatio, DataType.Empty);
                        m_designer.ReportCheck(LanguageStrings.LanguageReport.Branch2DepthToThicknessRatio, CheckRHSBranch2DepthToThicknessRatio, DataType.Empty);
                        m_designer.ReportCheck(LanguageStrings.LanguageReport.Branch2DepthToWidthRatio, CheckRHSBranch2DepthToWidth, DataType.Empty);
                    }
                }
            }
            finally
            {
                m_designer.ReportEnd();
            }


        }



        /// <summary>
        /// Set only by AssignSecondBranchInfo, after construction, so this field and the flag below
        /// are not readonly.
        /// </summary>
        TubularMemberDesignInfo m_secondBranch;
        /// <summary>
        /// Guards every path that reads m_secondBranch. It stays false until AssignSecondBranchInfo
        /// runs.
        /// </summary>
        bool m_secondBranchAssigned;

        /// <summary>
        /// Must be called before Report for the second-branch checks to appear; a later call
        /// replaces the stored branch. The connection type is not checked here, so the data is used
        /// only when the type is Truss_K_overlap.
        /// </summary>
        public void AssignSecondBranchInfo( TubularMemberDesignInfo secondBranch)
        {
            m_secondBranchAssigned = true;
            m_secondBranch = secondBranch;
        }

        /// <summary>
        /// Runs the five paragraphs in the order they appear in the report. Each paragraph closes
        /// itself, so an exception in one leaves the earlier paragraphs complete and the later ones
        /// unwritten.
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
