/*
 * Checks a single branch welded to a tubular chord in a Y, T or X truss joint to NZS 3404, for
 * round or rectangular sections and optionally a chord carrying flange or side wall reinforcing
 * plates. The constructor captures the designer, the design code, the loads, both members and the
 * weld. The Assign methods must add reinforcement and cross joint data before any check runs,
 * because every check reads those fields. Each Get capacity method returns a nullable capacity,
 * null where its check does not apply, and reads the loads of whatever load position the designer
 * currently exposes. The report methods pass these capacities to the designer for output, and
 * GetForceRatio and GetWeldForceRatio take their minimum to form a utilisation ratio.
 */
using System;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Loads;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Reports;
using NZSConnectionDesign.LanguageStrings;
using NZSConnectionDesign.Loads;
using NZSConnectionDesign.NZS3404_1997.DesignCode;
using NZSConnectionDesign.NZS3404_1997.Design.TubularChordBranches;
using SteelFrameConnectionElements.Design;
using SteelTrussConnectionElements.Design;
using MathExtensions;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Design
{
    public class TubularYTXJointDesign : IDesign, ITrussDesignReport
    {
        /// <summary>
        /// Owns report output and load iteration; m_loads returns different values as the designer
        /// moves its load position, as the per-load loops below show.
        /// </summary>
        private readonly ConnectionDesigner m_designer;
        private readonly DesignCodeNZS m_designCode;
        private readonly TrussSingleBranchLoadsNZS m_loads;
        /// <summary>
        /// Branch position index, used both for the reported capacities and for the connection
        /// title.
        /// </summary>
        private readonly int m_location;
        private readonly TubularMemberDesignInfo m_chord;
        private readonly TubularMemberDesignInfo m_branch;
        private readonly TubularWeldDesignInfo m_weld;

        /// <summary>
        /// Chooses the X joint formulas over the T/Y ones in face plastification, side wall
        /// buckling and the two chord shear checks, and the applicability report type.
        /// </summary>
        private readonly bool m_isXJoint;
        private readonly bool m_createsProjectedGap;
        private readonly string m_branchNumber;
        /// <summary>
        /// Stays false until AssignReinforcementInfo runs; while false, m_reinforcement is null and
        /// must not be read.
        /// </summary>
        private bool m_reinforcedChord;
        private TubularReinforcementPlateDesignInfo m_reinforcement;

        //Additional data
        private double? m_gap;
        /// <summary>
        /// These cross joint flags, like m_gap, are set only through the two AssignCrossJoint
        /// methods and are not read by any check here.
        /// </summary>
        private bool m_jointCrossWithTwoOppositeBranches;
        private bool m_twoBranchSameSideCrossCompression;

        private void ReportLimitsOfApplicability()
        {
            // Reports a Truss_X or Truss_Y joint type, and passes whether any load case puts the
            // branch in tension, so that the limits for tension cases can be included.
            var applicabilityReport = new TubularJointApplicabilityLimitsReport(
                m_designer,
                m_designCode,
                m_isXJoint ? TubularConnectionType.Truss_X : TubularConnectionType.Truss_Y,
                m_chord,
                m_branch,
                ConsiderBranchAxialTensionLoad());

            applicabilityReport.Report();
        }

        private void ReportGeometryWelds()
        {
            // ReportEnd sits in a finally block so that the paragraph opened here is closed even
            // if the weld size check throws.
            m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageReport.Welds);
            try
            {
                m_designer.ReportCheck(LanguageReport.WeldSize, CheckWeldSize, DataType.NeverRedundant);
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private RCapacity ReportChordFacePlastification()
        {
            // Each Report method hands the designer the capacity delegate and the branch axial
            // load delegate, plus a fixed numeric identifier and the branch location. The designer
            // can then evaluate them per load case.
            return m_designer.ReportCapacity(GetChordFacePlastification, m_loads.BranchAxial, 358, m_location);
        }

        private RCapacity ReportChordSideWallFailure()
        {
            return m_designer.ReportCapacity(GetChordSideWallFailure, m_loads.BranchAxial, 359, m_location);
        }

        private RCapacity ReportChordPunchingShear()
        {
            return m_designer.ReportCapacity(GetChordPunchingShear, m_loads.BranchAxial, 360, m_location);
        }

        private RCapacity ReportBranchCapacityDueToLocalYielding()
        {
            return m_designer.ReportCapacity(GetBranchCapacityDueToLocalYielding, m_loads.BranchAxial, 361, m_location);
        }

        private RCapacity ReportWeldToHSSMember()
        {
            return m_designer.ReportCapacity(GetWeldToHSSMember, m_loads.BranchAxial, 364, m_location);
        }

        private RCapacity ReportChordShearCapacityDueToBranchAxial()
        {
            return m_designer.ReportCapacity(GetChordShearCapacityDueToBranchAxial, m_loads.BranchAxial, 362, m_location);
        }

        private RCapacity ReportChordShearCapacityDueToChordAxial()
        {
            // Like the branch axial shear check, this one is reported against the branch axial
            // load.
            return m_designer.ReportCapacity(GetChordShearCapacityDueToChordAxial, m_loads.BranchAxial, 363, m_location);
        }

        /// <summary>
        /// Gets the branch utilisation from the lowest applicable joint capacity, excluding the
        /// weld. Example: capacities 250 and 200 with a branch axial load of -150 give |−150/200| =
        /// 0.75.
        /// </summary>
        public double GetForceRatio()
        {            
            // The upper bound comes from the chord area times its nominal yield, so the minimum
            // always has a finite starting value even when every check returns null.
            double controllingCapacity = DesignCodeNZS.MaximumAllowedCapacityForce(m_chord.SectionArea, m_chord.Fyn);
            // The current setting is saved so that the finally block can restore it. Capacities
            // evaluated here for the ratio therefore do not record references while
            // ReferencesStorage is off.
            bool cfgReferencesEnabled = ReferencesStorage.Enabled;

            try
            {
                ReferencesStorage.Enabled = false;

                // Each applicable capacity is evaluated twice, once for HasValue and once for
                // Value, so these getters must have no side effects. Null results are skipped
                // because the check does not apply to this geometry.
                if (GetChordFacePlastification().HasValue)
                {
                    controllingCapacity = Math.Min(controllingCapacity, GetChordFacePlastification().Value);
                }
                if (GetChordSideWallFailure().HasValue)
                {
                    controllingCapacity = Math.Min(controllingCapacity, GetChordSideWallFailure().Value);
                }
                if (GetChordPunchingShear().HasValue)
                {
                    controllingCapacity = Math.Min(controllingCapacity, GetChordPunchingShear().Value);
                }
                if (GetBranchCapacityDueToLocalYielding().HasValue)
                {
                    controllingCapacity = Math.Min(controllingCapacity, GetBranchCapacityDueToLocalYielding().Value);
                }
                if (GetChordShearCapacityDueToBranchAxial().HasValue)
                {
                    controllingCapacity = Math.Min(controllingCapacity, GetChordShearCapacityDueToBranchAxial().Value);
                }
                if (GetChordShearCapacityDueToChordAxial().HasValue)
                {
                    controllingCapacity = Math.Min(controllingCapacity, GetChordShearCapacityDueToChordAxial().Value);
                }
            }
            finally
            {
                ReferencesStorage.Enabled = cfgReferencesEnabled;
            }

            // A capacity near zero, such as the 0.0 returned when the chord face stress ratio
            // exceeds unity, reports full utilisation instead of dividing by almost nothing.
            if (controllingCapacity < DesignCodeNZS.ToleranceForForces())
            {
                return 1.0;
            }

            return Math.Abs(m_loads.BranchAxial() / controllingCapacity);
        }

        /// <summary>
        /// Same scheme as GetForceRatio but limited to the weld capacity, so weld sizing can be
        /// judged on its own.
        /// </summary>
        public double GetWeldForceRatio()
        {
            double controllingCapacity = DesignCodeNZS.MaximumAllowedCapacityForce(m_chord.SectionArea, m_chord.Fyn);
            bool cfgReferencesEnabled = ReferencesStorage.Enabled;

            try
            {
                ReferencesStorage.Enabled = false;

                if (GetWeldToHSSMember().HasValue)
                {
                    controllingCapacity = Math.Min(controllingCapacity, GetWeldToHSSMember().Value);
                }
            }
            finally
            {
                ReferencesStorage.Enabled = cfgReferencesEnabled;
            }

            if (controllingCapacity < DesignCodeNZS.ToleranceForForces())
            {
                return 1.0;
            }

            return Math.Abs(m_loads.BranchAxial() / controllingCapacity);
        }

        #region Property Methods

        /// <summary>
        /// The design yield and tensile strengths come from the design code using each member's
        /// thickness and nominal yield, so thicker walls may get different values.
        /// </summary>
        private double GetBranchFy()
        {
            return m_designCode.MinimumYieldStressMembers(m_branch.Thickness, m_branch.Fyn);
        }

        private double GetChordFy()
        {
            return m_designCode.MinimumYieldStressMembers(m_chord.Thickness, m_chord.Fyn);
        }

        private double GetBranchFu()
        {
            return m_designCode.TensileStrengthMembers(m_branch.Thickness, m_branch.Fyn);
        }

        private double GetChordFu()
        {
            return m_designCode.TensileStrengthMembers(m_chord.Thickness, m_chord.Fyn);
        }

        /// <summary>
        /// Valid only after AssignReinforcementInfo has set m_reinforcement.
        /// </summary>
        private double GetReinforcementFy()
        {
            return m_designCode.MinimumYieldStressMembers(m_reinforcement.Thickness, m_reinforcement.Fyn);
        }

        private bool IsChordInTension()
        {
            // A ratio of exactly zero counts as tension, so an unloaded chord takes the tension C1
            // factor.
            return (GetChordFaceStressRatio() >= 0.0);
        }

        private bool IsBranchInTension()
        {
            // Tension and compression both need the force to clear the force tolerance, so a
            // near-zero branch force is in neither state; the check methods below then fall
            // through to their compression paths.
            return m_loads.BranchAxial().IsGreaterThan(DesignCodeNZS.ToleranceForForces());
        }

        private bool IsBranchInCompression()
        {
            return m_loads.BranchAxial().IsLessThan(-DesignCodeNZS.ToleranceForForces());
        }

        /// <summary>
        /// Loops over every load case through the designer and sets the flag if any case has branch
        /// compression beyond DesignTolerances.Force. A single compressive case is enough.
        /// </summary>
        private bool ConsiderBranchAxialCompressionlLoad()
        {
            bool hasAxialCompression = false;
            for (int counter = 0; counter < m_designer.LoadsCursor.Count; counter++)
            {
                m_designer.ExecuteMethodAt(()=>
                {
                    if (m_loads.BranchAxial() < -DesignTolerances.Force)
                    {
                        hasAxialCompression = true;
                    }
                }, counter);
            }
            return hasAxialCompression;
        }

        /// <summary>
        /// Mirror of the compression scan: true if any load case has branch tension beyond
        /// DesignTolerances.Force. The applicability report uses the result.
        /// </summary>
        private bool ConsiderBranchAxialTensionLoad()
        {
            bool hasAxialTension = false;
            for (int counter = 0; counter < m_designer.LoadsCursor.Count; counter++)
            {
                m_designer.ExecuteMethodAt(()=>
                {
                    if (m_loads.BranchAxial() > DesignTolerances.Force)
                    {
                        hasAxialTension = true;
                    }
                }, counter);
            }
            return hasAxialTension;
        }

        private double GetChordBeta()
        {
            // The branch shape picks the formula. A round branch uses the diameter ratio to the
            // chord depth, while a rectangular one uses its width over the design flange width,
            // which can be a flange plate's width.
            if (m_branch.IsRoundSection)
            {
                return m_designCode.CHSBetaRatio(m_branch.SectionDepth, m_chord.SectionDepth);
            }
            return m_designCode.RHSBetaRatio(m_branch.SectionWidth, GetDesignChordFlangeWidth());
        }
        
        private double GetChordGamma()
        {            
            // The formula is picked by branch shape, but only chord dimensions enter it: depth for
            // the round form, width for the rectangular form, each against the chord wall
            // thickness.
            if (m_branch.IsRoundSection)
            {
                return m_designCode.CHSChordGammaRatio(m_chord.SectionDepth, m_chord.Thickness);
            }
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
            // Combines the current chord axial load and chord moment with the squash load and
            // plastic moment. Its sign sets the tension/compression state and its magnitude above
            // 1.0 zeroes several capacities.
            return m_designCode.ChordFaceStressRatio(m_loads.ChordAxial(), GetChordSquashLoad(), m_loads.ChordMoment(), GetChordPlasticMoment());
        }

        private bool ChordFaceStressRatioExceedsUnity()
        {
            bool result = false;
            // The lambda stores each evaluation in result, so result holds the value from the last
            // load case the designer ran before stopping.
            m_designer.ExecuteUntilTrueMethod(() =>
            {
                result = Math.Abs(GetChordFaceStressRatio()) > 1.0;
                return result;
            });            
            return result;
        }

        private double GetWebShapeFactorF1()
        {
            if (m_branch.IsRoundSection)
            {
                return m_designCode.CHSWebShapeFactorF1();
            }
            return m_designCode.RHSWebShapeFactorF1();
            
        }

        private double GetChordC1Factor()
        {

            // The chord shape picks the family and the sign of the chord face stress ratio picks
            // the case. Only the compression forms depend on beta.
            if (m_chord.IsRoundSection)
            {
                if (IsChordInTension())
                {
                    return m_designCode.CHSChordFactorC1Tension();
                }
                return m_designCode.CHSChordFactorC1Compression(GetChordBeta());
            }
            else
            {
                if (IsChordInTension())
                {
                    return m_designCode.RHSChordFactorC1Tension();
                }
                return m_designCode.RHSChordFactorC1Compression(GetChordBeta());
            }
        }

        /// <summary>
        /// Uses the fixed Beta_85 value in place of the joint's actual beta, for the face capacity
        /// term of the side wall transition.
        /// </summary>
        private double GetChordC1FactorForBeta85()
        {
            if (IsChordInTension())
            {
                return m_designCode.C1FactorForBeta85Tension();
            }
            return m_designCode.C1FactorForBeta85Compression(m_designCode.Beta_85());
        }

        private double GetDesignChordFlangeWidth()
        {
            // For a round chord the flange width is just the chord's SectionWidth; reinforcement
            // is considered only for rectangular chords.
            if (m_chord.IsRoundSection)
            {
                return m_chord.SectionWidth;
            }

            // A flange-only plate replaces the loaded face width with the plate width; other plate
            // types leave the chord width unchanged.
            if (m_reinforcedChord)
            {
                // if chord is reinforced only with a flange plate
                if (m_reinforcement.Type == TrussReinforcingPlateType.Flange)
                {
                    return m_reinforcement.Width;
                }

                //if chord reinforced with side wall plates + flange plate, we use the chord width
                return m_chord.SectionWidth;
            }
            return m_chord.SectionWidth;
        }

        /// <summary>
        /// branchAxial is passed in so that the branch load sign decides the thickness. With a
        /// flange plate, a tensile branch counts only the plate thickness, while compression or
        /// near-zero load counts the combined chord and plate wall.
        /// </summary>
        private double GetDesignChordFlangeWallThickness(double branchAxial)
        {
            if (m_chord.IsRoundSection)
            {
                return m_chord.Thickness;
            }

            if (m_reinforcedChord)
            {
                // if chord is reinforced only with a flange plate
                if (m_reinforcement.Type == TrussReinforcingPlateType.Flange)
                {
                    return (branchAxial.IsGreaterThan(DesignCodeNZS.ToleranceForForces())) ? 
                        m_reinforcement.Thickness :
                        m_designCode.ReinforcedWallThickness(m_chord.Thickness, m_reinforcement.Thickness);
                }
                //if chord reinforced with side wall plates + flange plate, we use the chord thickness
                return m_chord.Thickness;
            }
            return m_chord.Thickness;
        }

        /// <summary>
        /// Follows the same rule as the thickness: a tensile branch on a flange plate uses the
        /// plate's yield stress, and every other case uses the chord's.
        /// </summary>
        private double GetDesignChordFlangeFy(double branchAxial)
        {
            if (m_chord.IsRoundSection)
            {
                return GetChordFy();
            }

            if (m_reinforcedChord)
            {
                // if chord is reinforced only with a flange plate
                if (m_reinforcement.Type == TrussReinforcingPlateType.Flange)
                {
                    return (branchAxial.IsGreaterThan(DesignCodeNZS.ToleranceForForces()))?
                        GetReinforcementFy():
                        GetChordFy();
                }
                //if chord reinforced with side wall plates + flange plate, we use the chord Fy
                return GetChordFy();
            }
            return GetChordFy();
        }

        private double GetDesignChordSideWallThickness()
        {
            if (m_chord.IsRoundSection)
            {
                return m_chord.Thickness;
            }

            // Only a Side plate type thickens the side walls, through the design code's combined
            // wall thickness; a flange plate leaves them at the chord thickness.
            if (m_reinforcedChord)
            {
                // if chord is reinforced with side wall plate
                if (m_reinforcement.Type == TrussReinforcingPlateType.Side)
                {
                    return m_designCode.ReinforcedWallThickness(m_chord.Thickness, m_reinforcement.Thickness);
                }
                //if chord reinforced only with the flange plate
                return m_chord.Thickness;
            }
            return m_chord.Thickness;
        }

        /// <summary>
        /// Example: a 150 wide branch on a 140 wide plate differs by 10, which exceeds the length
        /// tolerance, so this returns true. It reads m_reinforcement, so callers must first confirm
        /// a plate exists.
        /// </summary>
        private bool IsBranchWiderThanReinforcingFlangePlate()
        {
            return ((m_branch.SectionWidth - m_reinforcement.Width) > DesignTolerances.Length);
        }
        #endregion

        #region Check methods

        /// <summary>
        /// The required minimum fillet size is based on the thicker of the two walls. Example: a 6
        /// chord and an 8 branch use 8. It is compared against WeldSize, which the optimizer can
        /// change.
        /// </summary>
        private SmallDimensionCheckConstrains CheckWeldSize()
        {
            return new SmallDimensionCheckConstrains(
                WeldSize,
                m_designCode.MinimumFilletWeldSize(Math.Max(m_chord.Thickness, m_branch.Thickness))
                );
        }

        /// <summary>
        /// Returns the chord face plastification capacity. A rectangular chord with beta above
        /// 0.84999 returns null and leaves that range to the side wall check. A chord face stress
        /// ratio beyond unity returns 0.0, so the joint shows no capacity.
        /// </summary>
        private double? GetChordFacePlastification()
        {
            double chordQuFactor;
            double chordQfFactor;

            if (m_chord.IsRoundSection)
            {
                // Round chords pick the X or T/Y Qu factor from beta and gamma. The Qf factor then
                // applies the chord stress ratio through C1.
                chordQuFactor = m_isXJoint ? 
                    m_designCode.CHSChordQuFactorXJoint(GetChordBeta(), GetChordGamma()):
                    m_designCode.CHSChordQuFactorTYJoint(GetChordBeta(), GetChordGamma());                 

                if(Math.Abs(GetChordFaceStressRatio()) > 1.0)
                {
                    return 0.0;
                }

                chordQfFactor = m_designCode.ChordQfFactor(GetChordFaceStressRatio(), GetChordC1Factor());
            }
            else
            {                
                // 0.84999 is the same cut-off that GetChordSideWallFailure uses as its lower
                // bound, so for rectangular chords exactly one of the two checks applies for any
                // beta.
                if (GetChordBeta() > 0.84999)
                {
                    return null;
                }

                double f1 = GetWebShapeFactorF1();
                // The branch depth is taken over the design flange width, so a flange plate
                // changes both this ratio and beta.
                double brRatio = m_designCode.RHSBranchDepthToChordWidth(m_branch.SectionDepth, GetDesignChordFlangeWidth());
                chordQuFactor = m_designCode.RHSChordQuFactor(f1, brRatio, GetChordBeta(), m_branch.SlopeAngle);                                

                if (Math.Abs(GetChordFaceStressRatio()) > 1.0)
                {
                    return 0.0;
                }

                chordQfFactor = m_designCode.ChordQfFactor(GetChordFaceStressRatio(), GetChordC1Factor());
            }

            // Flange yield stress and thickness use the current branch axial load, so a flange
            // plate counts differently for tensile and compressive load cases.
            return m_designCode.ChordFacePlastification(
                chordQuFactor,
                chordQfFactor,
                GetDesignChordFlangeFy(m_loads.BranchAxial()),
                GetDesignChordFlangeWallThickness(m_loads.BranchAxial()),
                m_branch.SlopeAngle);
        }

        private double? GetChordSideWallFailure()
        {
            if (m_chord.IsRoundSection)
            {
                return null;
            }

            // The lower bound matches the face plastification cut-off of 0.84999, so a beta right
            // at the boundary is handled by exactly one of the two checks.
            if (GetChordBeta() <= 0.84999)
            {
                return null;
            }

            // The Qp factor is held at 1.0 here and enters the side wall slenderness.
            double chordQpFactor = 1.0;
            double chordSidewallThickness = GetDesignChordSideWallThickness();

            // The side wall acts as a compression strut whose effective length depends on chord
            // depth, wall thickness and branch slope. Its slenderness sets fcr through the member
            // reduction factor routine, written to the out parameter.
            double le_r = m_designCode.CompressionSlendernessLeR(m_chord.SectionDepth, chordSidewallThickness, m_branch.SlopeAngle);
            double slendernessLambdaN = m_designCode.CompressionSlendernessLambdaN(le_r, chordQpFactor, GetChordFy());

            double fcr;
            m_designCode.CalculateCompressiveMemberSlendernessReductionFactor(slendernessLambdaN, GetChordFy(), 1.0, out fcr);

            double chordSidewallStressFactor;
            // A tensile branch uses the chord yield stress directly, since buckling does not
            // govern. A compressive or near-zero branch uses fcr, with the X joint form also
            // taking the slope angle.
            if (IsBranchInTension())
            {
                chordSidewallStressFactor =  m_designCode.ChordSidewallStressFactorTens(GetChordFy());
            }
            else
            {
                chordSidewallStressFactor = m_isXJoint ?
                    m_designCode.ChordSidewallStressFactorCompX(fcr, GetChordFy(), m_branch.SlopeAngle):
                    m_designCode.ChordSidewallStressFactorCompTY(fcr, GetChordFy());
            }

            double chordSideWallProjectedWidth = m_designCode.ChordSidewallProjectedWidth(m_branch.SectionDepth, m_branch.SlopeAngle, chordSidewallThickness);

            // This check must run before ChordQfFactor, as in face plastification, so that a
            // stress ratio beyond unity yields zero capacity.
            if(Math.Abs(GetChordFaceStressRatio()) > 1.0)
            {
                return 0.0;
            }
            double chordQfFactor = m_designCode.ChordQfFactor(GetChordFaceStressRatio(), GetChordC1Factor());

            double chordSidewallCapacity = m_designCode.ChordSidewallFailureCapacity(
                chordSidewallStressFactor,
                chordSidewallThickness,
                m_branch.SlopeAngle,
                chordSideWallProjectedWidth,
                chordQfFactor);

            
            //Valid only for equal chord and branch widths
            if (GetChordBeta().IsApproximatelyEqual(1.0))
            {
                return m_designCode.ChordSidewallFailSameWidths(chordSidewallCapacity);
            }

            
            //Only valid for unequal chord and branch widths
            if (GetChordBeta() > 0.84999)
            {
                // Here the branch depth ratio uses the plain chord width, not the design flange
                // width that face plastification uses.
                double f1 = GetWebShapeFactorF1();
                double brRatio = m_designCode.RHSBranchDepthToChordWidth(m_branch.SectionDepth, m_chord.SectionWidth);
                double tempBeta85 = m_designCode.Beta_85();

                // Builds the face plastification capacity at the Beta_85 value, using chord yield
                // and the side wall thickness. The design code then combines it with the side wall
                // capacity according to the actual beta.
                double e_Factor85 = m_designCode.QuFactorForBeta85(f1, brRatio, tempBeta85, m_branch.SlopeAngle);
                double c1_Factor85 = GetChordC1FactorForBeta85();

                if(Math.Abs(GetChordFaceStressRatio()) > 1.0)
                {
                    return 0.0;
                }
                double qf_Factor85 = m_designCode.QfFactorForBeta85(GetChordFaceStressRatio(), c1_Factor85);

                double chordFaceCapacityForBeta85 = m_designCode.FaceYieldingCapacityForBeta85(
                    e_Factor85,
                    qf_Factor85,
                    GetChordFy(),
                    chordSidewallThickness,
                    m_branch.SlopeAngle);

                return m_designCode.ChordSidewallFailUnequalWidths(
                    chordFaceCapacityForBeta85,
                    GetChordBeta(),
                    tempBeta85,
                    chordSidewallCapacity);
            }
            return null;
        }

        private double? GetChordPunchingShear()
        {            
            if (m_chord.IsRoundSection)
            {
                // Punching shear applies only if the branch fits inside the chord's inner wall,
                // less a small tolerance. Example: a 219.1 chord with an 8 wall leaves 203.1, so a
                // 210 branch returns null.
                if (m_branch.SectionDepth > (m_chord.SectionDepth - 2.0 * m_chord.Thickness - DesignTolerances.SectionDimension))
                {
                    return null;
                }

                // The Ka factor comes from the slope angle alone. Capacity then uses chord yield,
                // branch diameter and chord wall thickness.
                double ka = m_designCode.CHSChordPunckingShearKa(m_branch.SlopeAngle);
                return m_designCode.CHSChordPunchingShearCapacity(
                    GetChordFy(),
                    m_branch.SectionDepth,
                    m_chord.Thickness,
                    ka,
                    m_branch.SlopeAngle);
            }

            // Rectangular chords apply the same fit test to widths: the branch width against the
            // chord width less both walls and the tolerance.
            if (m_branch.SectionWidth > (m_chord.SectionWidth - 2.0 * m_chord.Thickness - DesignTolerances.SectionDimension))
            {
                return null;
            }

            double f1 = GetWebShapeFactorF1();
            // The effective punching width bep comes from the chord width, chord wall and branch
            // width. The design code then builds the effective perimeter lpeff from it, together
            // with branch depth and slope.
            double bep = m_designCode.RHSChordPunchingShearBep(m_chord.SectionWidth, m_chord.Thickness, m_branch.SectionWidth);

            double lpeff = m_designCode.RHSChordPunchingShearLpeff(m_branch.SectionDepth, m_branch.SlopeAngle, bep);
            return m_designCode.RHSChordPunchingShearCapacity(GetChordFy(), f1, m_chord.Thickness, lpeff, m_branch.SlopeAngle);
        }

        private double? GetBranchCapacityDueToLocalYielding()
        {
            if (m_branch.IsRoundSection)
            {
                double twn;
                double branchCapacityInAxial;

                // Round branches use the gross section tension capacity or the compression section
                // capacity with the kc form factor. The chosen value is passed to the local
                // yielding formula for that load direction.
                if (IsBranchInTension())
                {                                        
                    twn = m_designCode.TensionDistributionCorrectionFactor(SectionShapes.HSS_CIRC);
                    branchCapacityInAxial = m_designCode.SectionCapacityInAxialTension(
                        m_branch.SectionArea,
                        GetBranchFy(),
                        twn,
                        m_branch.SectionArea, //Anc = Ag
                        GetBranchFu());

                    return m_designCode.CHSBranchLocalYieldingTension(branchCapacityInAxial);
                }

                double kc = m_designCode.CompressiveFormFactorForCHS(m_branch.SectionDepth, m_branch.Thickness, m_branch.SectionArea, GetBranchFy());
                branchCapacityInAxial = m_designCode.SectionCapacityInAxialComp(kc, m_branch.SectionArea, GetBranchFy());

                return m_designCode.CHSBranchLocalYieldingComp(branchCapacityInAxial);
            }


            // Rectangular branches first work out the effective face width from the chord and
            // branch yields and walls, then the effective yielding length. Both load directions
            // use these.
            double bEff = m_designCode.RHSEffectiveFaceWidthBe(m_chord.SectionWidth, m_chord.Thickness, GetChordFy(), GetBranchFy(), m_branch.Thickness, m_branch.SectionWidth);
            double lbEff = m_designCode.RHSEffectiveYieldingLengthLbeff(m_branch.SectionDepth, bEff, m_branch.Thickness);
            double f1p = GetWebShapeFactorF1();
            double rhsBranchLocalYieldingCapTen, rhsBranchCapacityInAxialComp;            
            if (IsBranchInTension())
            {
                double twnRhs = m_designCode.TensionDistributionCorrectionFactor(SectionShapes.HSS_RECT);
                // As in the round branch path, the net area here is also the gross area.
                rhsBranchLocalYieldingCapTen = m_designCode.SectionCapacityInAxialTension(m_branch.SectionArea, GetBranchFy(), twnRhs, m_branch.SectionArea, GetBranchFu());
                return m_designCode.RHSBranchLocalYieldingTension(f1p, GetBranchFy(), m_branch.Thickness, lbEff, rhsBranchLocalYieldingCapTen);                
            }

            //comp
            double kc1 = m_designCode.CompressiveFormFactorForRHS(m_branch.SectionWidth, m_branch.SectionDepth, m_branch.Thickness, m_branch.Radious, GetBranchFy());
            rhsBranchCapacityInAxialComp = m_designCode.SectionCapacityInAxialComp(kc1, m_branch.SectionArea, GetBranchFy());
            return m_designCode.RHSBranchLocalYieldingComp(f1p, GetBranchFy(), m_branch.Thickness, lbEff, rhsBranchCapacityInAxialComp);
        }

        private double? GetWeldToHSSMember()
        {
            // The throat follows WeldSize, not m_weld directly, so changes made by weld
            // optimization are picked up. The unit capacity uses a factor of 1.0 and the weld's
            // Fexx and type.
            double meFw = m_designCode.FilletWeldEffectiveThroatSize(WeldSize);
            double ueFw = m_designCode.FilletWeldCapacityUnitLength(m_weld.Fexx, meFw, 1.0, m_weld.Type);
            double welamin;

            if (m_chord.IsRoundSection)
            {
                // A round branch on a round chord builds its effective weld length from a slope
                // factor L1 and a diameter ratio factor L2, combined into zeta.
                if (m_branch.IsRoundSection)
                {
                    double l1Factor = m_designCode.CHSWeldLengthFactorL1(m_branch.SlopeAngle);
                    double brDdepthToBetaRatio = m_designCode.CHSBranchChordDepthBetaRatio(m_branch.SectionDepth, m_chord.SectionDepth);
                    double l2Factor = m_designCode.CHSWeldLengthFactorL2(brDdepthToBetaRatio);
                    double weldFactorZeta = m_designCode.CHStoCHSIntersectionWeldFactor(l1Factor, l2Factor);

                    welamin = m_designCode.CHSBranchWeldLength(m_branch.SectionDepth, weldFactorZeta);
                }
                else
                {
                    // A rectangular branch, on either chord shape, uses the effective face width
                    // route to its effective weld length. With a round chord, its SectionWidth
                    // still feeds that width.
                    double f1 = GetWebShapeFactorF1();
                    double bEff = m_designCode.RHSEffectiveFaceWidthBe(m_chord.SectionWidth, m_chord.Thickness, GetChordFy(), GetBranchFy(), m_branch.Thickness, m_branch.SectionWidth);
                    double beff15 = m_designCode.RHSBranchEffectiveWeldLength(m_branch.SectionDepth, m_branch.SlopeAngle, bEff, m_branch.Thickness);
                    welamin = m_designCode.RHSBranchWeldLength(f1, beff15);
                }
            }
            else 
            {
                double f1 = GetWebShapeFactorF1(); 
                double bEff = m_designCode.RHSEffectiveFaceWidthBe(m_chord.SectionWidth, m_chord.Thickness, GetChordFy(), GetBranchFy(), m_branch.Thickness, m_branch.SectionWidth);
                double beff15 = m_designCode.RHSBranchEffectiveWeldLength(m_branch.SectionDepth, m_branch.SlopeAngle, bEff, m_branch.Thickness);
                welamin = m_designCode.RHSBranchWeldLength(f1, beff15);
            }
            
            // Capacity is the effective weld length times the capacity per unit length.
            return m_designCode.WeldCapacityToHSSMember(welamin, ueFw);            
        }

        private double? GetChordShearCapacityDueToBranchAxial()
        {
            // Chord shear applies only to rectangular-chord X joints, and only when the slope
            // cosine exceeds the branch-to-chord depth ratio plus 1e-05. Example: depths 100 and
            // 150 give 0.667, so a 60 degree branch (cos 0.5) returns null and a 30 degree branch
            // (cos 0.866) is checked.
            if (m_chord.IsRoundSection)
            {
                return null;
            }

            if (!m_isXJoint)
            {
                return null;
            }

            if (MathEx.CosDeg(m_branch.SlopeAngle) <= (m_branch.SectionDepth / m_chord.SectionDepth + 1e-05))
            {
                return null;
            }

            // The effective shear area comes from chord depth and wall thickness, and the capacity
            // is resolved through the branch slope.
            double avRhsChord = m_designCode.RHSChordEffectiveShearArea(m_chord.SectionDepth, m_chord.Thickness);
            return m_designCode.RHSChordShearCapDueAxialBranch(GetChordFy(), avRhsChord, m_branch.SlopeAngle);
        }


        private double? GetChordShearCapacityDueToChordAxial()
        {
            if (m_chord.IsRoundSection)
            {
                return null;
            }

            if (!m_isXJoint)
            {
                return null;
            }

            // This uses the same applicability gate as the branch axial shear check, so both chord
            // shear checks are reported or skipped together.
            if (MathEx.CosDeg(m_branch.SlopeAngle) <= (m_branch.SectionDepth / m_chord.SectionDepth + 1e-05))
            {
                return null;
            }

            double avRhsChord = m_designCode.RHSChordEffectiveShearArea(m_chord.SectionDepth, m_chord.Thickness);
            // The plain chord shear capacity is combined with the current chord shear load, chord
            // area and shear area, reducing the chord axial resistance.
            double choardShearCapacity = m_designCode.RHSChordShearCapacity(GetChordFy(), avRhsChord);

            return m_designCode.RHSChordShearCapDueAxialChord(m_chord.SectionArea, avRhsChord, GetChordFy(), m_loads.ChordShear(), choardShearCapacity);
        }

        /// <summary>
        /// The numeric code is passed to AddWarning as the warning identifier when the branch is
        /// wider than the flange plate; null means no warning.
        /// </summary>
        private int? CheckReinforcingPlateWidthAdequacy()
        {
            if (IsBranchWiderThanReinforcingFlangePlate())
            {
                return 60;
            }
            return null;
        }
        #endregion

        #region Public Method

        /// <summary>
        /// Reinforcement and cross joint data are not taken here. Until the Assign methods run, the
        /// chord is treated as unreinforced.
        /// </summary>
        public TubularYTXJointDesign(ConnectionDesigner designer,
            DesignCodeNZS designCode,
            TrussSingleBranchLoadsNZS loads,
            bool isXJoint,
            bool createsProjectedGap,
            TubularMemberDesignInfo chord,
            TubularMemberDesignInfo branch,
            TubularWeldDesignInfo weld,
            int location,
            string branchNumber)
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
            m_location = location;

            // The initial weld size comes from the weld info. Later checks read the WeldSize
            // property, which the optimizer can overwrite.
            WeldSize = m_weld.WeldSize;
        }
        /// <summary>
        /// Sets both the flag and the plate together, which every reinforcement-dependent method
        /// relies on.
        /// </summary>
        public void AssignReinforcementInfo(TubularReinforcementPlateDesignInfo reinforcementInfo)
        {
            m_reinforcedChord = true;
            m_reinforcement = reinforcementInfo;
        }

        public void AssignCrossJointAdditionalInfo(double? gap, bool jointCrossWithTwoOppositeBranches)
        {
            m_gap = gap;
            m_jointCrossWithTwoOppositeBranches = jointCrossWithTwoOppositeBranches;
        }

        public void AssignCrossJointCompressionInfo(bool twoBranchSameSideCrossCompression)
        {
            m_twoBranchSameSideCrossCompression = twoBranchSameSideCrossCompression;
        }
        #endregion

        #region IDesign Members

        public void Optimize()
        {
        }

        public void Report()
        {
            // With no loads there is nothing to report. The template receives this object as its
            // report source, plus the loads' data table.
            if (m_loads == null)
            {
                return;
            }

            var rep = new SteelTrussConnectionElements.Design.SimpleTrussDesignTemplate(m_designer, this, m_loads.DataTable);
            rep.Report();
        }

        public void CollectNotes()
        {
        }

        public void CollectWarnings()
        {
            // The plate width warning makes sense only for flange-only reinforcement, and this
            // guard also keeps m_reinforcement from being read when no plate exists.
            if (m_reinforcedChord && (m_reinforcement.Type == TrussReinforcingPlateType.Flange))
            {
                m_designer.AddWarning(this, CheckReinforcingPlateWidthAdequacy(), WarningTypes.Design);
            }
            // This scans the load cases through the designer. CheckChordCanResistInputForces then
            // repeats the scan to supply the warning code.
            if (ChordFaceStressRatioExceedsUnity())
            {
                m_designer.AddWarning(this, CheckChordCanResistInputForces(), WarningTypes.Design);
            }
        }
        #endregion

        public int Location
        {
            get { return m_location; }
        }

        #region ITrussDesignReport Members

        /// <summary>
        /// Runs design checks 3 to 8 in a fixed order, each in its own report paragraph.
        /// </summary>
        public void ReportCapacities()
        {
            DesignCheckNo3_ChordFacePlastification();
            DesignCheckNo4_ChordSidewallFailure();
            DesignCheckNo5_ChordPunchingShear();
            DesignCheckNo6_BranchCapacityDueToLocalYielding();
            DesignCheckNo7_WeldToHSSMember();
            DesignCheckNo8_ChordShearCapacity();
        }

        private void DesignCheckNo3_ChordFacePlastification()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.YTX_DESIGN_CHECK_3);
            try
            {
                ReportChordFacePlastification();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private void DesignCheckNo4_ChordSidewallFailure()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.YTX_DESIGN_CHECK_4);
            try
            {                
                ReportChordSideWallFailure();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private void DesignCheckNo5_ChordPunchingShear()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.YTX_DESIGN_CHECK_5);
            try
            {                
                ReportChordPunchingShear();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private void DesignCheckNo6_BranchCapacityDueToLocalYielding()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.YTX_DESIGN_CHECK_6);
            try
            {                
                ReportBranchCapacityDueToLocalYielding();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private void DesignCheckNo7_WeldToHSSMember()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.YTX_DESIGN_CHECK_7);
            try
            {                
                ReportWeldToHSSMember();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private void DesignCheckNo8_ChordShearCapacity()
        {
            // Both chord shear capacities share one paragraph. Each is reported separately, and
            // outside rectangular-chord X joints both come back null.
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.YTX_DESIGN_CHECK_8);
            try
            {
                ReportChordShearCapacityDueToBranchAxial();
                ReportChordShearCapacityDueToChordAxial();                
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
            // Example: a position text "P" and branch number "2" give "P - 2".
            return LanguageReport.BranchPosition(m_location) + " - " + m_branchNumber;
        }

        public void ReportApplicability()
        {
            ReportLimitsOfApplicability();
        }

        public void FillCapacitiesForWeldsOptimization(CapacityInfo capacities)
        {
            // Registers the weld capacity reporter, so the optimizer can re-evaluate it after
            // changing WeldSize.
            capacities.AddCapacity(ReportWeldToHSSMember);
        }

        /// <summary>
        /// Public and settable so weld optimization can try new sizes; the constructor starts it at
        /// the weld info's size.
        /// </summary>
        public double WeldSize
        {
            get;
            set;
        }
        #endregion

        #region IMPORTANT NOTES

        private System.Nullable<int> CheckChordCanResistInputForces()
        {
            // Returns the numeric warning code when any load case scanned drives the chord face
            // stress ratio beyond unity, otherwise null.
            if (ChordFaceStressRatioExceedsUnity())
            {
                return 61;
            }
            return null;
        }

        #endregion
    }
}
