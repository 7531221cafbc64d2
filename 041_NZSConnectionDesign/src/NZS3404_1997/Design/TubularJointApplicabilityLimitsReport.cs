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
    /// This class collects the applicability-limit checks for a hollow-section truss joint and
    /// writes them as report paragraphs through the designer. The design code supplies every ratio
    /// and bound.
    /// </summary>
    class TubularJointApplicabilityLimitsReport
    {
        #region Feilds
        private readonly ConnectionDesigner m_designer;
        private readonly DesignCodeNZS m_designCode;
        private readonly TubularMemberDesignInfo m_chord;
        private readonly TubularMemberDesignInfo m_branch;
        private readonly bool m_considerBranchTension;
        private readonly TubularConnectionType m_connectionType;

        /// <summary>
        /// This stays false until AssignSecondBranchInfo is called. It gates every read of
        /// m_secondBranch, which stays null until then.
        /// </summary>
        private bool m_secondBranchAssigned;
        private TubularMemberDesignInfo m_secondBranch;
        #endregion

        #region Methods
        private double GetBranchFy()
        {
            // The thickness is passed along with the nominal value, so the design yield stress can
            // depend on plate thickness. The false flag is passed the same way for every member in
            // this class.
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

        private double GetBranchFu()
        {
            return m_designCode.TensileStrengthMembers(m_branch.Thickness, m_branch.Fyn, false);
        }

        private double GetChordFu()
        {
            return m_designCode.TensileStrengthMembers(m_chord.Thickness, m_chord.Fyn, false);
        }

        /// <summary>
        /// The smaller of the two tensile strengths governs, whichever member it belongs to.
        /// </summary>
        private double GetMInimumTensileStrength()
        {
            return Math.Min(GetBranchFu(), GetChordFu());
        }


        /// <summary>
        /// The branch yield stress may not exceed the chord's yield stress or the code's general
        /// maximum, whichever is lower. For example, with a chord at 300 and a general maximum of
        /// 450, the bound is 300.
        /// </summary>
        private SmallDimensionCheckConstrains CheckBranchYieldStress()
        {
            return new SmallDimensionCheckConstrains(
                actual: GetBranchFy(),
                lowerBound: null,
                upperBound: Math.Min(GetChordFy(), m_designCode.GeneralMaxFy()),
                tolerance: DesignCodeNZS.ToleranceForStresses()
            );
        }

        private SmallDimensionCheckConstrains CheckChordYieldStress()
        {
            return new SmallDimensionCheckConstrains(
                actual: GetChordFy(),
                lowerBound: null, 
                upperBound: m_designCode.GeneralMaxFy(),
                tolerance: DesignCodeNZS.ToleranceForStresses()
            );
        }

        /// <summary>
        /// Both depths are read from SectionDepth for the chord and the branch, whatever their
        /// shape.
        /// </summary>
        private SmallDimensionCheckConstrains CheckBranchDepthChordDepthRatio()
        {
            return new SmallDimensionCheckConstrains(
                actual: m_designCode.CHSBranch_DepthRatio(m_branch.SectionDepth, m_chord.SectionDepth),
                lowerBound: m_designCode.CHSBranch_MinDepthRatio(),
                upperBound: m_designCode.CHSBranch_MaxDepthRatio()
            );
        }

        /// <summary>
        /// This check is only reached when a second branch has been assigned. If it is not,
        /// m_secondBranch is null.
        /// </summary>
        private SmallDimensionCheckConstrains CheckBranchesDepthsRatio()
        {
            return new SmallDimensionCheckConstrains(
                actual: m_designCode.K_ovBranchesDepthRatio(m_branch.SectionDepth, m_secondBranch.SectionDepth),
                lowerBound: m_designCode.K_ovBranchesDimsMinRatio(),
                upperBound: m_designCode.K_ovBranchesDimsMaxRatio()
            );
        }

        /// <summary>
        /// The first branch may not be thicker than the second branch. Only the upper bound is set.
        /// </summary>
        private SmallDimensionCheckConstrains CheckBranchesThicknesses()
        {
            return new SmallDimensionCheckConstrains(
                actual: m_branch.Thickness,
                lowerBound: null,
                upperBound: m_secondBranch.Thickness
            );
        }

        /// <summary>
        /// The branch thickness limit is derived from the chord thickness alone.
        /// </summary>
        private SmallDimensionCheckConstrains CheckBranchThickness()
        {
            return new SmallDimensionCheckConstrains(
                actual: m_branch.Thickness,
                lowerBound: null,
                upperBound: m_designCode.CHSBranch_MaxThickness(m_chord.Thickness)
            );
        }

        private SmallDimensionCheckConstrains CheckSecondBranchThickness()
        {
            return new SmallDimensionCheckConstrains(
                actual: m_secondBranch.Thickness,
                lowerBound: null,
                upperBound: m_designCode.CHSBranch_MaxThickness(m_chord.Thickness)
            );
        }

        /// <summary>
        /// The rectangular single-branch case has only a lower bound, and that bound is derived
        /// from the chord width and thickness.
        /// </summary>
        private SmallDimensionCheckConstrains CheckRHSBranchWidthToChordWidthRatio()
        {
            return new SmallDimensionCheckConstrains(
                actual: m_designCode.ChordRectBranchWidthRatio(branchWidth: m_branch.SectionWidth, chordWidth: m_chord.SectionWidth),
                lowerBound: m_designCode.ChordRectBranchMinWidthRatio(chordWidth: m_chord.SectionWidth, chordThickness: m_chord.Thickness),
                upperBound: null
            );
        }

        /// <summary>
        /// The branch diameter is taken from SectionDepth, and the lower bound depends on the
        /// chord's width and thickness. The single-branch round case has both a lower and an upper
        /// bound, while the overlap variants below set only a lower bound.
        /// </summary>
        private SmallDimensionCheckConstrains CheckCHSBranchWidthToChordWidthRatio()
        {
            return new SmallDimensionCheckConstrains(
                actual: m_designCode.ChordCalvalinBranchWidthRatio(branchWidth: m_branch.SectionDepth, chordWidth: m_chord.SectionWidth),
                lowerBound: m_designCode.ChordCalvalinBranchMinWidthRatio(chordWidth: m_chord.SectionWidth, chordThickness: m_chord.Thickness),
                upperBound: m_designCode.ChordCalvalinBranchMaxWidthRatio()
            );
        }

        /// <summary>
        /// This is the overlap-joint form. It uses a fixed minimum ratio from the code in place of
        /// the chord-dependent one.
        /// </summary>
        private SmallDimensionCheckConstrains CheckCHSBranchWidthToChordWidthRatioKov_1()
        {
            return new SmallDimensionCheckConstrains(
                actual: m_designCode.ChordCalvalinBranchWidthRatio(branchWidth: m_branch.SectionDepth, chordWidth: m_chord.SectionWidth),
                lowerBound: m_designCode.K_ChordCalvalinBranchMinWidthRatio(),
                upperBound: null
            );
        }

        private SmallDimensionCheckConstrains CheckCHSBranchWidthToChordWidthRatioKov_2()
        {
            return new SmallDimensionCheckConstrains(
                actual: m_designCode.ChordCalvalinBranchWidthRatio(branchWidth: m_secondBranch.SectionDepth, chordWidth: m_chord.SectionWidth),
                lowerBound: m_designCode.K_ChordCalvalinBranchMinWidthRatio(),
                upperBound: null
            );
        }

        private SmallDimensionCheckConstrains CheckRHSBranchWidthToChordWidthRatioKov_1()
        {
            return new SmallDimensionCheckConstrains(
                actual: m_designCode.ChordRectBranchWidthRatio(branchWidth: m_branch.SectionWidth, chordWidth: m_chord.SectionWidth),
                lowerBound: m_designCode.K_ChordRectBranchMinWidthRatio(),
                upperBound: null
            );
        }

        private SmallDimensionCheckConstrains CheckRHSBranchWidthToChordWidthRatioKov_2()
        {
            return new SmallDimensionCheckConstrains(
                actual: m_designCode.ChordRectBranchWidthRatio(branchWidth: m_secondBranch.SectionWidth, chordWidth: m_chord.SectionWidth),
                lowerBound: m_designCode.K_ChordRectBranchMinWidthRatio(),
                upperBound: null
            );
        }

        private SmallDimensionCheckConstrains CheckRHSBranchesWidthsRatioKov()
        {
            return new SmallDimensionCheckConstrains(
                actual: m_designCode.K_ovRHSBranchesWidthRatio(m_branch.SectionWidth, m_secondBranch.SectionWidth),
                lowerBound: m_designCode.K_ChordRectBranchMinWidthRatio(),
                upperBound: null
            );
        }

        /// <summary>
        /// The branch slope angle has only a minimum. There is no upper limit on the angle.
        /// </summary>
        private SmallDimensionCheckConstrains CheckBranchSlopeAngle()
        {
            return new SmallDimensionCheckConstrains(
                actual: m_branch.SlopeAngle,
                lowerBound: m_designCode.MinimumBranchSlopeAngle(),
                upperBound: null
            );
        }

        /// <summary>
        /// The chord slenderness ratio uses the diameter, taken from SectionDepth, for a round
        /// chord and the width for a rectangular one.
        /// </summary>
        private double GetChordGammaRatio()
        {
            if (m_chord.IsRoundSection)
                return m_designCode.CHSChordGammaRatio(m_chord.SectionDepth, m_chord.Thickness);
            else
                return m_designCode.RHSChordGammaRatio(m_chord.SectionWidth, m_chord.Thickness);
        }

        /// <summary>
        /// The X-type truss connection has its own upper limit. All other connection types share
        /// the Y/T limit.
        /// </summary>
        private SmallDimensionCheckConstrains CheckChordDoubleGammaRatio()
        {
            double gammaRatio = GetChordGammaRatio();
            double maxLimit;

            // The comparison is against Truss_XLike_T only, so any other enum value, including the
            // K types, gets the Y/T maximum.
            if (m_connectionType == TubularConnectionType.Truss_XLike_T)
            {
                maxLimit = m_designCode.ChordDoubleGammaRatioMaxX();
            }
            else
            {
                maxLimit = m_designCode.ChordDoubleGammaRatioMaxYT();
            }

            return new SmallDimensionCheckConstrains(
                actual: m_designCode.ChordDoubleGammaRatio(gammaRatio),
                lowerBound: null, 
                upperBound: maxLimit);
        }

        /// <summary>
        /// This is the highest section class accepted for both the chord and the branches. Any
        /// class number above it fails the check.
        /// </summary>
        private int GetEurocodeMaximumClass()
        {
            return 2;
        }

        /// <summary>
        /// Only an upper bound is applied, because a lower class number is the stricter
        /// classification. The yield stress used is the thickness-adjusted value from GetChordFy.
        /// </summary>
        private IntegerCheckConstrains CheckChordSectionClass()
        {
            if (m_chord.IsRoundSection)
            {
                return new IntegerCheckConstrains(
                    actual: m_designCode.TubularCHSSectionEurocodeClass(
                        diameter: m_chord.SectionDepth, 
                        chordThickness: m_chord.Thickness, 
                        chordStrength: GetChordFy()),
                    lowerBound: null, 
                    upperBound: GetEurocodeMaximumClass());
            }
            else
            {
                return new IntegerCheckConstrains(
                    actual: m_designCode.TubularRHSSectionEurocodeClass(
                        memberWidth: m_chord.SectionWidth,
                        memberDepth : m_chord.SectionDepth, 
                        thickness: m_chord.Thickness, 
                        filletRadious: m_chord.Radious, 
                        strength: GetChordFy()),
                    lowerBound: null,
                    upperBound: GetEurocodeMaximumClass());
            }
        }

        private IntegerCheckConstrains CheckBranchSectionClass()
        {
            if (m_branch.IsRoundSection)
            {
                return new IntegerCheckConstrains(
                    actual: m_designCode.TubularCHSSectionEurocodeClass(
                        diameter: m_branch.SectionDepth,
                        chordThickness: m_branch.Thickness,
                        chordStrength: GetBranchFy()),
                    lowerBound: null,
                    upperBound: GetEurocodeMaximumClass());
            }
            else
            {
                return new IntegerCheckConstrains(
                    actual: m_designCode.TubularRHSSectionEurocodeClass(
                        memberWidth: m_branch.SectionWidth,
                        memberDepth : m_branch.SectionDepth,
                        thickness: m_branch.Thickness,
                        filletRadious: m_branch.Radious,
                        strength: GetBranchFy()),
                    lowerBound: null,
                    upperBound: GetEurocodeMaximumClass());
            }
        }

        private IntegerCheckConstrains CheckBranch2SectionClass()
        {
            if (m_secondBranch.IsRoundSection)
            {
                return new IntegerCheckConstrains(
                    actual: m_designCode.TubularCHSSectionEurocodeClass(
                        diameter: m_secondBranch.SectionDepth,
                        chordThickness: m_secondBranch.Thickness,
                        chordStrength: GetSecondBranchFy()),
                    lowerBound: null,
                    upperBound: GetEurocodeMaximumClass());
            }
            else
            {
                return new IntegerCheckConstrains(
                    actual: m_designCode.TubularRHSSectionEurocodeClass(
                        memberWidth: m_secondBranch.SectionWidth,
                        memberDepth: m_secondBranch.SectionDepth,
                        thickness: m_secondBranch.Thickness,
                        filletRadious: m_secondBranch.Radious,
                        strength: GetSecondBranchFy()),
                    lowerBound: null,
                    upperBound: GetEurocodeMaximumClass());
            }
        }

        /// <summary>
        /// This check applies only to a round branch that is being considered in tension. The
        /// caller in ReportCHSMemberGeometry enforces that condition.
        /// </summary>
        private SmallDimensionCheckConstrains CheckCHSBranchTensionDepthToThicknessRatio()
        {
            return new SmallDimensionCheckConstrains(
                actual: m_designCode.CHSDepthToThicknessTension(diameter: m_branch.SectionDepth, thickness: m_branch.Thickness),
                lowerBound: null,
                upperBound: m_designCode.CHSMaxDepthToThicknessTension()
            );
        }

        private SmallDimensionCheckConstrains CheckRHSChordWidthToThicknessRatio()
        {
            return new SmallDimensionCheckConstrains(
                actual: m_designCode.RHSChordWidthToThickness(width: m_chord.SectionWidth, thickness: m_chord.Thickness),
                lowerBound: null,
                upperBound: m_designCode.RHSChordMaxWidthToThickness()
            );
        }

        private SmallDimensionCheckConstrains CheckRHSChordDepthToThicknessRatio()
        {
            return new SmallDimensionCheckConstrains(
                actual: m_designCode.MemberWebDepthToThickness(webDepth: m_chord.SectionDepth, thickness: m_chord.Thickness),
                lowerBound: null,
                upperBound: m_designCode.RHSChordMaxDepthToThickness()
            );
        }

        /// <summary>
        /// The depth-to-width ratio of the chord is bounded on both sides.
        /// </summary>
        private SmallDimensionCheckConstrains CheckRHSChordDepthToWidth()
        {
            return new SmallDimensionCheckConstrains(
                actual: m_designCode.RHSChordDepthToWidth(depth: m_chord.SectionDepth, width: m_chord.SectionWidth),
                lowerBound: m_designCode.RHSChordMinDepthToWidth(),
                upperBound: m_designCode.RHSChordMaxDepthToWidth()
            );
        }

        private SmallDimensionCheckConstrains CheckRHSBranchWidthToThicknessRatio()
        {
            return new SmallDimensionCheckConstrains(
                actual: m_designCode.RHSBranchWidthToThickness(width: m_branch.SectionWidth, thickness: m_branch.Thickness),
                lowerBound: null,
                upperBound: m_designCode.RHSBranchMaxWidthToThickness()
            );
        }

        private SmallDimensionCheckConstrains CheckRHSBranchDepthToThicknessRatio()
        {
            return new SmallDimensionCheckConstrains(
                actual: m_designCode.RHSBranchDepthToThickness(depth: m_branch.SectionDepth, thickness: m_branch.Thickness),
                lowerBound: null,
                upperBound: m_designCode.RHSBranchMaxDepthToThickness()
            );
        }

        private SmallDimensionCheckConstrains CheckRHSBranchDepthToWidth()
        {
            return new SmallDimensionCheckConstrains(
                actual: m_designCode.RHSBranchDepthToWidth(depth: m_branch.SectionDepth, width: m_branch.SectionWidth),
                lowerBound: m_designCode.RHSBranchMinDepthToWidth(),
                upperBound: m_designCode.RHSBranchMaxDepthToWidth());
        }

        private SmallDimensionCheckConstrains CheckRHSBranch2WidthToThicknessRatio()
        {
            return new SmallDimensionCheckConstrains(
                actual: m_designCode.RHSBranchWidthToThickness(width: m_secondBranch.SectionWidth, thickness: m_secondBranch.Thickness),
                lowerBound: null,
                upperBound: m_designCode.RHSBranchMaxWidthToThickness()
            );
        }

        private SmallDimensionCheckConstrains CheckRHSBranch2DepthToThicknessRatio()
        {
            return new SmallDimensionCheckConstrains(
                actual: m_designCode.RHSBranchDepthToThickness(depth: m_secondBranch.SectionDepth, thickness: m_secondBranch.Thickness),
                lowerBound: null,
                upperBound: m_designCode.RHSBranchMaxDepthToThickness()
            );
        }


        private SmallDimensionCheckConstrains CheckRHSBranch2DepthToWidth()
        {
            return new SmallDimensionCheckConstrains(
                actual: m_designCode.RHSBranchDepthToWidth(depth: m_secondBranch.SectionDepth, width: m_secondBranch.SectionWidth),
                lowerBound: m_designCode.RHSBranchMinDepthToWidth(),
                upperBound: m_designCode.RHSBranchMaxDepthToWidth());
        }


        #endregion

        #region ReportingMethods
        private void ReportYieldStress()
        {
            // Each ReportBegin is paired with a ReportEnd in a finally block. This keeps the
            // paragraph nesting balanced even if a check throws.
            m_designer.ReportBegin(paragraphType: EParagraphType.Check, paragraphTitle: LanguageReport.MemberYieldStress);
            try
            {
                m_designer.ReportCheck(name: LanguageReport.Branch, checkDelegate: CheckBranchYieldStress, dataType: DataType.Stress);
                m_designer.ReportCheck(name: LanguageReport.Chord, checkDelegate: CheckChordYieldStress, dataType: DataType.Stress);
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private void ReportConnectionGeometry()
        {
            m_designer.ReportBegin(paragraphType: EParagraphType.Check, paragraphTitle: LanguageReport.ConnectionGeometry);
            try
            {
                m_designer.ReportCheck(name: LanguageReport.BranchDepthChordDepthRatio, checkDelegate: CheckBranchDepthChordDepthRatio);
                // The second-branch checks run only when the joint is a K overlap joint and a
                // second branch has been assigned. A K overlap joint with no second branch falls
                // through to the single-branch checks. Every other second-branch check in this
                // class uses the same combined condition, because the m_secondBranch accessors
                // would otherwise read an unset field.
                if (m_connectionType == TubularConnectionType.Truss_K_overlap && m_secondBranchAssigned)
                {
                    m_designer.ReportCheck(name: LanguageReport.BranchesDepthsRatio, checkDelegate: CheckBranchesDepthsRatio);
                }

                // A round chord only limits branch thickness against the chord thickness. The
                // width-ratio checks below apply only to a rectangular chord, and they are chosen
                // by the branch's own shape.
                if (m_chord.IsRoundSection)
                {
                    m_designer.ReportCheck(name: LanguageReport.BranchThickness, checkDelegate: CheckBranchThickness, dataType: DataType.Length);

                    if (m_connectionType == TubularConnectionType.Truss_K_overlap && m_secondBranchAssigned)
                    {
                        m_designer.ReportCheck(name: LanguageReport.SecondBranchThickness, checkDelegate: CheckSecondBranchThickness, dataType: DataType.Length);
                        m_designer.ReportCheck(name: LanguageReport.BranchesThicknesses, checkDelegate: CheckBranchesThicknesses, dataType: DataType.Length);
                    }
                }
                else
                {
                    // A round branch on a rectangular chord is measured by its SectionDepth, used
                    // as the diameter, against the chord width. A rectangular branch uses its
                    // SectionWidth.
                    if (m_branch.IsRoundSection)
                    {
                        if (m_connectionType == TubularConnectionType.Truss_K_overlap && m_secondBranchAssigned)
                        {
                            m_designer.ReportCheck(name: LanguageReport.Branch1DepthToChordWidth, checkDelegate: CheckCHSBranchWidthToChordWidthRatioKov_1);
                            m_designer.ReportCheck(name: LanguageReport.Branch2DepthToChordWidth, checkDelegate: CheckCHSBranchWidthToChordWidthRatioKov_2);
                        }
                        else
                        {
                            m_designer.ReportCheck(name: LanguageReport.BranchDepthToChordWidth, checkDelegate: CheckCHSBranchWidthToChordWidthRatio);
                        }
                        
                    }
                    else
                    {
                        if (m_connectionType == TubularConnectionType.Truss_K_overlap && m_secondBranchAssigned)
                        {
                            m_designer.ReportCheck(name: LanguageReport.Branch1WidthToChordWidth, checkDelegate: CheckRHSBranchWidthToChordWidthRatioKov_1);
                            m_designer.ReportCheck(name: LanguageReport.Branch2WidthToChordWidth, checkDelegate: CheckRHSBranchWidthToChordWidthRatioKov_2);

                            m_designer.ReportCheck(name: LanguageReport.BranchDepths, checkDelegate: CheckRHSBranchesWidthsRatioKov);
                        }
                        else
                        {
                            m_designer.ReportCheck(name: LanguageReport.BranchWidthToChordWidth, checkDelegate: CheckRHSBranchWidthToChordWidthRatio);
                        }

                    }
                    

                    if (m_connectionType == TubularConnectionType.Truss_K_overlap && m_secondBranchAssigned)
                    {
                        m_designer.ReportCheck(name: LanguageReport.Branch1Thickness, checkDelegate: CheckBranchThickness, dataType: DataType.Length);
                        m_designer.ReportCheck(name: LanguageReport.Branch2Thickness, checkDelegate: CheckSecondBranchThickness, dataType: DataType.Length);
                        m_designer.ReportCheck(name: LanguageReport.BranchesThicknesses, checkDelegate: CheckBranchesThicknesses, dataType: DataType.Length);
                    }

                }

                m_designer.ReportCheck(name: LanguageReport.BraceSlopeAngle, checkDelegate: CheckBranchSlopeAngle, dataType: DataType.Angle);
                m_designer.ReportCheck(name: LanguageReport.ChordDoubleWidthToThicknessRatio, checkDelegate: CheckChordDoubleGammaRatio);

            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private void ReportSectionsClass()
        {
            m_designer.ReportBegin(paragraphType: EParagraphType.Check, paragraphTitle: LanguageReport.MemberClass);
            try
            {
                m_designer.ReportCheck(name: LanguageReport.ChordSectionClass, checkDelegate: CheckChordSectionClass);
                m_designer.ReportCheck(name: LanguageReport.BranchSectionClass, checkDelegate: CheckBranchSectionClass);
                if(m_connectionType == TubularConnectionType.Truss_K_overlap && m_secondBranchAssigned)
                {
                    m_designer.ReportCheck(name: LanguageReport.BranchSection2Class, checkDelegate:  CheckBranch2SectionClass);
                }
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }
        private void ReportCHSMemberGeometry()
        {
            m_designer.ReportBegin(paragraphType: EParagraphType.Check, paragraphTitle: LanguageReport.CHSMemberGeometry);
            try
            {
                // The paragraph is opened even when this condition is false, so the report can
                // contain an empty CHS geometry section.
                if (m_branch.IsRoundSection && m_considerBranchTension)
                {
                    m_designer.ReportCheck(name: LanguageReport.TensionBranchDepthToThicknessRatio, checkDelegate: CheckCHSBranchTensionDepthToThicknessRatio);
                }
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private void ReportRHSMemberGeometry()
        {
            m_designer.ReportBegin(paragraphType: EParagraphType.Check, paragraphTitle: LanguageReport.RHSMemberGeometry);
            try
            {
                // Width-to-thickness, depth-to-thickness and depth-to-width limits apply only to
                // rectangular members. Round members are skipped here.
                if(!m_chord.IsRoundSection)
                {
                    m_designer.ReportCheck(name: LanguageReport.ChordWidthToThicknessRatio, checkDelegate: CheckRHSChordWidthToThicknessRatio);
                    m_designer.ReportCheck(name: LanguageReport.ChordDepthToThicknessRatio, checkDelegate: CheckRHSChordDepthToThicknessRatio);
                    m_designer.ReportCheck(name: LanguageReport.ChordDepthToWidthRatio, checkDelegate: CheckRHSChordDepthToWidth);
                }

                if(!m_branch.IsRoundSection)
                {
                    m_designer.ReportCheck(name: LanguageReport.BranchWidthToThicknessRatio, checkDelegate: CheckRHSBranchWidthToThicknessRatio);
                    m_designer.ReportCheck(name: LanguageReport.BranchDepthToThicknessRatio, checkDelegate: CheckRHSBranchDepthToThicknessRatio);
                    m_designer.ReportCheck(name: LanguageReport.BranchDepthToWidthRatio, checkDelegate: CheckRHSBranchDepthToWidth);
                }

                if(m_connectionType == TubularConnectionType.Truss_K_overlap && m_secondBranchAssigned)
                {
                    if(!m_branch.IsRoundSection)
                    {
                        m_designer.ReportCheck(name: LanguageReport.Branch2WidthToThicknessRatio, checkDelegate: CheckRHSBranch2WidthToThicknessRatio);
                        m_designer.ReportCheck(name: LanguageReport.Branch2DepthToThicknessRatio, checkDelegate: CheckRHSBranch2DepthToThicknessRatio);
                        m_designer.ReportCheck(name: LanguageReport.Branch2DepthToWidthRatio, checkDelegate: CheckRHSBranch2DepthToWidth);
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
        /// The second branch is not taken here. Supply it through AssignSecondBranchInfo for
        /// overlap joints.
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
        /// This must be called before Report for its checks to appear, since Report only reads the
        /// flag. There is no way to clear the flag, and a later call replaces the stored branch.
        /// </summary>
        public void AssignSecondBranchInfo(TubularMemberDesignInfo secondBranch)
        {
            m_secondBranchAssigned = true;
            m_secondBranch = secondBranch;
        }
        /// <summary>
        /// The report is produced in a fixed order: yield stress, geometry, section class, CHS
        /// limits, then RHS limits. Each section is a separate paragraph.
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
