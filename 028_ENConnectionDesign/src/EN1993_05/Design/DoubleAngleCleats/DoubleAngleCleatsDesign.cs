/*
 * Checks and sizes a bolted double-angle cleat connection between a supported beam and a
 * supporting column or girder. The Get helpers read the current input and fields and pass them to
 * DesignCodeEN, so nothing is cached and each result reflects the present angle and bolt rows.
 * Check methods pair a dimension with its limits, and Report methods pair a resistance with a
 * demand from the loads object before handing both to ConnectionDesigner. Optimize registers three
 * searches (angle section, beam-side rows, support-side rows) whose setters overwrite the three
 * mutable fields, then runs the optimizer. The IDesignReport members write geometry checks, then
 * capacities, each paragraph opened with ReportBegin and closed with ReportEnd in a finally block.
 */
using System;
using ENConnectionDesign.EN1993_05.DesignCode;
using ENConnectionDesign.Loads;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Reports;
using General.Core;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Optimization;
using SteelFrameConnectionElements.Definitions.Elements;
using MathExtensions;
using Bentley.Structural.Units;

namespace ENConnectionDesign.EN1993_05.Design.DoubleAngleCleats
{
    /// <summary>
    /// Design of one connection end, identified by m_location. Only m_angleSection, m_beamBoltRows
    /// and m_supportBoltRows change after construction, and the optimizer changes them through the
    /// lambdas in the Optimize methods. Every other field is readonly input. The IDesignReport
    /// members are implemented explicitly, so callers reach them only through that interface.
    /// </summary>
    internal class DoubleAngleCleatsDesign : IDesign, IDesignReport, IOptimizationNotification
    {
        /// <summary>
        /// Source of every demand used here: shear (Rup, RupLeft), moment (Mmax), axial and tie
        /// forces, the maximum tension and compression, and the C1 factor for buckling. Report
        /// returns early when it is null.
        /// </summary>
        private readonly SupportBeamDesignLoadsShearConnectionsEN m_loads;

        /// <summary>
        /// Exposes the current cleat section. It reads the mutable field, so it shows the
        /// optimizer's latest choice rather than the constructor's value.
        /// </summary>
        public ConnectionDesignFramework.Database.Section AngleSection => this.m_angleSection;

        /// <summary>
        /// Current beam-side bolt row count. Several capacity methods read m_beamBoltRows directly
        /// instead, and both return the same value.
        /// </summary>
        public int BeamBoltsRows => this.m_beamBoltRows;

        public int SupportBoltsRows => this.m_supportBoltRows;

        public AfterOptimizationEvent AfterOptimization { get; set; }

        /// <summary>
        /// Receives every paragraph, check, capacity and warning this class produces. Each
        /// ReportBegin on it is matched by a ReportEnd in a finally block.
        /// </summary>
        private readonly ConnectionDesigner m_designer;

        /// <summary>
        /// Receives the three optimization stages registered in Optimize, then runs them all in one
        /// Run call.
        /// </summary>
        private readonly SteelFrameConnectionOptimizer m_optimizer;

        /// <summary>
        /// Supplies every formula, limit and material strength used here, plus the flags
        /// IsColumnEnd, HasCLTRestraint and ConsiderStructuralIntegrity that switch branches in
        /// this class.
        /// </summary>
        private readonly DesignCodeEN m_designCode;

        /// <summary>
        /// Passed to every capacity report and to the side labels in the geometry paragraphs, and
        /// returned by IDesignReport.Location.
        /// </summary>
        private readonly int m_location;

        private readonly BoltGroupDesignInfo m_beamBolts;

        private readonly BoltGroupDesignInfo m_supportBolts;

        /// <summary>
        /// Cleat input: edge distances on each leg, hole types and slot directions, connection
        /// position, top edge distance and the steel grade (fyn).
        /// </summary>
        private readonly CleatsDesignInfo m_cleatAngles;

        private readonly BeamDesignInfo m_beam;

        private readonly SupportDesignInfo m_support;

        /// <summary>
        /// Notch input: dnt and lnt are read for the top notch, and dnb and lnb for the bottom
        /// notch.
        /// </summary>
        private readonly NotchDesignInfo m_notch;

        private readonly JointType m_jointType;

        /// <summary>
        /// Only forwarded to SupportBeamWarnings in CollectWarnings.
        /// </summary>
        private readonly RGeometricLimits m_limits;

        /// <summary>
        /// Both delegates are only forwarded to SupportBeamWarnings and are never invoked directly
        /// here.
        /// </summary>
        private readonly GetBooleanDelegate m_compatibilityCheck;

        private readonly GetBooleanDelegate m_connectorFitInBeamCheck;

        /// <summary>
        /// Mutable design variable, seeded by the constructor and overwritten by the setter lambda
        /// in OptimizeAngleSection.
        /// </summary>
        private Section m_angleSection;

        /// <summary>
        /// Mutable design variable, seeded by the constructor and overwritten by the setter lambda
        /// in OptimizeAngleBeamBoltsRows.
        /// </summary>
        private int m_beamBoltRows;

        /// <summary>
        /// Mutable design variable, seeded by the constructor and overwritten by the setter lambda
        /// in OptimizeAngleSupportBoltsRows.
        /// </summary>
        private int m_supportBoltRows;

        #region Angle Geometry

        /// <summary>
        /// Returns true unless the beam depth is less than 500 mm, so a depth of exactly 500 mm
        /// counts as above. The result only selects the recommended minimum transverse bolt spacing
        /// in GetMinimumSupportHorizontalBoltSpacing.
        /// </summary>
        private bool IsBeamAbove533UKB()
        {
            // This is an approximation
            if (MathEx.IsLessThan(this.m_beam.Depth, 500 * GlobalUnitSystem.Length.mm))
            {
                return false;
            }
            return true;
        }

        private double GetAngleThickness()
        {
            return this.m_angleSection.T;
        }

        /// <summary>
        /// The root radius of the current angle, used in the prying and equivalent T-stub
        /// calculations for support-side tying.
        /// </summary>
        private double GetAngleRadious()
        {
            return this.m_angleSection.r;
        }

        /// <summary>
        /// The cleat must cover the longer of the two bolt groups: (rows − 1) × pitch + 2 × end
        /// distance on each leg. Example: 3 beam rows at 70 with LeV 40 give 220, and 2 support
        /// rows at 70 with LeV 40 give 150, so the length is 220. With one row, only the two end
        /// distances remain.
        /// </summary>
        private double GetAngleLength()
        {
            double beamSideLength = (this.BeamBoltsRows - 1) * this.m_beamBolts.LongitudinalSpacing + 2 * this.m_cleatAngles.BeamSideLeV;
            double supportSideLength = (this.SupportBoltsRows - 1) * this.m_supportBolts.LongitudinalSpacing + 2 * this.m_cleatAngles.SupportSideLeV;
            return System.Math.Max(beamSideLength, supportSideLength);
        }

        /// <summary>
        /// Yield strength depends on the angle thickness, so a thicker section chosen by the
        /// optimizer can lower fy for the same grade.
        /// </summary>
        private double GetAngleFy()
        {
            return this.m_designCode.MinimumYieldStrength(this.GetAngleThickness(), this.m_cleatAngles.fyn);
        }

        /// <summary>
        /// The ultimate strength also takes the current angle thickness, so it is re-evaluated
        /// whenever the optimizer changes the section.
        /// </summary>
        private double GetAngleFu()
        {
            return this.m_designCode.TensileStrength(this.GetAngleThickness(), this.m_cleatAngles.fyn);
        }

        /// <summary>
        /// Beam strengths use the beam's thickest element, so a thick flange can reduce fy even for
        /// web checks.
        /// </summary>
        private double GetBeamFy()
        {
            return this.m_designCode.MinimumYieldStrength(this.m_beam.ThickestElement, this.m_beam.Fyn);
        }

        private double GetBeamFu()
        {
            return this.m_designCode.TensileStrength(this.m_beam.ThickestElement, this.m_beam.Fyn);
        }

        /// <summary>
        /// Support strengths follow the same rule: the thickest element of the support sets fy and
        /// fu.
        /// </summary>
        private double GetSupportFy()
        {
            return this.m_designCode.MinimumYieldStrength(this.m_support.ThickestElement, this.m_support.Fyn);
        }

        private double GetSupportFu()
        {
            return this.m_designCode.TensileStrength(this.m_support.ThickestElement, this.m_support.Fyn);
        }

        private double GetMinimumNotchDimension()
        {
            return this.m_designCode.MinimumNotchDimension();
        }

        /// <summary>
        /// A top notch counts only when both its depth and its length exceed the code's minimum
        /// notch dimension. A deep cut with negligible length is treated as no notch.
        /// </summary>
        private bool BeamHasTopNotch()
        {
            if (MathEx.IsGreaterThan(this.m_notch.dnt, this.GetMinimumNotchDimension()))
            {
                return MathEx.IsGreaterThan(this.m_notch.lnt, this.GetMinimumNotchDimension());
            }
            return false;
        }

        /// <summary>
        /// Same two-part test for the bottom notch, using dnb and lnb.
        /// </summary>
        private bool BeamHasBottomNotch()
        {
            if (MathEx.IsGreaterThan(this.m_notch.dnb, this.GetMinimumNotchDimension()))
            {
                return MathEx.IsGreaterThan(this.m_notch.lnb, this.GetMinimumNotchDimension());
            }
            return false;
        }

        /// <summary>
        /// True when either notch passes its own two-part test. It gates the notch-specific checks,
        /// reports and shear areas.
        /// </summary>
        private bool IsBeamNotched()
        {
            return this.BeamHasTopNotch() || this.BeamHasBottomNotch();
        }

        /// <summary>
        /// True only when both notches pass. The double-notch branches in the shear area and moment
        /// interaction methods take priority over the single-notch branches.
        /// </summary>
        private bool BeamHasDoubleNotch()
        {
            return this.BeamHasBottomNotch() && this.BeamHasTopNotch();
        }
        #endregion


        #region Beam Geometry

        /// <summary>
        /// Derives the fillet from the k dimension minus the flange thickness, clamped at 0.
        /// Example: Ktop 30 and tfTop 15 give 15, while a K smaller than tf gives 0 rather than a
        /// negative radius.
        /// </summary>
        private double GetBeamSectionTopFilletRadius()
        {
            return Math.Max(this.m_beam.Ktop - this.m_beam.tfTop, 0);
        }

        private double GetBeamSectionBottomFilletRadius()
        {
            return Math.Max(this.m_beam.Kbottom - this.m_beam.tfBottom, 0);
        }

        /// <summary>
        /// Base minimum notch depth for girder joints, taken from the beam top flange and fillet
        /// and the support bottom flange thickness and radius.
        /// </summary>
        private double GetMinimumNotchDepth()
        {
            return this.m_designCode.MinimumNotchDepth(this.m_beam.tfTop, this.GetBeamSectionTopFilletRadius(), this.m_support.TfBottom, this.m_support.RBottom);
        }

        /// <summary>
        /// Returns null for non-girder joints, so the top cope depth check then has no lower bound
        /// from here. For centred alignment, half the excess depth is added when the beam is deeper
        /// than the girder: beam 600 and girder 500 add 50. For custom alignment, only a negative
        /// DistanceTopGirder changes the base, adding it (−20 lowers 50 to 30). Top alignment keeps
        /// the base value.
        /// </summary>
        private double? GetMinimumTopNotchDepth()
        {
            if (this.m_jointType != JointType.BeamToGirder)
            {
                return null;
            }

            double minNotchDepth = this.GetMinimumNotchDepth();

            if (this.m_jointType == JointType.BeamToGirder)
            {
                switch (this.m_beam.GirderAlignment)
                {
                    case GirderBeamAlignment.Centered:
                        if (MathEx.IsGreaterThan(this.m_beam.Depth, this.m_support.Depth))
                        {
                            minNotchDepth += 0.5 * System.Math.Abs(this.m_beam.Depth - this.m_support.Depth);
                        }
                        break;
                    case GirderBeamAlignment.Custom:
                        minNotchDepth += Math.Min(0, this.m_beam.DistanceTopGirder);
                        break;
                }
            }
            return minNotchDepth;
        }

        /// <summary>
        /// Returns null for non-girder joints. It returns 0 when the girder is deeper and the beam
        /// is top aligned. The Top and Centered branches throw InvalidOperationException unless the
        /// support has an I-shaped section.
        /// </summary>
        private double? GetMinimumBottomNotchDepth()
        {
            if (this.m_jointType != JointType.BeamToGirder)
            {
                return null;
            }

            if (MathEx.IsGreaterThan(this.m_support.Depth, this.m_beam.Depth))
            {
                if (this.m_beam.GirderAlignment == GirderBeamAlignment.Top)
                {
                    return 0;
                }
            }

            double minNCpBot = 0;
            switch (this.m_beam.GirderAlignment)
            {
                case GirderBeamAlignment.Top:
                    if (this.m_support.Shape != SectionShapes.I)
                    {
                        throw new InvalidOperationException("Support should have an I shaped section");
                    }
                    // Example for top alignment: beam 600, support depth 550, TfTop 20 give 600 −
                    // (550 − 30) = 80.
                    if (MathEx.IsGreaterThan(this.m_beam.Depth, this.m_support.T))
                    {
                        minNCpBot = this.m_beam.Depth - (this.m_support.Depth - 1.5 * this.m_support.TfTop);
                    }
                    break;
                case GirderBeamAlignment.Centered:
                    if (MathEx.IsGreaterThan(this.m_beam.Depth, this.m_support.Depth))
                    {
                        if (this.m_support.Shape != SectionShapes.I)
                        {
                            throw new InvalidOperationException("Support should have an I shaped section");
                        }
                        // For centred alignment, the bottom cope needs half the difference between
                        // the beam depth and the support's T value.
                        minNCpBot = (this.m_beam.Depth - this.m_support.T) / 2;
                    }
                    break;

                // As in the top case, only a negative custom offset contributes, and here it is
                // added to 0.
                case GirderBeamAlignment.Custom:
                    minNCpBot += Math.Min(0, this.m_beam.DistanceTopGirder);
                    break;
            }
            return minNCpBot;
        }

        #endregion

        #region Bolt Geometry

        private double GetBeamBoltFub()
        {
            return this.m_designCode.BoltUltimateTensileStrength(this.m_beamBolts.Grade);
        }

        private double GetSupportBoltFub()
        {
            return this.m_designCode.BoltUltimateTensileStrength(this.m_supportBolts.Grade);
        }

        /// <summary>
        /// The angle's beam-side holes use the cleat hole type and slot, while the beam web holes
        /// below use the beam's own hole type. The two plies may therefore have different hole
        /// sizes for the same bolt. Every hole-size call in this class passes true as the third
        /// argument.
        /// </summary>
        private double GetAngleBeamSideBoltHoleSize()
        {
            return this.m_designCode.BoltHoleDimension(this.m_beamBolts.Diameter, this.m_cleatAngles.BeamSideHoleType, true, this.m_cleatAngles.BeamSideVertSlot);
        }

        private double GetAngleSupportSideBoltHoleSize()
        {
            return this.m_designCode.BoltHoleDimension(this.m_supportBolts.Diameter, this.m_cleatAngles.SupportSideHoleType, true, this.m_cleatAngles.SupportSideVertSlot);
        }

        /// <summary>
        /// The web hole size feeds the web bearing, net section, block tearing and spacing checks.
        /// It is independent of the angle hole size above.
        /// </summary>
        private double GetBeamWebBoltHoleSize()
        {
            return this.m_designCode.BoltHoleDimension(this.m_beamBolts.Diameter, this.m_beam.HoleType, true, this.m_beam.SlotDirection);
        }

        private double GetSupportBoltHoleSize()
        {
            return this.m_designCode.BoltHoleDimension(this.m_supportBolts.Diameter, this.m_support.HoleType, true, this.m_support.SlotDirection);
        }

        #endregion

        #region Holes and Bolts Geometry

        /// <summary>
        /// Two or more bolt columns on the beam leg switch on the double-line variants of bearing,
        /// edge distance and moment checks.
        /// </summary>
        private bool HasBeamDoubleLineOfBolts()
        {
            return this.m_beamBolts.Columns > 1;
        }

        /// <summary>
        /// The support bolt gauge must clear the web, two angle thicknesses, two root radii and
        /// half a hole on each side, and must also meet the code's recommended minimum. Example: tw
        /// 8, t 10, r 11 and hole 22 give 8 + 2 × (10 + 11 + 11) = 72 before comparison with the
        /// recommended value.
        /// </summary>
        private double GetMinimumSupportHorizontalBoltSpacing()
        {
            return System.Math.Max(this.m_beam.tw + 2 * (this.GetAngleThickness() + this.m_angleSection.r + this.GetSupportBoltHoleSize() / 2),
                this.m_designCode.RecommendedMinimumTransverseBoltSpacing(this.IsBeamAbove533UKB()));

        }

        /// <summary>
        /// Distance left on the beam web beyond the outer bolt column: the angle leg a minus the
        /// cleat edge distance, the extra column spacings and the gap, clamped at 0. Example: a
        /// 120, LeH 35, 2 columns at 50 and gap 10 give 120 − 95 = 25.
        /// </summary>
        private double GetBeamHorizontalEdgeDistance()
        {
            return System.Math.Max(this.m_angleSection.a - (this.m_cleatAngles.BeamSideLeH + (this.m_beamBolts.Columns - 1) * this.m_beamBolts.TransverseSpacing + this.m_beam.Gap), 0);
        }

        /// <summary>
        /// Returns the beam horizontal edge distance only for a double bolt line, and null for a
        /// single line.
        /// </summary>
        private double? GetHorizontalEdgeDistance()
        {
            return this.HasBeamDoubleLineOfBolts() ? this.GetBeamHorizontalEdgeDistance() : null;
        }

        /// <summary>
        /// Applies only to a notched beam with a double bolt line whose longer notch reaches past
        /// the second bolt line. Example: edge distance 25 and spacing 50 give 75, so a 100 notch
        /// length applies. Subtracting MathEx.ZERO lets an exactly equal length count.
        /// </summary>
        private bool IsInteractionAtSecondLineOfBoltsApplicable()
        {
            if (this.IsBeamNotched())
            {
                if (this.HasBeamDoubleLineOfBolts())
                {
                    return Math.Max(this.m_notch.lnt, this.m_notch.lnb) > this.GetBeamHorizontalEdgeDistance() + this.m_beamBolts.TransverseSpacing - MathEx.ZERO;
                }
            }

            return false;
        }

        /// <summary>
        /// True when the notch end sits at least two bolt diameters from the furthest bolt line.
        /// Example: distance 25 with 20 mm bolts is below 40, so false. The notch moment and
        /// interaction checks then switch to the second bolt line case.
        /// </summary>
        private bool BoltsToNotchDistanceApplicable()
        {
            return MathEx.IsGreaterOrEqualThan(this.GetNotchToFurthestLineOfBoltsDistance(), 2.0 * this.m_beamBolts.Diameter);
        }

        /// <summary>
        /// The distance from the support to the centroid of the beam bolt group, built from the
        /// first column's position, the column spacing and the column count.
        /// </summary>
        private double GetBeamBoltsGroupDistanceToSupport()
        {
            return this.m_designCode.BoltGroupCGDistanceToSupport(this.GetBeamFistBoltColumnDistanceToSupport(), this.m_beamBolts.TransverseSpacing, this.m_beamBolts.Columns);
        }
        #endregion

        #region Support Side Distances

        /// <summary>
        /// The support gauge is twice the angle's outstand leg b plus half the web, less the
        /// support-side edge distance. Example: b 90, tw 8, LeH 35 give 2 × (90 + 4 − 35) = 118.
        /// </summary>
        private double GetSupportBoltsHorizontalSpacing()
        {
            return 2 * (this.m_angleSection.b + this.m_beam.tw / 2 - this.m_cleatAngles.SupportSideLeH);
        }

        /// <summary>
        /// With a double line, the first column is one transverse spacing further in from the angle
        /// heel. Example: a 120, LeH 35, spacing 50 give 35 for two columns and 85 for one.
        /// </summary>
        private double GetBeamFistBoltColumnDistanceToSupport()
        {
            if (HasBeamDoubleLineOfBolts())
            {
                return this.m_angleSection.a - this.m_beamBolts.TransverseSpacing - this.m_cleatAngles.BeamSideLeH;
            }
            return this.m_angleSection.a - this.m_cleatAngles.BeamSideLeH;
        }

        private double GetTopEndDistanceOfTheSupportingMember()
        {
            return this.m_designCode.TopEndDistanceOfTheSupportingMember(this.GetDistanceFromTheSupportingMemberTopEndToTheFirstBoltRow(), this.m_supportBolts.Diameter);
        }

        /// <summary>
        /// For column joints, the support top end matters only when the design code flags a column
        /// end. Otherwise MathEx.INFINITE stands for no nearby end. For girders, the girder-to-beam
        /// flange offset is added. Other joint types give 0.
        /// </summary>
        private double GetDistanceFromTheSupportingMemberTopEndToTheFirstBoltRow()
        {
            switch (this.m_jointType)
            {
                case JointType.BeamToColumnWeb:
                case JointType.BeamToColumnFlange:
                    if (this.m_designCode.IsColumnEnd)
                    {
                        return GetDistanceFromTheFirstBoltRowToTheTopBeamFlange();
                    }
                    return MathEx.INFINITE;
                case JointType.BeamToGirder:
                    return GetDistanceFromTheFirstBoltRowToTheTopBeamFlange() + GetDistanceFromGirderTopFlangeToBeamTopFlange();
                default:
                    return 0;
            }
        }

        /// <summary>
        /// Subtracts the first-row distance and the bolt group height from the support depth.
        /// Example: depth 600, first row at 230, 2 rows at 70 give 600 − 300 = 300. When the top
        /// distance is MathEx.INFINITE, that sentinel is carried into this result.
        /// </summary>
        private double GetDistanceFromTheSupportingMemberBottomEndToTheLastBoltRow()
        {
            return this.m_support.Depth - (this.GetDistanceFromTheSupportingMemberTopEndToTheFirstBoltRow() + (this.SupportBoltsRows - 1) * this.m_supportBolts.LongitudinalSpacing);
        }

        /// <summary>
        /// The bottom end distance also depends on the support bolt gauge and on whether the
        /// support is a girder, both passed to the code.
        /// </summary>
        private double GetBottomEndDistanceOfTheSupportingMember()
        {
            return this.m_designCode.BottomEndDistanceOfTheSupportingMember(this.GetDistanceFromTheSupportingMemberBottomEndToTheLastBoltRow(),
                this.GetSupportBoltsHorizontalSpacing(), this.m_supportBolts.Diameter, this.m_jointType == JointType.BeamToGirder);
        }

        /// <summary>
        /// Bottom-located cleats hang from the larger of the bottom k dimension and the bottom
        /// notch depth, centre-located ones straddle mid-depth, and top-located ones start below
        /// the largest top clearance. Example (centre): projected depth 400, angle 220, LeV 40 give
        /// 200 − 110 + 40 = 130. Unknown positions give 0.
        /// </summary>
        private double GetDistanceFromTheFirstBoltRowToTheTopBeamFlange()
        {
            switch (this.m_cleatAngles.ConnectionPosition)
            {
                case ConnectionPosition.BottomLocated:
                    return this.m_beam.ProjectedDepth - Math.Max(this.m_beam.ProjectedKBotDimension, this.m_notch.dnb) - this.GetAngleLength() + this.m_cleatAngles.SupportSideLeV;
                    
                case ConnectionPosition.CenterLocated:
                    return this.m_beam.ProjectedDepth / 2 - this.GetAngleLength() / 2 + this.m_cleatAngles.SupportSideLeV;
                    
                case ConnectionPosition.TopLocated:
                     return this.GetMaxDistanceBetweenEdgeTopAndCopeDepthAndKdimension() + this.m_cleatAngles.SupportSideLeV;

                default:
                    return 0;
            }
        }

        /// <summary>
        /// The top of a top-located cleat must clear whichever is largest of the required top edge
        /// distance, the top k dimension and the top notch depth.
        /// </summary>
        private double GetMaxDistanceBetweenEdgeTopAndCopeDepthAndKdimension()
        {
            return MathEx.Max(
                 this.m_cleatAngles.TopEdgeDistanceForTopConnectionPosition,
                 this.m_beam.ProjectedKTopDimension,
                this.m_notch.dnt
             );
        }
        /// <summary>
        /// Centred beams sit half the depth difference below the girder top: girder 600 and beam
        /// 400 give 100. Custom uses the entered offset, and top alignment and unknown values give
        /// 0.
        /// </summary>
        private double GetDistanceFromGirderTopFlangeToBeamTopFlange()
        {
            switch (this.m_beam.GirderAlignment)
            {
                case GirderBeamAlignment.Centered:
                    return (this.m_support.Depth - this.m_beam.ProjectedDepth) / 2;
                case GirderBeamAlignment.Custom:
                    return this.m_beam.DistanceTopGirder;
                case GirderBeamAlignment.Top:
                    return 0;
                default:
                    return 0;
            }
        }

        /// <summary>
        /// Absolute gap between the notch end and the outer bolt column. Example: notch 100, first
        /// column 35, gap 10, 2 columns at 50 give |100 − 35 + 10 − 50| = 25. The absolute value
        /// makes a notch short of the bolts count the same as one beyond them.
        /// </summary>
        private double GetNotchToFurthestLineOfBoltsDistance()
        {
            return System.Math.Abs(Math.Max(this.m_notch.lnt, this.m_notch.lnb) - this.GetBeamFistBoltColumnDistanceToSupport() + this.m_beam.Gap - (this.m_beamBolts.Columns - 1) * this.m_beamBolts.TransverseSpacing);
        }
        #endregion


        #region Beam capacities

        /// <summary>
        /// Shear path area of the beam-side block: the angle length less the end distance and the
        /// holes of every row. The rows follow m_beamBoltRows, so the optimizer's row count changes
        /// it.
        /// </summary>
        private double GetAngleBeamSideBlockShearAnv()
        {
            return this.m_designCode.FinPlateBlockShearAnv(this.GetAngleLength(), this.GetAngleThickness(), this.m_cleatAngles.BeamSideLeV,
                this.GetAngleBeamSideBoltHoleSize(), this.BeamBoltsRows);
        }

        /// <summary>
        /// Tension path area of the beam-side block, using the cleat edge distance, the transverse
        /// spacing and the column count.
        /// </summary>
        private double GetAngleBeamSideBlockShearAnt()
        {
            return this.m_designCode.FinPlateBlockShearAnt(this.GetAngleThickness(), this.m_cleatAngles.BeamSideLeH, this.m_beamBolts.TransverseSpacing,
                this.GetAngleBeamSideBoltHoleSize(), this.m_beamBolts.Columns);
        }

        private double GetAngleSupportSideBlockShearAnv()
        {
            return this.m_designCode.FinPlateBlockShearAnv(this.GetAngleLength(), this.GetAngleThickness(), this.m_cleatAngles.SupportSideLeV,
                this.GetAngleSupportSideBoltHoleSize(), this.SupportBoltsRows);
        }

        /// <summary>
        /// The support-side tension path uses the support gauge in place of a transverse spacing,
        /// so a wider angle leg b enlarges it.
        /// </summary>
        private double GetAngleSupportSideBlockShearAnt()
        {
            return this.m_designCode.FinPlateBlockShearAnt(this.GetAngleThickness(), this.m_cleatAngles.SupportSideLeH, this.GetSupportBoltsHorizontalSpacing(),
                this.GetAngleSupportSideBoltHoleSize(), this.m_supportBolts.Columns);
        }

        /// <summary>
        /// Gross shear area of one angle. The gross capacities multiply it for the pair.
        /// </summary>
        private double GetAngleShearGrossArea()
        {
            return this.m_designCode.FinPlateShearGrossArea(this.GetAngleLength(), this.GetAngleThickness());
        }

        /// <summary>
        /// Chooses the web shear area by notch state: the full-section rolled area when unnotched,
        /// the double-notch web strip, or a tee section at a single notch. The final else is
        /// reached only for a bottom notch alone.
        /// </summary>
        private double GetBeamShearGrossSection()
        {
            double filletR1 = this.GetBeamSectionTopFilletRadius();
            double filletR2 = this.GetBeamSectionBottomFilletRadius();
            // Clear web depth between flanges, passed only to the unnotched area formula.
            double internalDepth = this.m_beam.Depth - this.m_beam.tfTop - this.m_beam.tfBottom;
            if (this.IsBeamNotched() == false)
            {
                return this.m_designCode.BeamWebShearArea(
                this.m_beam.Area, this.m_beam.bfTop, this.m_beam.bfBottom, this.m_beam.tfTop, this.m_beam.tfBottom, this.m_beam.tw,
                   filletR1, filletR2, internalDepth);
            }

            if (BeamHasDoubleNotch())
            {
                return this.m_designCode.ShearAreaAtDoubleNotchedBeam(this.m_beam.Depth, this.m_notch.dnt, this.m_notch.dnb, this.m_beam.tw);
            }

            if (this.BeamHasTopNotch())
            {
                double teeSectionShearArea = this.m_designCode.ShearAreaOfTheTeeSectionAtSingleNotchedBeam(this.m_beam.Depth, this.m_notch.dnt,
                    this.m_beam.tfTop, this.m_beam.tw, this.m_beam.bfTop);
                return this.m_designCode.BoltedBeamWebSingleNotchGrossArea(teeSectionShearArea, this.m_beam.bfTop, this.m_beam.tfTop, this.m_beam.tw,
                    filletR1);
            }
            else
            {
                double teeSectionShearArea = this.m_designCode.ShearAreaOfTheTeeSectionAtSingleNotchedBeam(this.m_beam.Depth, this.m_notch.dnb,
                    this.m_beam.tfBottom, this.m_beam.tw, this.m_beam.bfBottom);
                return this.m_designCode.BoltedBeamWebSingleNotchGrossArea(teeSectionShearArea, this.m_beam.bfBottom, this.m_beam.tfBottom, this.m_beam.tw,
                    filletR2);
            }
        }
        #endregion

        #region Support capacities

        /// <summary>
        /// Net area removes one hole per support bolt row from the gross area through the connected
        /// thickness.
        /// </summary>
        private double GetSupportShearNetArea()
        {
            return this.m_designCode.BoltedSupportingMemberNetShearArea(this.GetSupportShearGrossArea(), this.SupportBoltsRows, this.GetSupportBoltHoleSize(), this.GetSupportConnectedThickness());
        }

        /// <summary>
        /// The gross area is bounded by the top and bottom end distances, so it changes with the
        /// joint type and the connection position.
        /// </summary>
        private double GetSupportShearGrossArea()
        {
            return this.m_designCode.BoltedSupportingMemberShearArea(this.GetSupportConnectedThickness(), this.GetTopEndDistanceOfTheSupportingMember(),
                this.GetBottomEndDistanceOfTheSupportingMember(), this.SupportBoltsRows, this.m_supportBolts.LongitudinalSpacing);
        }

        /// <summary>
        /// True when tension exceeds the force tolerance or when compression does in absolute
        /// value. It switches the tying capacities into the optimization stages.
        /// </summary>
        private bool StructuralIntegrityChecksApply()
        {
            return (this.m_loads.MaxAxialTension() > DesignTolerances.Force || Math.Abs(this.m_loads.MaxAxialCompression()) > DesignTolerances.Force);
        }

        /// <summary>
        /// Resistance of one beam-side bolt, from its grade, diameter and thread pitch.
        /// </summary>
        private double GetBeamSingleBoltShearCapacity()
        {
            return this.m_designCode.BoltShearResistance(this.m_beamBolts.Grade, this.m_beamBolts.Diameter, this.m_beamBolts.Pitch);
        }

        /// <summary>
        /// The double-line overload also receives the transverse spacing. The single-line call
        /// omits it and keeps the same arguments otherwise.
        /// </summary>
        private double GetSingleBoltAngleVerticalBearingCapacityAtBeamSide()
        {
            if (this.HasBeamDoubleLineOfBolts())
            {
                return this.m_designCode.SingleBoltVerticalBearingResistance(this.m_cleatAngles.BeamSideLeV,
                    this.m_cleatAngles.BeamSideLeH, this.m_beamBolts.LongitudinalSpacing, this.m_beamBolts.TransverseSpacing, this.GetBeamBoltFub(), this.GetAngleFu(),
                    this.m_beamBolts.Diameter, this.GetAngleBeamSideBoltHoleSize(), this.GetAngleThickness(),
                    this.m_cleatAngles.BeamSideHoleType, this.m_cleatAngles.BeamSideVertSlot == SlotDirection.ParallelToForce);
            }
            return this.m_designCode.SingleBoltVerticalBearingResistance(this.m_cleatAngles.BeamSideLeV,
                    this.m_cleatAngles.BeamSideLeH, this.m_beamBolts.LongitudinalSpacing, this.GetBeamBoltFub(), this.GetAngleFu(),
                    this.m_beamBolts.Diameter, this.GetAngleBeamSideBoltHoleSize(), this.GetAngleThickness(),
                    this.m_cleatAngles.BeamSideHoleType, this.m_cleatAngles.BeamSideVertSlot == SlotDirection.ParallelToForce);
        }

        /// <summary>
        /// Horizontal bearing always takes the transverse spacing and the column count, so one call
        /// covers single and double lines.
        /// </summary>
        private double GetSingleBoltAngleHorizontalBearingCapacityAtBeamSide()
        {
            return this.m_designCode.SingleBoltHorizontalBearingResistance(this.m_cleatAngles.BeamSideLeV,
                this.m_cleatAngles.BeamSideLeH, this.m_beamBolts.LongitudinalSpacing, this.m_beamBolts.TransverseSpacing, this.GetBeamBoltFub(), this.GetAngleFu(),
                this.m_beamBolts.Diameter, this.GetAngleBeamSideBoltHoleSize(), this.GetAngleThickness(),
                this.m_beamBolts.Columns, this.m_cleatAngles.BeamSideHoleType, this.m_cleatAngles.BeamSideVertSlot == SlotDirection.ParallelToForce);
        }

        /// <summary>
        /// Bearing of a bolt on the beam web, using the web's own vertical edge distance and the
        /// clamped horizontal edge distance with the beam's fu and tw.
        /// </summary>
        private double GetSingleBoltBeamWebVerticalBearingCapacity()
        {
            if (this.HasBeamDoubleLineOfBolts())
            {
                return this.m_designCode.SingleBoltVerticalBearingResistance(this.m_beam.VerticalEdgeDistance,
                   this.GetBeamHorizontalEdgeDistance(), this.m_beamBolts.LongitudinalSpacing, this.m_beamBolts.TransverseSpacing,
                   this.GetBeamBoltFub(), this.GetBeamFu(),
                   this.m_beamBolts.Diameter, this.GetBeamWebBoltHoleSize(), this.m_beam.tw, this.m_beam.HoleType,
                   this.m_beam.SlotDirection == SlotDirection.ParallelToForce);
            }
            return this.m_designCode.SingleBoltVerticalBearingResistance(this.m_beam.VerticalEdgeDistance,
                   this.GetBeamHorizontalEdgeDistance(), this.m_beamBolts.LongitudinalSpacing,
                   this.GetBeamBoltFub(), this.GetBeamFu(),
                   this.m_beamBolts.Diameter, this.GetBeamWebBoltHoleSize(), this.m_beam.tw, this.m_beam.HoleType,
                   this.m_beam.SlotDirection == SlotDirection.ParallelToForce);

        }

        /// <summary>
        /// The slot flag passed here is true when the beam slot runs TransverseToForce.
        /// </summary>
        private double GetSingleBoltBeamWebHorizontalBearingCapacity()
        {
            return this.m_designCode.SingleBoltHorizontalBearingResistance(this.m_beam.VerticalEdgeDistance,
                this.GetBeamHorizontalEdgeDistance(), this.m_beamBolts.LongitudinalSpacing, this.m_beamBolts.TransverseSpacing, this.GetBeamBoltFub(), this.GetBeamFu(),
                this.m_beamBolts.Diameter, this.GetBeamWebBoltHoleSize(), this.m_beam.tw,
                this.m_beamBolts.Columns, this.m_beam.HoleType, this.m_beam.SlotDirection == SlotDirection.TransverseToForce);

        }

        /// <summary>
        /// Turns ReferencesStorage off while both capacities are evaluated, so these inner calls do
        /// not record references. The previous setting is restored in finally, even when a call
        /// throws. The result is the smaller of the gross and net web capacities.
        /// </summary>
        private double GetBeamShearCapacity()
        {
            var tracer = ConnectionDesignFramework.Design.ReferencesStorage.Enabled;

            double value;
            try
            {
                ConnectionDesignFramework.Design.ReferencesStorage.Enabled = false;

                // Both capacities return nullable values. Value is read directly, so each must
                // produce a number here.
                value = Math.Min(this.GetBeamWebShearGrossSectionCapacity().Value, this.GetBeamWebShearNetSectionCapacity().Value);
            }
            finally
            {
                ConnectionDesignFramework.Design.ReferencesStorage.Enabled = tracer;
            }

            return value;
        }
        #endregion

        #region LTB of beams with notch
        /// <summary>
        /// Ratio of the longer notch length to the span, checked against the code's upper limit
        /// only.
        /// </summary>
        private SmallDimensionCheckConstrains CheckNotchLengthToSpanLength()
        {
            return new SmallDimensionCheckConstrains(this.m_designCode.NotchLengthToSpanRatio(Math.Max(this.m_notch.lnt, this.m_notch.lnb)),
             MaxValue: this.m_designCode.NotchLengthToSpanLimit());
        }

        /// <summary>
        /// Ratio of the deeper notch to the beam depth, also checked against an upper limit only.
        /// </summary>
        private SmallDimensionCheckConstrains CheckNotchDepthToBeamDepth()
        {
            return new SmallDimensionCheckConstrains(this.m_designCode.NotchDepthToBeamDepthRatio(Math.Max(this.m_notch.dnt, this.m_notch.dnb), this.m_beam.Depth),
             MaxValue: this.m_designCode.NotchDepthToBeamDepthLimit());
        }

        /// <summary>
        /// Bottom cope depth lies between the girder-derived minimum (null for column joints) and a
        /// maximum that tightens or relaxes with a double notch.
        /// </summary>
        private SmallDimensionCheckConstrains CheckBeamBottomCopeDepth()
        {
            return new SmallDimensionCheckConstrains(this.m_notch.dnb, this.GetMinimumBottomNotchDepth(),
             MaxValue: this.m_designCode.MaximumNotchDepth(this.BeamHasDoubleNotch(), this.m_beam.Depth));
        }

        /// <summary>
        /// Cope lengths have only a maximum, which depends on beam grade, depth and web thickness.
        /// </summary>
        private SmallDimensionCheckConstrains CheckBeamBottomCopeLength()
        {
            return new SmallDimensionCheckConstrains(this.m_notch.lnb,
             MaxValue: this.m_designCode.MaximumNotchLength(this.m_beam.Fyn, this.m_beam.Depth, this.m_beam.tw));
        }

        /// <summary>
        /// The top cope uses the same maximum as the bottom, with its own girder-derived minimum.
        /// </summary>
        private SmallDimensionCheckConstrains CheckBeamTopCopeDepth()
        {
            return new SmallDimensionCheckConstrains(this.m_notch.dnt, this.GetMinimumTopNotchDepth(),
             MaxValue: this.m_designCode.MaximumNotchDepth(this.BeamHasDoubleNotch(), this.m_beam.Depth));
        }

        private SmallDimensionCheckConstrains CheckBeamTopCopeLength()
        {
            return new SmallDimensionCheckConstrains(this.m_notch.lnt,
             MaxValue: this.m_designCode.MaximumNotchLength(this.m_beam.Fyn, this.m_beam.Depth, this.m_beam.tw));
        }

        #endregion

        #region Check Angle Geometry

        /// <summary>
        /// The angle length must reach the code minimum for the beam depth, and the beam's clear
        /// depth is passed as the third argument. The row optimizers compare Value with MaxValue of
        /// this same check.
        /// </summary>
        private SmallDimensionCheckConstrains CheckAngleLength()
        {
            return new SmallDimensionCheckConstrains(this.GetAngleLength(), MinValue: m_designCode.AngleMimimumLength(this.m_beam.Depth), this.m_beam.ClearDepth);
        }

        /// <summary>
        /// Vertical pitch on the angle's beam leg is bounded below by the hole size and above by
        /// the angle thickness.
        /// </summary>
        private SmallDimensionCheckConstrains CheckAngleBeamVerticalBoltSpacing()
        {
            return new SmallDimensionCheckConstrains(this.m_beamBolts.LongitudinalSpacing,
                MinValue: this.m_designCode.MinimumLongitudinalBoltSpacing(this.GetAngleBeamSideBoltHoleSize()),
                MaxValue: this.m_designCode.MaximumBoltSpacing(this.GetAngleThickness()));
        }

        private SmallDimensionCheckConstrains CheckAngleBeamHorizontalBoltSpacing()
        {
            return new SmallDimensionCheckConstrains(this.m_beamBolts.TransverseSpacing,
                MinValue: this.m_designCode.MinimumTransverseBoltSpacing(this.GetAngleBeamSideBoltHoleSize()),
                MaxValue: this.m_designCode.MaximumBoltSpacing(this.GetAngleThickness()));
        }

        /// <summary>
        /// The horizontal edge distance check below reuses the same limits, driven by the cleat's
        /// vertical slot setting.
        /// </summary>
        private SmallDimensionCheckConstrains CheckAngleBeamVerticalEdgeDistance()
        {
            return new SmallDimensionCheckConstrains(this.m_cleatAngles.BeamSideLeV,
               MinValue: this.m_designCode.MinimumEdgeDistance(this.m_cleatAngles.BeamSideHoleType, this.m_beamBolts.Diameter, true, this.m_cleatAngles.BeamSideVertSlot),
               MaxValue: this.m_designCode.MaximumEdgeDistance(this.m_cleatAngles.BeamSideHoleType, this.m_cleatAngles.BeamSideVertSlot, this.GetAngleThickness()));
        }

        private SmallDimensionCheckConstrains CheckAngleBeamHorizontalEdgeDistance()
        {
            return new SmallDimensionCheckConstrains(this.m_cleatAngles.BeamSideLeH,
              MinValue: this.m_designCode.MinimumEdgeDistance(this.m_cleatAngles.BeamSideHoleType, this.m_beamBolts.Diameter, true, this.m_cleatAngles.BeamSideVertSlot),
              MaxValue: this.m_designCode.MaximumEdgeDistance(this.m_cleatAngles.BeamSideHoleType, this.m_cleatAngles.BeamSideVertSlot, this.GetAngleThickness()));
        }

        #endregion

        #region Check Beam Geometry

        /// <summary>
        /// The same pitch is checked again against the beam web hole size and web thickness,
        /// because one bolt pierces both plies.
        /// </summary>
        private SmallDimensionCheckConstrains CheckBeamVerticalBoltSpacing()
        {
            return new SmallDimensionCheckConstrains(this.m_beamBolts.LongitudinalSpacing,
                MinValue: this.m_designCode.MinimumLongitudinalBoltSpacing(this.GetBeamWebBoltHoleSize()),
                MaxValue: this.m_designCode.MaximumBoltSpacing(this.m_beam.tw));
        }

        private SmallDimensionCheckConstrains CheckBeamHorizontalBoltSpacing()
        {
            return new SmallDimensionCheckConstrains(this.m_beamBolts.TransverseSpacing,
                MinValue: this.m_designCode.MinimumTransverseBoltSpacing(this.GetBeamWebBoltHoleSize()),
                MaxValue: this.m_designCode.MaximumBoltSpacing(this.m_beam.tw));
        }

        private SmallDimensionCheckConstrains CheckBeamVerticalEdgeDistance()
        {
            return new SmallDimensionCheckConstrains(this.m_beam.VerticalEdgeDistance,
               MinValue: this.m_designCode.MinimumEdgeDistance(this.m_beam.HoleType, this.m_beamBolts.Diameter, true, this.m_beam.SlotDirection),
               MaxValue: this.m_designCode.MaximumEdgeDistance(this.m_beam.HoleType, this.m_beam.SlotDirection, this.m_beam.tw));
        }

        /// <summary>
        /// Checks the derived web edge distance, which is clamped at 0 and can therefore fail the
        /// minimum outright.
        /// </summary>
        private SmallDimensionCheckConstrains CheckBeamHorizontalEdgeDistance()
        {
            return new SmallDimensionCheckConstrains(this.GetBeamHorizontalEdgeDistance(),
               MinValue: this.m_designCode.MinimumEdgeDistance(this.m_beam.HoleType, this.m_beamBolts.Diameter, true, this.m_beam.SlotDirection),
               MaxValue: this.m_designCode.MaximumEdgeDistance(this.m_beam.HoleType, this.m_beam.SlotDirection, this.m_beam.tw));
        }
        #endregion

        #region Check Support Geometry

        /// <summary>
        /// Support-side pitch is checked on the angle here and again on the support member below.
        /// </summary>
        private SmallDimensionCheckConstrains CheckAngleSupportVerticalBoltSpacing()
        {
            return new SmallDimensionCheckConstrains(this.m_supportBolts.LongitudinalSpacing,
                MinValue: this.m_designCode.MinimumLongitudinalBoltSpacing(this.GetAngleSupportSideBoltHoleSize()),
                MaxValue: this.m_designCode.MaximumBoltSpacing(this.GetAngleThickness()));
        }

        private SmallDimensionCheckConstrains CheckAngleSupportVerticalEdgeDistance()
        {
            return new SmallDimensionCheckConstrains(this.m_cleatAngles.SupportSideLeV,
               MinValue: this.m_designCode.MinimumEdgeDistance(this.m_cleatAngles.SupportSideHoleType, this.m_supportBolts.Diameter, true, this.m_cleatAngles.SupportSideVertSlot),
               MaxValue: this.m_designCode.MaximumEdgeDistance(this.m_cleatAngles.SupportSideHoleType, this.m_cleatAngles.SupportSideVertSlot, this.GetAngleThickness()));
        }

        private SmallDimensionCheckConstrains CheckAngleSupportHorizontalEdgeDistance()
        {
            return new SmallDimensionCheckConstrains(this.m_cleatAngles.SupportSideLeH,
              MinValue: this.m_designCode.MinimumEdgeDistance(this.m_cleatAngles.SupportSideHoleType, this.m_supportBolts.Diameter, true, this.m_cleatAngles.SupportSideVertSlot),
              MaxValue: this.m_designCode.MaximumEdgeDistance(this.m_cleatAngles.SupportSideHoleType, this.m_cleatAngles.SupportSideVertSlot, this.GetAngleThickness()));
        }

        private SmallDimensionCheckConstrains CheckSupportVerticalBoltSpacing()
        {
            return new SmallDimensionCheckConstrains(this.m_supportBolts.LongitudinalSpacing,
                MinValue: this.m_designCode.MinimumLongitudinalBoltSpacing(this.GetSupportBoltHoleSize()),
                MaxValue: this.m_designCode.MaximumBoltSpacing(this.GetSupportConnectedThickness()));
        }

        /// <summary>
        /// Only a minimum applies to the support gauge.
        /// </summary>
        private SmallDimensionCheckConstrains CheckSupportHorizontalBoltSpacing()
        {
            return new SmallDimensionCheckConstrains(this.GetSupportBoltsHorizontalSpacing(),
                MinValue: GetMinimumSupportHorizontalBoltSpacing());
        }

        /// <summary>
        /// Uses the support's own edge distance, which only the column flange geometry paragraph
        /// reports.
        /// </summary>
        private SmallDimensionCheckConstrains CheckSupportHorizontalEdgeDistance()
        {
            return new SmallDimensionCheckConstrains(this.m_support.HorizontalEdgeDistance,
               MinValue: this.m_designCode.MinimumEdgeDistance(this.m_support.HoleType, this.m_supportBolts.Diameter, true, this.m_support.SlotDirection),
               MaxValue: this.m_designCode.MaximumEdgeDistance(this.m_support.HoleType, this.m_support.SlotDirection, this.GetSupportConnectedThickness()));
        }
        #endregion

        #region Optimization and design checks
        /// <summary>
        /// Each bolt group needs at least two rows. The row optimizers register these integer
        /// checks.
        /// </summary>
        private IntegerCheckConstrains CheckMinimumBeamBoltRows()
        {
            return new IntegerCheckConstrains(this.BeamBoltsRows, MinValue: 2);
        }

        private IntegerCheckConstrains CheckMinimumSupportBoltRows()
        {
            return new IntegerCheckConstrains(this.SupportBoltsRows, MinValue: 2);
        }

        /// <summary>
        /// Clear space from the outer support bolt line to the angle's k line, compared with half
        /// the nut width across corners. Enough space gives null and no warning. Otherwise it
        /// returns 19, which CollectWarnings passes to AddWarning as a geometry warning.
        /// </summary>
        private int? CheckAngleSupportBoltsTransversalPosition()
        {
            if (MathEx.IsGreaterThan(this.m_angleSection.Width - this.m_cleatAngles.SupportSideLeH - this.m_supportBolts.TransverseSpacing * (this.m_supportBolts.Columns - 1) - this.m_angleSection.k,
                this.m_supportBolts.WidthAcrossCorners / 2))
            {
                return null;
            }
            return 19;
        }
        #endregion

        /// <summary>
        /// The design shear Rup is the demand for most beam-side and cleat checks.
        /// </summary>
        private double GetShear()
        {
            return this.m_loads.Rup();
        }

        /// <summary>
        /// Moment from the shear acting at the support face, taken at the furthest bolt line.
        /// </summary>
        private double GetMomentAtSecondColumnOfBoltsShearActingAtSupportFace()
        {
            return this.m_designCode.MomentDueShearAtFurthestBoltLine(this.GetShear(), this.GetBeamFistBoltColumnDistanceToSupport(),
                this.m_beamBolts.TransverseSpacing, this.m_beamBolts.Columns);
        }

        private double GetMomentForBeamWebShearBendingInteraction()
        {
            return this.GetMomentAtSecondColumnOfBoltsShearActingAtSupportFace();
        }

        /// <summary>
        /// The notch moment uses the gap plus the longer notch length. When a double bolt line sits
        /// within two diameters of the notch, the larger of this moment and the second-line moment
        /// governs, which matches the capacity chosen in GetBeamShearAndBendingInteractionAtNotch.
        /// </summary>
        private double GetMomentAtNotchShearActingAtSupportFace()
        {
            double momentAtNotch = this.m_designCode.RequiredMomentAtNotch(this.GetShear(), this.m_beam.Gap, Math.Max(this.m_notch.lnt, this.m_notch.lnb));
            if (HasBeamDoubleLineOfBolts())
            {
                if (!BoltsToNotchDistanceApplicable())
                {
                    return Math.Max(momentAtNotch, GetMomentAtSecondColumnOfBoltsShearActingAtSupportFace());
                }
            }
            return momentAtNotch;
        }

        /// <summary>
        /// The maximum beam moment is the demand for lateral torsional buckling.
        /// </summary>
        private double GetLTBMaxMoment()
        {
            return this.m_loads.Mmax();
        }

        /// <summary>
        /// Support checks use this combined shear, which folds in RupLeft alongside Rup.
        /// </summary>
        private double GetHalfShearWithOppositeMember()
        {
            return this.m_designCode.DesignShearForceOnSupportingMember(this.m_loads.Rup(), this.m_loads.RupLeft());
        }

        /// <summary>
        /// The tie force applies only when the code considers structural integrity. Otherwise the
        /// plain axial force is the tying demand.
        /// </summary>
        protected double GetTyingForce()
        {
            if (m_designCode.ConsiderStructuralIntegrity)
            {
                return m_loads.TieForce();
            }
            else
            {
                return m_loads.Axial();
            }
        }

        private double GetAxial()
        {
            return m_loads.Axial();
        }

        #region Bolts and Plate
        /// <summary>
        /// The leading 2 appears on the cleat-pair calls in this class, while the single-web calls
        /// such as GetBoltsGroupBeamWebBearingCapacity omit it. The group resistance also takes the
        /// first column's distance from the support, so eccentricity enters through the angle leg.
        /// </summary>
        private double? GetBoltsGroupShearCapacityAtBeamSide()
        {
            return this.m_designCode.FinPlateBoltsGroupShearResistance(2, this.GetBeamSingleBoltShearCapacity(), this.GetBeamFistBoltColumnDistanceToSupport(),
                    this.m_beamBolts.LongitudinalSpacing, this.m_beamBolts.TransverseSpacing, this.m_beamBoltRows, this.m_beamBolts.Columns);
        }

        private double? GetBoltsGroupAngleBearingCapacityAtBeamSide()
        {
            return this.m_designCode.PlateBoltsGroupBearingResistance(this.GetSingleBoltAngleVerticalBearingCapacityAtBeamSide(),
                this.GetSingleBoltAngleHorizontalBearingCapacityAtBeamSide(), this.GetBeamFistBoltColumnDistanceToSupport(),
                this.m_beamBolts.LongitudinalSpacing, this.m_beamBolts.TransverseSpacing,
                this.m_beamBoltRows, this.m_beamBolts.Columns, 2); // Must must be always 2 angles
        }

        /// <summary>
        /// Bearing on the single web: per-bolt vertical and horizontal resistances are combined
        /// with the same group geometry as the angle bearing.
        /// </summary>
        private double? GetBoltsGroupBeamWebBearingCapacity()
        {
            return this.m_designCode.FinPlateBoltsGroupBearingResistance(this.GetSingleBoltBeamWebVerticalBearingCapacity(),
                this.GetSingleBoltBeamWebHorizontalBearingCapacity(), this.GetBeamFistBoltColumnDistanceToSupport(),
                this.m_beamBolts.LongitudinalSpacing, this.m_beamBolts.TransverseSpacing,
                this.m_beamBoltRows, this.m_beamBolts.Columns);
        }
        #endregion

        #region Angle checks
        private double? GetAnglesShearGrossSectionCapacityAtBeamSide()
        {
            return this.m_designCode.PlateDesignShearResistanceAtGrossSection(2, this.GetAngleShearGrossArea(), this.GetAngleFy());
        }

        /// <summary>
        /// Net area deducts one beam-side hole per row from the angle length before doubling for
        /// the pair.
        /// </summary>
        private double? GetAnglesShearNetSectionCapacityAtBeamSide()
        {
            double finPlateShearNetArea = this.m_designCode.FinPlateShearNetArea(this.GetAngleLength(), this.GetAngleThickness(), this.GetAngleBeamSideBoltHoleSize(), this.m_beamBoltRows);
            return this.m_designCode.PlateDesignShearResistanceAtNetSection(2, finPlateShearNetArea, this.GetAngleFu());

        }

        /// <summary>
        /// Eccentric block tearing of the angle pair on the beam leg, from the tension and shear
        /// areas above.
        /// </summary>
        private double? GetAngleBlockShearCapacity()
        {
            return this.m_designCode.DesignEccentricBlockTearingResistance(2, this.GetAngleFy(), this.GetAngleFu(), this.GetAngleBeamSideBlockShearAnt(), this.GetAngleBeamSideBlockShearAnv());
        }
        #endregion

        #region Beam checks
        private double? GetBeamWebShearGrossSectionCapacity()
        {
            return this.m_designCode.DesignPlasticShearResistance(this.GetBeamShearGrossSection(), this.GetBeamFy());
        }

        /// <summary>
        /// The web net area starts from the same notch-dependent gross area and deducts a hole per
        /// row.
        /// </summary>
        private double? GetBeamWebShearNetSectionCapacity()
        {
            double netArea = this.m_designCode.ShearNetAreaAtBeamWeb(this.GetBeamShearGrossSection(), this.GetBeamWebBoltHoleSize(), this.m_beam.tw, this.m_beamBoltRows);
            return this.m_designCode.DesignShearResistanceAtNetSection(netArea, this.GetBeamFu());
        }

        /// <summary>
        /// Returns null for an unnotched beam, so the web block check is then not reported as a
        /// number.
        /// </summary>
        private double? GetBeamWebBlockTearingCapacity()
        {
            if (this.IsBeamNotched() == false)
            {
                return null;
            }

            double webAnt = this.m_designCode.BoltedBeamWebShearAnt(this.m_beam.tw, this.GetBeamHorizontalEdgeDistance(),
                this.m_beamBolts.TransverseSpacing, this.GetBeamWebBoltHoleSize(), this.m_beamBolts.Columns);

            double webAnv = this.m_designCode.BoltedBeamWebShearAnv(this.m_beam.tw, this.m_beam.VerticalEdgeDistance, this.m_beamBolts.LongitudinalSpacing,
                this.GetBeamWebBoltHoleSize(), this.m_beamBoltRows);

            // This overload has no pair count, because only one web ply is involved.
            return this.m_designCode.DesignEccentricBlockTearingResistance(this.GetBeamFy(), this.GetBeamFu(), webAnt, webAnv);
        }

        /// <summary>
        /// Returns null unless the notch reaches past the second bolt line. Both branches reduce
        /// shear capacity via GetBeamShearCapacity. A single notch uses the tee section's elastic
        /// modulus, taken from the top flange for a top notch and otherwise the bottom flange.
        /// </summary>
        private double? GetBeamShearAndBendingInteractionAtSecondLineOfBolts()
        {
            if (this.IsInteractionAtSecondLineOfBoltsApplicable() == false)
            {
                return null;
            }
            if (this.BeamHasDoubleNotch())
            {
                double shearCapacity = this.GetBeamShearCapacity();
                return this.m_designCode.MomentResistanceAtDoubleNotchedBeam(this.GetShear(), shearCapacity, this.GetBeamFy(), this.m_beam.tw, this.m_beam.Depth,
                    this.m_notch.dnt, this.m_notch.dnb);
            }
            else
            {
                double shearCapacity = this.GetBeamShearCapacity();
                double EModule;
                if (this.BeamHasTopNotch())
                {
                    EModule = this.m_designCode.ElasticModulusOfTheTeeSectionAtTheNotch(this.m_beam.Depth, this.m_beam.bfTop, this.m_notch.dnt,
                        this.m_notch.dnb, this.m_beam.tfTop, this.m_beam.tw);
                }
                else
                {
                    EModule = this.m_designCode.ElasticModulusOfTheTeeSectionAtTheNotch(this.m_beam.Depth, this.m_beam.bfBottom, this.m_notch.dnt,
                        this.m_notch.dnb, this.m_beam.tfBottom, this.m_beam.tw);
                }

                return this.m_designCode.MomentResistanceAtSingleNotchedBeam(this.GetShear(), shearCapacity, this.GetBeamFy(), this.m_beam.tw, EModule);
            }
        }

        /// <summary>
        /// Returns null for an unnotched beam. A double bolt line within two diameters of the notch
        /// is handed to the second-line interaction. Otherwise the shear resistance at the notch is
        /// recomputed from the gross notched area before the moment interaction.
        /// </summary>
        private double? GetBeamShearAndBendingInteractionAtNotch()
        {
            if (this.IsBeamNotched() == false)
            {
                return null;
            }
            if (this.HasBeamDoubleLineOfBolts())
            {
                if (!this.BoltsToNotchDistanceApplicable())
                {
                    return this.GetBeamShearAndBendingInteractionAtSecondLineOfBolts();
                }
            }
            if (this.BeamHasDoubleNotch())
            {
                double shearAreaAtDoubleSectionN = this.GetBeamShearGrossSection();
                double ShearResistanceAtDoubleNotch = this.m_designCode.ShearResistanceAtDoubleNotch(shearAreaAtDoubleSectionN, this.GetBeamFy(), this.m_beam.tw);
                return this.m_designCode.MomentResistanceAtDoubleNotchedBeam(this.GetShear(), ShearResistanceAtDoubleNotch, this.GetBeamFy(), this.m_beam.tw, this.m_beam.Depth,
                   this.m_notch.dnt, this.m_notch.dnb);
            }
            else
            {
                double shearAreaAtSingleNotch = this.GetBeamShearGrossSection();
                double ShearResistanceAtSingleNotch = this.m_designCode.ShearResistanceAtSingleNotch(shearAreaAtSingleNotch, this.GetBeamFy(), this.m_beam.tw);
                double EModule;
                if (this.BeamHasTopNotch())
                {
                    EModule = this.m_designCode.ElasticModulusOfTheTeeSectionAtTheNotch(this.m_beam.Depth, this.m_beam.bfTop, this.m_notch.dnt,
                        this.m_notch.dnb, this.m_beam.tfTop, this.m_beam.tw);
                }
                else
                {
                    EModule = this.m_designCode.ElasticModulusOfTheTeeSectionAtTheNotch(this.m_beam.Depth, this.m_beam.bfBottom, this.m_notch.dnt,
                        this.m_notch.dnb, this.m_beam.tfBottom, this.m_beam.tw);
                }
                // Unlike the second-line call, this single-notch call does not pass tw.
                return this.m_designCode.MomentResistanceAtSingleNotchedBeam(this.GetShear(), ShearResistanceAtSingleNotch, this.GetBeamFy(), EModule);

            }

        }

        /// <summary>
        /// Both ratio checks must pass for the single-notch buckling method to be used.
        /// </summary>
        private bool NotchGeometricParametersAdequateForLTB()
        {
            return this.CheckNotchDepthToBeamDepth().Passes && this.CheckNotchLengthToSpanLength().Passes;
        }

        /// <summary>
        /// Double-notched beams are excluded, and a single notch qualifies only when its geometry
        /// ratios pass.
        /// </summary>
        private bool SingleNotchedBeamLateralTorsionalBucklingApply()
        {
            if (BeamHasDoubleNotch())
            {
                return false;
            }

            if (this.IsBeamNotched())
            {
                return NotchGeometricParametersAdequateForLTB();
            }
            return false;
        }

        /// <summary>
        /// Negative maximum compression selects the top flange properties, otherwise the bottom.
        /// CreateSectionPropertiesLTB and the buckling curve width use the same test, so the three
        /// must change together.
        /// </summary>
        private SectionClassification GetBeamSectionClassification()
        {
            if (this.m_loads.MaxAxialCompression() < MathEx.ZERO)
            {
                return this.m_designCode.BeamSectionIClassification(this.m_beam.Fyn, this.m_beam.bfTop, this.m_beam.Depth, this.m_beam.tfTop, this.m_beam.tw,
                    this.m_beam.Ktop, this.m_beam.K1);
            }
            return this.m_designCode.BeamSectionIClassification(this.m_beam.Fyn, this.m_beam.bfBottom, this.m_beam.Depth, this.m_beam.tfBottom, this.m_beam.tw,
                this.m_beam.Kbottom, this.m_beam.K1);
        }

        private BeamSectionPropertiesInfo CreateSectionPropertiesLTB()
        {
            if (this.m_loads.MaxAxialCompression() < MathEx.ZERO)
            {
                return new BeamSectionPropertiesInfo(this.m_beam.Depth, this.m_beam.bfTop, this.m_beam.tfTop, this.m_beam.tw, this.m_beam.Ktop, this.m_beam.K1,
                    this.m_beam.Area, this.m_beam.Ixx, this.m_beam.Iyy, this.m_beam.Zxx, this.m_beam.SxxTop);
            }
            return new BeamSectionPropertiesInfo(this.m_beam.Depth, this.m_beam.bfBottom, this.m_beam.tfBottom, this.m_beam.tw, this.m_beam.Kbottom, this.m_beam.K1,
                this.m_beam.Area, this.m_beam.Ixx, this.m_beam.Iyy, this.m_beam.Zxx, this.m_beam.SxxBot);
        }

        /// <summary>
        /// Returns null when the method does not apply, when the code reports a CLT restraint, or
        /// when the section is Class 4. The notch length passed is the longer of the two.
        /// </summary>
        private double? GetSingleNotchedBeamLateralTorsionalBucklingCapacity()
        {
            if (this.SingleNotchedBeamLateralTorsionalBucklingApply() && !this.m_designCode.HasCLTRestraint)
            {
                SectionClassification beamClassificationCode = this.GetBeamSectionClassification();
                if (beamClassificationCode == SectionClassification.Class4)
                {
                    return null;
                }
                BucklingCurve bucklingCurveCalc = this.m_designCode.SectionILateralTorsionalBucklingCurve(MemberSectionType.IWelded,
                    this.m_beam.Depth, this.m_loads.MaxAxialCompression() < MathEx.ZERO ? this.m_beam.bfTop : this.m_beam.bfBottom);
                SingleNotchedBeamLTBEN ltb = new SingleNotchedBeamLTBEN(this.m_designCode, this.CreateSectionPropertiesLTB(), this.GetBeamFy(),
                    this.m_beam.E, System.Math.Max(this.m_notch.lnt, this.m_notch.lnb), this.m_loads.C1Factor(), beamClassificationCode,
                                    bucklingCurveCalc);
                return ltb.DesignBucklingResistanceMoment();
            }
            return null;
        }
        #endregion

        #region Single Angle Tong Plate at Support Side

        /// <summary>
        /// Bolts on one angle's support leg, rows times columns. Callers double it where both
        /// angles count.
        /// </summary>
        private int GetSupportSideBoltsNumber()
        {
            return this.SupportBoltsRows * this.m_supportBolts.Columns;
        }
        #endregion



        /// <summary>
        /// Per-bolt shear and bearing on the angle's support leg are combined for the pair over
        /// every support bolt. The bearing uses the single-line overload, without a transverse
        /// spacing.
        /// </summary>
        private double? GetBoltGroupShearAndBearingCapacityAtSupportSide()
        {
            double boltShearCapacity = m_designCode.BoltShearResistance(m_supportBolts.Grade, m_supportBolts.Diameter, this.m_supportBolts.Pitch);
            double boltBearingCapacity = this.m_designCode.SingleBoltVerticalBearingResistance(m_cleatAngles.SupportSideLeV,
                    this.m_cleatAngles.SupportSideLeH, m_supportBolts.LongitudinalSpacing,
                    this.GetSupportBoltFub(), this.GetAngleFu(),
                    this.m_supportBolts.Diameter, this.GetAngleSupportSideBoltHoleSize(), this.GetAngleThickness(),
                    this.m_cleatAngles.SupportSideHoleType, this.m_cleatAngles.SupportSideVertSlot == SlotDirection.ParallelToForce);
            return this.m_designCode.BoltShearAndBearingResistance(2, boltShearCapacity, boltBearingCapacity, this.GetSupportSideBoltsNumber());
        }

        private double? GetAnglesShearGrossSectionCapacityAtSupportSide()
        {
            return this.m_designCode.PlateDesignShearResistanceAtGrossSection(2, this.GetAngleShearGrossArea(), this.GetAngleFy());
        }

        private double? GetAnglesShearNetSectionCapacityAtSupportSide()
        {
            double finPlateShearNetArea = this.m_designCode.FinPlateShearNetArea(this.GetAngleLength(), this.GetAngleThickness(), this.GetAngleSupportSideBoltHoleSize(), this.SupportBoltsRows);
            return this.m_designCode.PlateDesignShearResistanceAtNetSection(2, finPlateShearNetArea, this.GetAngleFu());
        }

        private double? GetAnglesBlockTearingResistanceAtSupportSide()
        {
            return this.m_designCode.DesignEccentricBlockTearingResistance(2, this.GetAngleFy(), this.GetAngleFu(),
                this.GetAngleSupportSideBlockShearAnt(), this.GetAngleSupportSideBlockShearAnv());
        }

        /// <summary>
        /// Both support capacities use the combined demand from GetHalfShearWithOppositeMember in
        /// their reports.
        /// </summary>
        private double? GetSupportShearGrossSectionCapacity()
        {
            return this.m_designCode.PlateDesignShearResistanceAtGrossSection(this.GetSupportShearGrossArea(), this.GetSupportFy());
        }

        private double? GetSupportShearNetSectionCapacity()
        {
            return this.m_designCode.PlateDesignShearResistanceAtNetSection(this.GetSupportShearNetArea(), this.GetSupportFu());
        }

        /// <summary>
        /// Bearing on the support ply passes null for the vertical edge distance and uses the
        /// support gauge as transverse spacing, then sums over one angle's bolt count.
        /// </summary>
        private double? GetBoltsGroupSupportBearingCapacity()
        {
            double singleVerticalBearingResistance = this.m_designCode.SingleBoltVerticalBearingResistance(null, this.m_support.HorizontalEdgeDistance,
                    this.m_supportBolts.LongitudinalSpacing, this.GetSupportBoltsHorizontalSpacing(),
                    this.GetSupportBoltFub(), this.GetSupportFu(),
                    this.m_supportBolts.Diameter, this.GetAngleSupportSideBoltHoleSize(), this.GetSupportConnectedThickness(),
                    this.m_support.HoleType, this.m_support.SlotDirection == SlotDirection.ParallelToForce);
            return this.m_designCode.BoltGroupConcentricBearingResistance(singleVerticalBearingResistance, this.GetSupportSideBoltsNumber());
        }

        /// <summary>
        /// Rectangular hollow supports use the flow drill capacity from wall yield, diameter and
        /// thickness. Other supports use the standard bolt tension resistance.
        /// </summary>
        private double GetSupportSingleBoltTensionResistance()
        {
            if (this.IsColumnHollowSection())
            {
                return this.m_designCode.FlowDrillBoltTensionCapacity(this.GetSupportFy(), this.m_supportBolts.Diameter, this.GetSupportConnectedThickness());
            }
            else
            {
                return this.m_designCode.BoltTensionResistanceForStructuralIntegrity(this.m_supportBolts.Grade, this.m_supportBolts.Diameter, this.m_supportBolts.Pitch);
            }
        }

        /// <summary>
        /// The m distance runs from the bolt centre to the angle root, derived from the support
        /// gauge, web, angle thickness and radius.
        /// </summary>
        private double GetMDistanceFromBoltCentreToAngleRadius()
        {
            return this.m_designCode.AngleCleatMDistanceFromBoltCenterToAngleRadius(this.GetSupportBoltsHorizontalSpacing(), this.m_beam.tw, this.GetAngleThickness(), this.GetAngleRadious());
        }

        private double GetMinimumEdgeDistance()
        {
            return m_designCode.MinimumEdgeDistance(this.m_cleatAngles.SupportSideLeH, this.GetMDistanceFromBoltCentreToAngleRadius());
        }

        private double GetQuarterDiameterOfWhasher()
        {
            return m_designCode.QuarterDiameterOfWhasher(this.m_supportBolts.WasherDiameter);
        }

        /// <summary>
        /// The end distance and pitch of the equivalent T-stub are converted from the angle
        /// geometry with the same gauge, web, radius and hole inputs.
        /// </summary>
        private double GetEdgeDistaceOfTheEquivalentTStub()
        {
            return this.m_designCode.AngleEdgeDistanceOnTheEquivalentTStub(this.m_cleatAngles.SupportSideLeV, this.GetSupportBoltsHorizontalSpacing(),
                this.m_beam.tw, this.GetAngleRadious(), this.GetAngleSupportSideBoltHoleSize());
        }

        private double GetBoltsVerticalSpacingOnTheEquivalentTStub()
        {
            return this.m_designCode.AngleBoltsVerticalSpacingOnTheEquivalentTStub(this.m_supportBolts.LongitudinalSpacing, this.GetSupportBoltsHorizontalSpacing(),
                this.m_beam.tw, this.GetAngleRadious(), this.GetAngleSupportSideBoltHoleSize());
        }

        /// <summary>
        /// Effective T-stub length from the converted end distance and pitch over every support
        /// row.
        /// </summary>
        private double GetLeff()
        {
            double edgeDistance = this.GetEdgeDistaceOfTheEquivalentTStub();
            double longitunalBoltspacing = this.GetBoltsVerticalSpacingOnTheEquivalentTStub();
            return this.m_designCode.EndPlateEffectiveLengthOtTheEquivalentTStub(edgeDistance, this.SupportBoltsRows, longitunalBoltspacing);
        }

        private double GetUltimateDesignMomentResistanceForMode1()
        {
            double effectiveLength = this.GetLeff();
            return this.m_designCode.EndPlateDesignUltimateMomentForMode1(effectiveLength, this.GetAngleThickness(), this.GetAngleFu());
        }

        /// <summary>
        /// Tying resistance of the angles as a T-stub in three prying modes. Mode 1 uses Method2
        /// with no bolt tension supplied, and modes 2 and 3 use the bolt group resistance. The code
        /// combines the three into one resistance.
        /// </summary>
        private double? GetAnglesTyingCapacity()
        {
            double mDistance = this.GetMDistanceFromBoltCentreToAngleRadius();
            double minimumEdgeDistance = this.GetMinimumEdgeDistance();
            double quarterOfWasherDiameter = this.GetQuarterDiameterOfWhasher();
            double ultimateDesignMomentResistanceForMode1 = this.GetUltimateDesignMomentResistanceForMode1();
            double? tensionForceInBolt = null;
            double forcePerModel1 = this.m_designCode.DesignResistanceOfTstubFlangePryingMode1(PryingMethod.Method2, mDistance,
               minimumEdgeDistance, quarterOfWasherDiameter, ultimateDesignMomentResistanceForMode1, tensionForceInBolt);
            double boltTensionResistance = this.GetSupportSingleBoltTensionResistance();
            // The count is doubled because the support bolts of both angles resist tension
            // together.
            double boltGroupResistance = this.m_designCode.BoltGroupTensionResistnaceForStructuralIntegrity(2 * GetSupportSideBoltsNumber(), boltTensionResistance);
            double forcePerModel2 = this.m_designCode.DesignResistanceOfTstubFlangePryingMode2(mDistance,
                minimumEdgeDistance, ultimateDesignMomentResistanceForMode1, boltGroupResistance);
            double forcePerModel3 = this.m_designCode.DesignResistanceOfTstubFlangePryingMode3(boltGroupResistance);
            return this.m_designCode.EndPlateTyingResistaceForPlateAndBolts(forcePerModel1, forcePerModel2, forcePerModel3);
        }

        private int GetBeamSideBoltsNumber()
        {
            return m_beamBoltRows * this.m_beamBolts.Columns;
        }

        /// <summary>
        /// Tying shear on the beam-side bolts uses the structural integrity bolt resistance,
        /// doubled for the pair, over every beam-side bolt.
        /// </summary>
        private double? GetBeamBoltsShearTensionCapacity()
        {
            double boltShearCapacity = this.m_designCode.BoltShearResistanceStructuralIntegrity(this.m_beamBolts.Grade, this.m_beamBolts.Diameter, this.m_beamBolts.Pitch);
            return this.m_designCode.BoltGroupConcentricShearResistance(2, boltShearCapacity, this.GetBeamSideBoltsNumber());
        }

        private double? GetAngleBeamSideBoltBearingTensionCapacity()
        {
            double boltBearingCapacity = this.m_designCode.SingleBoltHorizontalBearingResistanceStructuralIntegrity(this.m_cleatAngles.BeamSideLeV,
                    this.m_cleatAngles.BeamSideLeH, this.m_beamBolts.LongitudinalSpacing, this.m_beamBolts.TransverseSpacing,
                    this.GetBeamBoltFub(), this.GetAngleFu(),
                    this.m_beamBolts.Diameter, this.GetAngleBeamSideBoltHoleSize(), this.GetAngleThickness(),
                    this.m_beamBolts.Columns, this.m_cleatAngles.BeamSideHoleType, this.m_cleatAngles.BeamSideVertSlot == SlotDirection.TransverseToForce);
            return this.m_designCode.BoltGroupConcentricBearingResistance(2, boltBearingCapacity, this.GetBeamSideBoltsNumber());
        }

        private double GetSimpleBlockTearingTensionCapacity(double fy, double fu, double Ant, double Anv)
        {
            return this.m_designCode.DesignConcentricBlockTearingResistanceStructuralIntegrity(2, fy, fu, Ant, Anv);
        }

        /// <summary>
        /// Tension block tearing is checked on two failure paths, and the smaller resistance
        /// governs. The last argument of each shear area call is true for a single bolt line.
        /// </summary>
        private double? GetAngleBeamSideBlockTearingTensionCapacity()
        {
            double Anet1 = this.m_designCode.DesignFinPlateNetAreaTensionCaseI(this.GetAngleThickness(), this.m_beamBolts.LongitudinalSpacing,
                this.GetAngleBeamSideBoltHoleSize(),
                this.m_beamBoltRows);
            double Anv1 = this.m_designCode.DesignFinPlateShearAreaAnvTensionCaseI(this.GetAngleThickness(), this.m_cleatAngles.BeamSideLeH,
                this.m_beamBolts.TransverseSpacing, this.GetAngleBeamSideBoltHoleSize(), !
                this.HasBeamDoubleLineOfBolts());
            double resistance1 = this.GetSimpleBlockTearingTensionCapacity(this.GetAngleFy(), this.GetAngleFu(), Anet1, Anv1);

            double Anet2 = this.m_designCode.DesignFinPlateNetAreaTensionCaseII(this.GetAngleThickness(), this.m_beamBolts.LongitudinalSpacing,
                this.m_cleatAngles.BeamSideLeV, this.GetAngleBeamSideBoltHoleSize(),
                this.m_beamBoltRows);
            double Anv2 = this.m_designCode.DesignFinPlateShearAreaAnvTensionCaseII(this.GetAngleThickness(), this.m_cleatAngles.BeamSideLeH,
                this.m_beamBolts.TransverseSpacing, this.GetAngleBeamSideBoltHoleSize(), !
                this.HasBeamDoubleLineOfBolts());
            double resistance2 = this.GetSimpleBlockTearingTensionCapacity(this.GetAngleFy(), this.GetAngleFu(), Anet2, Anv2);
            return Math.Min(resistance1, resistance2);
        }

        /// <summary>
        /// The net tension area runs through the web over the angle length, less one hole per row.
        /// </summary>
        private double? GetBeamWebNetAreaTensionCapacity()
        {
            double Anv = this.m_designCode.DesignFinPBeamAnetTension(this.m_beam.tw, this.GetAngleLength(),
                this.GetBeamWebBoltHoleSize(), this.m_beamBoltRows);
            return this.m_designCode.DesignUltimateNetSectionTensionResistanceStructuralIntegrity(Anv, this.GetBeamFu());
        }


        /// <summary>
        /// The web block tearing in tension follows the same two paths as the angle, using the web
        /// edge distances, and keeps the minimum.
        /// </summary>
        private double? GetBeamWebBlockTearingTensionCapacity()
        {
            double Anet1 = this.m_designCode.DesignFinPBeamNetAreaTensionCaseI(this.m_beam.tw, this.m_beamBolts.LongitudinalSpacing,
                this.GetBeamWebBoltHoleSize(), this.m_beamBoltRows);
            double Anv1 = this.m_designCode.DesignFinPBeamShearAreaAnvTensionCaseI(this.m_beam.tw, this.m_beamBolts.TransverseSpacing,
                this.GetBeamHorizontalEdgeDistance(), this.GetBeamWebBoltHoleSize(), !
                this.HasBeamDoubleLineOfBolts());
            double resistance1 = this.m_designCode.DesignConcentricBlockTearingResistanceStructuralIntegrity(this.GetBeamFy(), this.GetBeamFu(), Anet1, Anv1);

            double Anet2 = this.m_designCode.DesignFinPBeamNetAreaTensionCaseII(this.m_beam.tw, this.m_beamBolts.LongitudinalSpacing,
                this.m_beam.VerticalEdgeDistance, this.GetBeamWebBoltHoleSize(),
                this.m_beamBoltRows);

            double Anv2 = this.m_designCode.DesignFinPBeamShearAreaAnvTensionCaseII(this.m_beam.tw, this.m_beamBolts.TransverseSpacing,
                this.GetBeamHorizontalEdgeDistance(), this.GetBeamWebBoltHoleSize(), !
                this.HasBeamDoubleLineOfBolts());
            double resistance2 = this.m_designCode.DesignConcentricBlockTearingResistanceStructuralIntegrity(this.GetBeamFy(), this.GetBeamFu(), Anet2, Anv2);
            return Math.Min(resistance1, resistance2);
        }

        private double? GetBeamWebBoltBearingTensionCapacity()
        {
            double boltBearingCapacity = this.m_designCode.SingleBoltHorizontalBearingResistanceStructuralIntegrity(this.m_beam.VerticalEdgeDistance,
                    this.GetBeamHorizontalEdgeDistance(), this.m_beamBolts.LongitudinalSpacing, this.m_beamBolts.TransverseSpacing,
                    this.GetBeamBoltFub(), this.GetBeamFu(),
                    this.m_beamBolts.Diameter, this.GetBeamWebBoltHoleSize(), this.m_beam.tw,
                    this.m_beamBolts.Columns, this.m_beam.HoleType, this.m_beam.SlotDirection == SlotDirection.TransverseToForce);
            return this.m_designCode.BoltGroupConcentricBearingResistance(boltBearingCapacity, this.GetBeamSideBoltsNumber());
        }

        /// <summary>
        /// Hollow supports use the wall thickness T, column web and girder joints use Tw, and
        /// column flange joints use TfBottom. Any other joint type gives 0.
        /// </summary>
        private double GetSupportConnectedThickness()
        {
            if (IsColumnHollowSection())
            {
                return m_support.T;
            }
            switch (m_jointType)
            {
                case JointType.BeamToColumnWeb:
                case JointType.BeamToGirder:
                    return m_support.Tw;
                case JointType.BeamToColumnFlange:
                    return m_support.TfBottom;
                default:
                    return 0;
            }
        }

        /// <summary>
        /// The three web tying factors are built from the bolt rows, the pitch, the gauge and hole
        /// size, and the free depth between fillets.
        /// </summary>
        private double GetColumnWebEta1Factor()
        {
            return m_designCode.EndPlateSupportingColumnWebTyingEta1(this.SupportBoltsRows, m_supportBolts.LongitudinalSpacing,
                this.m_support.FreeDepthBetweenFillets, GetSupportBoltHoleSize());
        }

        private double GetColumWebBeta1Factor()
        {
            return m_designCode.EndPlateSupportingColumnWebTyingBeta1(this.GetSupportBoltsHorizontalSpacing(), this.m_support.FreeDepthBetweenFillets);
        }

        private double GetColumnWebGamma1Factor()
        {
            return m_designCode.EndPlateSupportingColumnWebTyingGamma1(this.GetSupportBoltHoleSize(), this.m_support.FreeDepthBetweenFillets);
        }

        /// <summary>
        /// For hollow columns, the connected face width is A for a flange joint and B otherwise.
        /// </summary>
        private double GetHollowSectionSupportingMemberConnectedWidth()
        {
            switch (m_jointType)
            {
                case JointType.BeamToColumnFlange:
                    return this.m_support.A;
                default:
                    return this.m_support.B;
            }
        }

        /// <summary>
        /// Wall factors mirror the web factors but use the connected width and wall thickness in
        /// place of the free depth.
        /// </summary>
        private double GetColumnWallEta1Factor()
        {
            return m_designCode.EndPlateSupportingColumnWallTyingEta1(this.SupportBoltsRows, m_supportBolts.LongitudinalSpacing, GetSupportBoltHoleSize(),
                this.GetHollowSectionSupportingMemberConnectedWidth(), this.m_support.T);
        }

        private double GetColumnWallBeta1Factor()
        {
            return m_designCode.EndPlateSupportingColumnWallTyingBeta1(this.GetSupportBoltsHorizontalSpacing(), this.GetHollowSectionSupportingMemberConnectedWidth(),
                 this.m_support.T);
        }

        private double GetColumnWallGamma1Factor()
        {
            return m_designCode.EndPlateSupportingColumnWallTyingGamma1(this.GetSupportBoltHoleSize(), this.GetHollowSectionSupportingMemberConnectedWidth(),
                 this.m_support.T);
        }

        /// <summary>
        /// Plastic moment of the connected support ply, shared by the web and wall tying
        /// resistances.
        /// </summary>
        private double GetColumnMplrd()
        {
            return m_designCode.EndPlateSupportingColumnTyingMpl(GetSupportConnectedThickness(), GetSupportFu());
        }

        private double? GetSupportingColumnWebTyingCapacity()
        {
            return m_designCode.EndPlateSupportingColumnTyingResistance(GetColumnMplrd(), this.GetColumnWebEta1Factor(), this.GetColumWebBeta1Factor(), this.GetColumnWebGamma1Factor());
        }

        private double? GetSupportingColumnWallTyingResistance()
        {
            return m_designCode.EndPlateSupportingColumnTyingResistance(GetColumnMplrd(), this.GetColumnWallEta1Factor(), this.GetColumnWallBeta1Factor(),
                this.GetColumnWallGamma1Factor());
        }
        /// <summary>
        /// Capacity paragraphs open with ReportBegin and always close in finally, so a throwing
        /// capacity still leaves the report balanced.
        /// </summary>
        private void ReportConnectorBeamSideCapacities()
        {
            this.m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageStrings.LanguageReport.AngleBeamSide);
            try
            {
                this.ReportBoltsGroupShearCapacityAtBeamSide();
                this.ReportBoltsGroupAnglesBearingCapacityAtBeamSide();
                this.ReportAnglesShearGrossSectionCapacityAtBeamSide();
                this.ReportAnglesShearNetSectionCapacityAtBeamSide();
                this.ReportAnglesBlockTearingCapacityAtBeamSide();
            }
            finally
            {
                this.m_designer.ReportEnd();
            }
        }

        /// <summary>
        /// Beam-side capacities that do not apply return null from their getters, for example block
        /// tearing, interaction and buckling on an unnotched beam.
        /// </summary>
        private void ReportBeamSideCapacities()
        {
            this.m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageStrings.LanguageReport.Beam);
            try
            {
                this.ReportBoltsGroupBeamWebBearingCapacity();
                this.ReportBeamWebShearGrossSectionCapacity();
                this.ReportBeamWebShearNetSectionCapacity();
                this.ReportBeamWebBlockTearingCapacity();
                this.ReportBeamShearAndBendingInteractionAtSecondLineOfBolts();
                this.ReportBeamShearAndBendingInteractionAtNotch();
                this.ReportBeamLateralTorsionalBucklingCapacity();

            }
            finally
            {
                this.m_designer.ReportEnd();
            }
        }

        private void ReportConnectorSupportSideCapacities()
        {
            this.m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageStrings.LanguageReport.AngleSupportSide);
            try
            {
                this.ReportBoltsGroupShearAndBearingCapacityAtSupportSide();
                this.ReportAnglesShearGrossSectionCapacityAtSupportSide();
                this.ReportAnglesShearNetSectionCapacityAtSupportSide();
                this.ReportAnglesBlockTearingCapacityAtSupportSide();

            }
            finally
            {
                this.m_designer.ReportEnd();
            }
        }

        private void ReportSupportSideCapacities()
        {
            this.m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageStrings.LanguageReport.Support);
            try
            {
                this.ReportSupportShearGrossSectionCapacity();
                this.ReportSupportShearNetSectionCapacity();
                this.ReportBoltsGroupSupportBearingCapacity();

            }
            finally
            {
                this.m_designer.ReportEnd();
            }
        }

        private void ReportStructuralIntegrityConnectorSide()
        {
            this.m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageStrings.LanguageReport.StructuralIntegrityAngleSide);
            try
            {
                this.ReportAnglesTyingCapacity();
                this.ReportBeamBoltsShearTensionCapacity();
                this.ReportAnglesBeamSideBoltBearingTensionCapacity();
                this.ReportAnglesBeamSideBlockTearingTensionCapacity();
            }
            finally
            {
                this.m_designer.ReportEnd();
            }
        }

        private void ReportStructuralIntegrityBeamSide()
        {
            this.m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageStrings.LanguageReport.StructuralIntegrityBeamSide);
            try
            {
                this.ReportBeamWebNetAreaTensionCapacity();
                this.ReportBeamWebBlockTearingTensionCapacity();
                this.ReportBeamWebBoltBearingTensionCapacity();
            }
            finally
            {
                this.m_designer.ReportEnd();
            }
        }

        /// <summary>
        /// Girder joints report no support-side tying. Hollow columns report wall tying, column
        /// webs report web tying, and a solid column flange falls through with no paragraph.
        /// </summary>
        private void ReportStructuralIntegritySupportSide()
        {
            if (m_jointType == JointType.BeamToGirder)
            {
                return;
            }
            if (this.IsColumnHollowSection())
            {
                this.m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageStrings.LanguageReport.StructuralIntegritySupportSide);
                try
                {
                    this.ReportSupportingColumnWallTyingCapacity();
                }
                finally
                {
                    this.m_designer.ReportEnd();
                }
            }
            else if (m_jointType == JointType.BeamToColumnWeb)
            {
                this.m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageStrings.LanguageReport.StructuralIntegritySupportSide);
                try
                {
                    this.ReportSupportingColumnWebTyingCapacity();
                }
                finally
                {
                    this.m_designer.ReportEnd();
                }
            }
        }

        /// <summary>
        /// Only the rectangular hollow shape counts as hollow here, and it switches thickness,
        /// tension and tying formulas.
        /// </summary>
        private bool IsColumnHollowSection()
        {
            return this.m_support.Shape == SectionShapes.HSS_RECT;
        }

        /// <summary>
        /// The three integrity paragraphs are always written. StructuralIntegrityChecksApply only
        /// limits which checks the optimizer uses.
        /// </summary>
        private void ReportStructuralIntegrityCapacities()
        {
            this.ReportStructuralIntegrityConnectorSide();
            this.ReportStructuralIntegrityBeamSide();
            this.ReportStructuralIntegritySupportSide();
        }

        private void ReportGeometryConnector()
        {
            this.m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageStrings.LanguageReport.Angle);
            try
            {
                // Checks are passed as method groups, so the designer evaluates them against the
                // current angle and row values.
                this.m_designer.ReportCheck(LanguageStrings.LanguageReport.Length, this.CheckAngleLength, DataType.Geometry);
            }
            finally
            {
                this.m_designer.ReportEnd();
            }
        }

        private void ReportGeometryConnectorBeamSide()
        {
            this.m_designer.ReportBegin(EParagraphType.GeometryCheck, string.Format(LanguageStrings.LanguageReport.AngleSide, LanguageStrings.LanguageReport.BeamSide(this.m_location)));
            try
            {
                this.m_designer.ReportCheck(LanguageStrings.LanguageReport.VerticalEdgeDistance, this.CheckAngleBeamVerticalEdgeDistance, DataType.Geometry);
                this.m_designer.ReportCheck(LanguageStrings.LanguageReport.HorizontalEdgeDistance, this.CheckAngleBeamHorizontalEdgeDistance, DataType.Geometry);
                this.m_designer.ReportCheck(LanguageStrings.LanguageReport.VerticalBoltSpacing, this.CheckAngleBeamVerticalBoltSpacing, DataType.Geometry);
                // The transverse spacing check is written only when there is more than one bolt
                // column.
                if (this.HasBeamDoubleLineOfBolts())
                {
                    this.m_designer.ReportCheck(LanguageStrings.LanguageReport.HorizontalBoltSpacing, this.CheckAngleBeamHorizontalBoltSpacing, DataType.Geometry);
                }
            }
            finally
            {
                this.m_designer.ReportEnd();
            }
        }

        private void ReportGeometryConnectorSupportSide()
        {
            this.m_designer.ReportBegin(EParagraphType.GeometryCheck, string.Format(LanguageStrings.LanguageReport.AngleSide,
                LanguageStrings.LanguageReport.SupportSide(this.m_location)));
            try
            {
                this.m_designer.ReportCheck(LanguageStrings.LanguageReport.VerticalEdgeDistance, this.CheckAngleSupportVerticalEdgeDistance, DataType.Geometry);
                this.m_designer.ReportCheck(LanguageStrings.LanguageReport.HorizontalEdgeDistance, this.CheckAngleSupportHorizontalEdgeDistance, DataType.Geometry);
                this.m_designer.ReportCheck(LanguageStrings.LanguageReport.VerticalBoltSpacing, this.CheckAngleSupportVerticalBoltSpacing, DataType.Geometry);
            }
            finally
            {
                this.m_designer.ReportEnd();
            }
        }

        /// <summary>
        /// Both cope depth and length checks for top and bottom are written whenever either notch
        /// exists. The web vertical edge distance appears only for notched beams. The buckling
        /// ratios appear only when single-notch buckling applies.
        /// </summary>
        private void ReportGeometryBeamSide()
        {
            this.m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageStrings.LanguageReport.BeamSide(this.m_location));
            try
            {
                if (this.IsBeamNotched())
                {
                    this.m_designer.ReportCheck(LanguageStrings.LanguageReport.TopCopeDepth, this.CheckBeamTopCopeDepth, DataType.Geometry);
                    this.m_designer.ReportCheck(LanguageStrings.LanguageReport.TopCopeLength, this.CheckBeamTopCopeLength, DataType.Geometry);

                    this.m_designer.ReportCheck(LanguageStrings.LanguageReport.BottomCopeDepth, this.CheckBeamBottomCopeDepth, DataType.Geometry);
                    this.m_designer.ReportCheck(LanguageStrings.LanguageReport.BottomCopeLength, this.CheckBeamBottomCopeLength, DataType.Geometry);
                }
                this.m_designer.ReportCheck(LanguageStrings.LanguageReport.VerticalBoltSpacing, this.CheckBeamVerticalBoltSpacing, DataType.Geometry);
                if (this.HasBeamDoubleLineOfBolts())
                {
                    this.m_designer.ReportCheck(LanguageStrings.LanguageReport.HorizontalBoltSpacing, this.CheckBeamHorizontalBoltSpacing, DataType.Geometry);
                }
                if (this.IsBeamNotched())
                {
                    this.m_designer.ReportCheck(LanguageStrings.LanguageReport.VerticalEdgeDistance, this.CheckBeamVerticalEdgeDistance, DataType.Geometry);
                }
                this.m_designer.ReportCheck(LanguageStrings.LanguageReport.HorizontalEdgeDistance, this.CheckBeamHorizontalEdgeDistance, DataType.Geometry);
                if (this.SingleNotchedBeamLateralTorsionalBucklingApply())
                {
                    this.m_designer.ReportCheck(LanguageStrings.LanguageReport.CopeLengthToSpanLengthRatio, this.CheckNotchLengthToSpanLength, DataType.GeneralFormat);
                    this.m_designer.ReportCheck(LanguageStrings.LanguageReport.CopeDepthToBeamDepthRatio, this.CheckNotchDepthToBeamDepth, DataType.GeneralFormat);
                }
            }
            finally
            {
                this.m_designer.ReportEnd();
            }
        }

        private void ReportGeometrySupportSide()
        {
            this.m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageStrings.LanguageReport.SupportSide(this.m_location));
            try
            {
                this.m_designer.ReportCheck(LanguageStrings.LanguageReport.VerticalBoltSpacing, this.CheckSupportVerticalBoltSpacing, DataType.Geometry);
                this.m_designer.ReportCheck(LanguageStrings.LanguageReport.HorizontalBoltSpacing, this.CheckSupportHorizontalBoltSpacing, DataType.Geometry);
                // The support's own horizontal edge distance is checked only on a column flange.
                if (m_jointType == JointType.BeamToColumnFlange)
                {
                    this.m_designer.ReportCheck(LanguageStrings.LanguageReport.HorizontalEdgeDistance, this.CheckSupportHorizontalEdgeDistance, DataType.Geometry);
                }
            }
            finally
            {
                this.m_designer.ReportEnd();
            }
        }

        #region Constructors
        /// <summary>
        /// Stores every input without validation. The three optimizable values are read once here,
        /// and later changes come only through the optimizer setters.
        /// </summary>
        public DoubleAngleCleatsDesign(SupportBeamDesignLoadsShearConnectionsEN loads, ConnectionDesigner designer, SteelFrameConnectionOptimizer optimizer,
           DesignCodeEN designCode, CleatsDesignInfo cleatAngles, BeamDesignInfo beamInfo, SupportDesignInfo supportInfo, BoltGroupDesignInfo beamBolts,
           BoltGroupDesignInfo supportBolts, NotchDesignInfo notchInfo, JointType jointType, DoubleAngleCleatsOptimizableDesignInfo optimizableDesignInfo,
           RGeometricLimits limits, GetBooleanDelegate compatibilityCheck, GetBooleanDelegate connectorFitInBeamCheck, int location)
        {
            this.m_loads = loads;
            this.m_designer = designer;
            this.m_optimizer = optimizer;
            this.m_designCode = designCode;
            this.m_location = location;
            this.m_cleatAngles = cleatAngles;
            this.m_beam = beamInfo;
            this.m_support = supportInfo;
            this.m_beamBolts = beamBolts;
            this.m_supportBolts = supportBolts;
            this.m_notch = notchInfo;
            this.m_jointType = jointType;
            this.m_compatibilityCheck = compatibilityCheck;
            this.m_connectorFitInBeamCheck = connectorFitInBeamCheck;
            this.m_limits = limits;
            this.m_angleSection = optimizableDesignInfo.AngleSection;
            this.m_beamBoltRows = optimizableDesignInfo.BeamBoltRows;
            this.m_supportBoltRows = optimizableDesignInfo.SupportBoltRows;
        }
        #endregion

        #region Public members

        /// <summary>
        /// Writes the design code line and a blank line even without loads. The template report is
        /// built only when loads exist.
        /// </summary>
        public void Report()
        {
            this.m_designer.ReportText(string.Format("\t{0}: {1}", LanguageStrings.LanguageReport.DesignCode, this.m_designCode.Description));
            this.m_designer.ReportText(string.Empty);
            if (this.m_loads == null)
            {
                return;
            }
            DesignTemplate template = new DesignTemplate(this.m_designer, this, new EquationNomenclature(), this.m_loads.DataTable);
            template.Report();
        }

        /// <summary>
        /// Registration order is section, then beam rows, then support rows. The optimizer does not
        /// search until Run is called.
        /// </summary>
        public void Optimize()
        {
            this.OptimizeAngleSection();
            this.OptimizeAngleBeamBoltsRows();
            this.OptimizeAngleSupportBoltsRows();
            m_optimizer.Run();
        }
        #endregion

        #region Optimization operation

        /// <summary>
        /// Registers the angle section search with every cleat capacity and bearing limit that
        /// depends on angle thickness or leg size, together with the leg geometry checks.
        /// </summary>
        private void OptimizeAngleSection()
        {
            CapacityInfo capacityInfo = new CapacityInfo();
            capacityInfo.Reset();

            capacityInfo.AddCapacity(this.ReportBoltsGroupAnglesBearingCapacityAtBeamSide);
            capacityInfo.AddCapacity(this.ReportAnglesShearGrossSectionCapacityAtBeamSide);
            capacityInfo.AddCapacity(this.ReportAnglesShearNetSectionCapacityAtBeamSide);
            capacityInfo.AddCapacity(this.ReportAnglesBlockTearingCapacityAtBeamSide);
            capacityInfo.AddCapacity(this.ReportBoltsGroupShearAndBearingCapacityAtSupportSide);
            capacityInfo.AddCapacity(this.ReportAnglesShearGrossSectionCapacityAtSupportSide);
            capacityInfo.AddCapacity(this.ReportAnglesShearNetSectionCapacityAtSupportSide);
            capacityInfo.AddCapacity(this.ReportAnglesBlockTearingCapacityAtSupportSide);
            capacityInfo.AddCapacity(this.ReportBoltsGroupBeamWebBearingCapacity);

            // Tying capacities join the section search only when there is axial tension or
            // compression beyond the tolerance.
            if (this.StructuralIntegrityChecksApply())
            {
                capacityInfo.AddCapacity(this.ReportAnglesTyingCapacity);
                capacityInfo.AddCapacity(this.ReportAnglesBeamSideBoltBearingTensionCapacity);
                capacityInfo.AddCapacity(this.ReportAnglesBeamSideBlockTearingTensionCapacity);
            }

            // The transverse spacing checks are added only for double bolt lines, matching the
            // geometry report.
            if (this.HasBeamDoubleLineOfBolts())
            {
                capacityInfo.AddCheck(this.CheckAngleBeamHorizontalBoltSpacing);
                capacityInfo.AddCheck(this.CheckBeamHorizontalBoltSpacing);
            }
            capacityInfo.AddCheck(this.CheckAngleBeamHorizontalEdgeDistance);
            capacityInfo.AddCheck(this.CheckAngleSupportHorizontalEdgeDistance);
            capacityInfo.AddCheck(this.CheckBeamHorizontalEdgeDistance);
            capacityInfo.AddCheck(this.CheckSupportHorizontalBoltSpacing);

            // The setter writes m_angleSection, which every helper reads for thickness, radius,
            // legs a and b, Width and k. Each candidate is therefore judged with fresh values.
            m_optimizer.OptimizePlateSection(null, () => { return this.m_angleSection; }, value =>
            {
                this.m_angleSection = value;
            }, capacityInfo);
        }

        /// <summary>
        /// Registers the beam-side row search with the bolt, bearing, net-section and tearing
        /// capacities that depend on the beam-side row count, plus the angle length and minimum row
        /// checks.
        /// </summary>
        private void OptimizeAngleBeamBoltsRows()
        {
            CapacityInfo capacityInfo = new CapacityInfo();
            capacityInfo.Reset();

            capacityInfo.AddCapacity(this.ReportBoltsGroupShearCapacityAtBeamSide);
            capacityInfo.AddCapacity(this.ReportBoltsGroupAnglesBearingCapacityAtBeamSide);
            capacityInfo.AddCapacity(this.ReportBoltsGroupBeamWebBearingCapacity);
            capacityInfo.AddCapacity(this.ReportAnglesShearNetSectionCapacityAtBeamSide);
            capacityInfo.AddCapacity(this.ReportAnglesBlockTearingCapacityAtBeamSide);
            capacityInfo.AddCapacity(this.ReportBeamWebShearNetSectionCapacity);
            capacityInfo.AddCapacity(this.ReportBeamWebBlockTearingCapacity);
            capacityInfo.AddCapacity(this.ReportBoltsGroupBeamWebBearingCapacity);

            if (this.StructuralIntegrityChecksApply())
            {
                capacityInfo.AddCapacity(this.ReportBeamBoltsShearTensionCapacity);
                capacityInfo.AddCapacity(this.ReportAnglesBeamSideBlockTearingTensionCapacity);
                capacityInfo.AddCapacity(this.ReportAnglesBeamSideBoltBearingTensionCapacity);
                capacityInfo.AddCapacity(this.ReportBeamWebNetAreaTensionCapacity);
                capacityInfo.AddCapacity(this.ReportBeamWebBlockTearingCapacity);
                capacityInfo.AddCapacity(this.ReportBeamWebBoltBearingTensionCapacity);
            }

            capacityInfo.AddCheck(this.CheckAngleLength);
            capacityInfo.AddCheckInteger(this.CheckMinimumBeamBoltRows);

            // The last lambda is true only while more than one row exists and the angle length
            // stays below the check's MaxValue. Example: 5 rows at 70 with LeV 40 give 360, which
            // is below a clear depth of 480. The check is rebuilt twice per call.
            m_optimizer.OptimizeNRowBolts(null, () =>
            {
                return this.m_beamBoltRows;
            }, value =>
            {
                this.m_beamBoltRows = value;
            }, () => this.BeamBoltsRows > 1 && this.CheckAngleLength().Value < this.CheckAngleLength().MaxValue, capacityInfo);
        }

        /// <summary>
        /// Registers the support-side row search. The capacities depend on support rows, and the
        /// angle length check reacts because the longer leg sets the cleat length.
        /// </summary>
        private void OptimizeAngleSupportBoltsRows()
        {
            CapacityInfo capacityInfo = new CapacityInfo();
            capacityInfo.Reset();

            capacityInfo.AddCapacity(this.ReportBoltsGroupShearAndBearingCapacityAtSupportSide);
            capacityInfo.AddCapacity(this.ReportBoltsGroupSupportBearingCapacity);
            capacityInfo.AddCapacity(this.ReportAnglesShearNetSectionCapacityAtSupportSide);
            capacityInfo.AddCapacity(this.ReportAnglesBlockTearingCapacityAtSupportSide);
            capacityInfo.AddCapacity(this.ReportSupportShearNetSectionCapacity);
            capacityInfo.AddCapacity(this.ReportBoltsGroupSupportBearingCapacity);

            if (this.StructuralIntegrityChecksApply())
            {
                capacityInfo.AddCapacity(this.ReportBeamBoltsShearTensionCapacity);
                capacityInfo.AddCapacity(this.ReportAnglesBeamSideBlockTearingTensionCapacity);
                capacityInfo.AddCapacity(this.ReportAnglesBeamSideBoltBearingTensionCapacity);
                capacityInfo.AddCapacity(this.ReportBeamWebNetAreaTensionCapacity);
                capacityInfo.AddCapacity(this.ReportBeamWebBlockTearingCapacity);
                capacityInfo.AddCapacity(this.ReportBeamWebBoltBearingTensionCapacity);
            }

            capacityInfo.AddCheck(this.CheckAngleLength);
            capacityInfo.AddCheckInteger(this.CheckMinimumSupportBoltRows);

            // The setter changes m_supportBoltRows, which feeds support areas, end distances,
            // T-stub length and tying factors.
            m_optimizer.OptimizeNRowBolts(null, () =>
            {
                return this.m_supportBoltRows;
            }, value =>
            {
                this.m_supportBoltRows = value;
            }, () => this.SupportBoltsRows > 1 && this.CheckAngleLength().Value < this.CheckAngleLength().MaxValue, capacityInfo);
        }
        #endregion

        #region IDesignReport Members

        /// <summary>
        /// Geometry paragraphs go in a fixed order: angle length, angle beam leg, angle support
        /// leg, beam, support.
        /// </summary>
        void IDesignReport.ReportGeometry()
        {
            this.ReportGeometryConnector();
            this.ReportGeometryConnectorBeamSide();
            this.ReportGeometryConnectorSupportSide();
            this.ReportGeometryBeamSide();
            this.ReportGeometrySupportSide();
        }

        /// <summary>
        /// Capacity paragraphs follow the same ordering of connector before member, with the
        /// integrity paragraphs last.
        /// </summary>
        void IDesignReport.ReportCapacities()
        {
            this.ReportConnectorBeamSideCapacities();
            this.ReportBeamSideCapacities();
            this.ReportConnectorSupportSideCapacities();
            this.ReportSupportSideCapacities();
            this.ReportStructuralIntegrityCapacities();
        }

        /// <summary>
        /// Compatibility, moment and integrity warnings come first, then bolt grade warnings for
        /// each group. The transverse position warning is added last, and passes null when there is
        /// no clash.
        /// </summary>
        void IDesignReport.CollectWarnings()
        {
            // GetSupportConnectedWidth throws for joint types other than column flange, column web
            // or girder, so this step fails for them.
            SupportBeamWarnings sbw = new SupportBeamWarnings(this, m_designer, m_loads, m_compatibilityCheck, m_connectorFitInBeamCheck,
                m_designCode.ConsiderStructuralIntegrity, this.m_limits, this.m_jointType, this.GetSupportConnectedWidth());
            sbw.AddCompatibilityWarnings();
            sbw.AddConnectionSupportsMomentWarning();
            sbw.AddStructuralIntegrityWarning();

            DesignWarnings dw = new DesignWarnings(this, this.m_designer, this.m_designCode);
            dw.AddBoltWarnings(this.m_beamBolts.Grade);
            dw.AddBoltWarnings(this.m_supportBolts.Grade);

            this.m_designer.AddWarning(this, this.CheckAngleSupportBoltsTransversalPosition(), WarningTypes.Geometry);
        }

        /// <summary>
        /// Girders give MathEx.INFINITE, column webs give the free depth, and column flanges give
        /// the support width.
        /// </summary>
        private double GetSupportConnectedWidth()
        {
            switch (this.m_jointType)
            {
                case JointType.BeamToGirder:
                    return MathEx.INFINITE;
                case JointType.BeamToColumnWeb:
                    return this.m_support.FreeDepth;
                case JointType.BeamToColumnFlange:
                    return this.m_support.Width;
                default:
                    throw new ArgumentException("Only BCF BCW BG joints considered");
            }
        }

        void IDesignReport.CollectNotes()
        {
        }

        int IDesignReport.Location
        {
            get { return this.m_location; }
        }
        #endregion

        #region Capacity reports

        /// <summary>
        /// Each report pairs a nullable capacity getter with its demand getter, a fixed numeric
        /// identifier and the location. The designer evaluates both delegates when the report runs.
        /// </summary>
        private RCapacity ReportBoltsGroupShearCapacityAtBeamSide()
        {
            return this.m_designer.ReportCapacity(this.GetBoltsGroupShearCapacityAtBeamSide, this.GetShear, 22, this.m_location);
        }

        private RCapacity ReportBoltsGroupAnglesBearingCapacityAtBeamSide()
        {
            return this.m_designer.ReportCapacity(this.GetBoltsGroupAngleBearingCapacityAtBeamSide, this.GetShear, 35, this.m_location);
        }

        private RCapacity ReportBoltsGroupBeamWebBearingCapacity()
        {
            return this.m_designer.ReportCapacity(this.GetBoltsGroupBeamWebBearingCapacity, this.GetShear, 8, this.m_location);
        }

        private RCapacity ReportAnglesShearGrossSectionCapacityAtBeamSide()
        {
            return this.m_designer.ReportCapacity(this.GetAnglesShearGrossSectionCapacityAtBeamSide, this.GetShear, 43, this.m_location);
        }

        private RCapacity ReportAnglesShearNetSectionCapacityAtBeamSide()
        {
            return this.m_designer.ReportCapacity(this.GetAnglesShearNetSectionCapacityAtBeamSide, this.GetShear, 46, this.m_location);
        }

        private RCapacity ReportAnglesBlockTearingCapacityAtBeamSide()
        {
            return this.m_designer.ReportCapacity(this.GetAngleBlockShearCapacity, this.GetShear, 37, this.m_location);
        }

        protected RCapacity ReportBeamWebShearGrossSectionCapacity()
        {
            return this.m_designer.ReportCapacity(this.GetBeamWebShearGrossSectionCapacity, this.GetShear, 10, this.m_location);
        }

        protected RCapacity ReportBeamWebShearNetSectionCapacity()
        {
            return this.m_designer.ReportCapacity(this.GetBeamWebShearNetSectionCapacity, this.GetShear, 13, this.m_location);
        }

        protected RCapacity ReportBeamWebBlockTearingCapacity()
        {
            return this.m_designer.ReportCapacity(this.GetBeamWebBlockTearingCapacity, this.GetShear, 6, this.m_location);
        }

        /// <summary>
        /// The demand here is a moment at the second bolt line, not the shear.
        /// </summary>
        protected RCapacity ReportBeamShearAndBendingInteractionAtSecondLineOfBolts()
        {
            return this.m_designer.ReportCapacity(this.GetBeamShearAndBendingInteractionAtSecondLineOfBolts, this.GetMomentAtSecondColumnOfBoltsShearActingAtSupportFace, 4, this.m_location);
        }

        /// <summary>
        /// The demand is the notch moment, which switches to the second-line moment under the same
        /// condition as the capacity.
        /// </summary>
        protected RCapacity ReportBeamShearAndBendingInteractionAtNotch()
        {
            return this.m_designer.ReportCapacity(this.GetBeamShearAndBendingInteractionAtNotch, this.GetMomentAtNotchShearActingAtSupportFace, 5, this.m_location);
        }

        /// <summary>
        /// The demand is the beam's maximum moment, and the capacity is null when buckling does not
        /// apply.
        /// </summary>
        protected RCapacity ReportBeamLateralTorsionalBucklingCapacity()
        {
            return this.m_designer.ReportCapacity(this.GetSingleNotchedBeamLateralTorsionalBucklingCapacity, this.GetLTBMaxMoment, 3, this.m_location);
        }

        private RCapacity ReportBoltsGroupShearAndBearingCapacityAtSupportSide()
        {
            return this.m_designer.ReportCapacity(this.GetBoltGroupShearAndBearingCapacityAtSupportSide, this.GetShear, 61, this.m_location);
        }

        private RCapacity ReportAnglesShearGrossSectionCapacityAtSupportSide()
        {
            return this.m_designer.ReportCapacity(this.GetAnglesShearGrossSectionCapacityAtSupportSide, this.GetShear, 50, this.m_location);
        }

        private RCapacity ReportAnglesShearNetSectionCapacityAtSupportSide()
        {
            return this.m_designer.ReportCapacity(this.GetAnglesShearNetSectionCapacityAtSupportSide, this.GetShear, 51, this.m_location);
        }

        private RCapacity ReportAnglesBlockTearingCapacityAtSupportSide()
        {
            return this.m_designer.ReportCapacity(this.GetAnglesBlockTearingResistanceAtSupportSide, this.GetShear, 48, this.m_location);
        }

        /// <summary>
        /// The three support reports use the combined shear including RupLeft as demand.
        /// </summary>
        private RCapacity ReportSupportShearGrossSectionCapacity()
        {
            return this.m_designer.ReportCapacity(this.GetSupportShearGrossSectionCapacity, this.GetHalfShearWithOppositeMember, 66, this.m_location);
        }

        private RCapacity ReportSupportShearNetSectionCapacity()
        {
            return this.m_designer.ReportCapacity(this.GetSupportShearNetSectionCapacity, this.GetHalfShearWithOppositeMember, 63, this.m_location);
        }

        private RCapacity ReportBoltsGroupSupportBearingCapacity()
        {
            return this.m_designer.ReportCapacity(this.GetBoltsGroupSupportBearingCapacity, this.GetHalfShearWithOppositeMember, 60, this.m_location);
        }

        /// <summary>
        /// Every tying report uses GetTyingForce, which picks the tie force or the axial force from
        /// the design code flag.
        /// </summary>
        private RCapacity ReportAnglesTyingCapacity()
        {
            return this.m_designer.ReportCapacity(this.GetAnglesTyingCapacity, this.GetTyingForce, 52, this.m_location);
        }

        private RCapacity ReportBeamBoltsShearTensionCapacity()
        {
            return this.m_designer.ReportCapacity(this.GetBeamBoltsShearTensionCapacity, this.GetTyingForce, 40, this.m_location);
        }

        private RCapacity ReportAnglesBeamSideBoltBearingTensionCapacity()
        {
            return this.m_designer.ReportCapacity(this.GetAngleBeamSideBoltBearingTensionCapacity, this.GetTyingForce, 39, this.m_location);
        }

        private RCapacity ReportAnglesBeamSideBlockTearingTensionCapacity()
        {
            return this.m_designer.ReportCapacity(this.GetAngleBeamSideBlockTearingTensionCapacity, this.GetTyingForce, 38, this.m_location);
        }

        private RCapacity ReportBeamWebNetAreaTensionCapacity()
        {
            return this.m_designer.ReportCapacity(this.GetBeamWebNetAreaTensionCapacity, this.GetTyingForce, 12, this.m_location);
        }

        private RCapacity ReportBeamWebBlockTearingTensionCapacity()
        {
            return this.m_designer.ReportCapacity(this.GetBeamWebBlockTearingTensionCapacity, this.GetTyingForce, 7, this.m_location);
        }

        private RCapacity ReportBeamWebBoltBearingTensionCapacity()
        {
            return this.m_designer.ReportCapacity(this.GetBeamWebBoltBearingTensionCapacity, this.GetTyingForce, 9, this.m_location);
        }

        protected RCapacity ReportSupportingColumnWebTyingCapacity()
        {
            return this.m_designer.ReportCapacity(this.GetSupportingColumnWebTyingCapacity, this.GetTyingForce, 71, this.m_location);
        }

        protected RCapacity ReportSupportingColumnWallTyingCapacity()
        {
            return this.m_designer.ReportCapacity(this.GetSupportingColumnWallTyingResistance, this.GetTyingForce, 69, this.m_location);
        }
        #endregion
    }
}
