/*
 * Checks a welded mitred knee between two hollow sections against the design code and reports the
 * results: geometry limits, each member's combined axial-and-moment ratio and shear, the
 * unstiffened-knee limits, and the fillet weld at each member's cut. Every check is passed to the
 * ConnectionDesigner as a lambda pair (capacity, demand) or as a constraint factory, so values are
 * worked out only when the designer asks for them. The loads, members, plate and code are fixed at
 * construction, and PlateWeldD is the one value Optimize changes. Cut angles are recomputed from
 * the angle between the members and the two depths on every read, so they never go stale. Report
 * writes a header and then hands this object, as its IDesignReport, to a DesignTemplate.
 */
using System;
using AISCConnectionDesign.AISC360.DesignCode;
using AISCConnectionDesign.Design;
using AISCConnectionDesign.LanguageStrings;
using AISCConnectionDesign.Loads;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Reports;
using General.Core;
using MathExtensions;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Optimization;

namespace AISCConnectionDesign.AISC360.Design.HSSMitredKnee
{
    /// <summary>
    /// Capacity IDs of the mitred knee design, numbered on from the part's highest capacity number.
    /// </summary>
    internal enum HSSMitredKneeCapacity
    {
        /// <summary>
        /// Each value is cast to int and passed as the capacity ID in a ReportCapacity call below,
        /// so renumbering changes the ID each reported check carries.
        /// </summary>
        BeamCombinedMomentAxial = 403,
        ColumnCombinedMomentAxial = 404,
        BeamShear = 405,
        ColumnShear = 406,
        BeamAxialMaxLimit = 407,
        ColumnAxialMaxLimit = 408,
        BeamShearMaxLimit = 409,
        ColumnShearMaxLimit = 410,
        BeamWeld = 411,
        ColumnWeld = 412
    }

    /// <summary>
    /// A welded knee of two hollow sections cut to a mitre, with or without a stiffening plate
    /// between them: the members' widths and proportions and the plate's thickness; each member's
    /// axial force and moment (H1-1 in its plastic form) within the knee's utilization factor (1.0
    /// with a plate), its shear (G4/G6), and, without a plate, its axial force and shear within
    /// the limits of an unstiffened knee; the weld round each member's cut, the force normal to
    /// the cut over the whole weld with the moment over its second moment, the force along the cut
    /// over its sides, against the fillet's available strength per unit length (J2.4).
    /// Member 1 of the loads is the beam, member 2 the support.
    /// </summary>
    internal class HSSMitredKneeDesign : IDesign, IDesignReport, IOptimizationNotification
    {
        /// <summary>
        /// Report stops after the design-code header when this is null.
        /// </summary>
        private readonly MomentConnectionsMitredLoadsAISC m_loads;
        private readonly ConnectionDesigner m_designer;
        private readonly SteelFrameConnectionOptimizer m_optimizer;
        private readonly TDesignCodeAISC m_designCode;
        /// <summary>
        /// HasStiffenerPlate decides which geometry and capacity checks are reported and which
        /// utilization factor the combined checks use.
        /// </summary>
        private readonly PlateDesignInfo m_plate;
        private readonly MemberDesignInfo m_beam;
        private readonly MemberDesignInfo m_support;
        private readonly WeldDesignInfo m_weld;
        private readonly JointType m_columnPositionType;
        /// <summary>
        /// Read in degrees. It drives the cut angles, the angle check and the rectangular
        /// utilization factor.
        /// </summary>
        private readonly Bentley.GeometryNET.Angle m_angleBetweenMembers;
        private readonly int m_location;

        /// <summary>
        /// weldD seeds PlateWeldD, the fillet size that the weld capacity and CheckWeldSize read
        /// and that Optimize overwrites.
        /// </summary>
        public HSSMitredKneeDesign(MomentConnectionsMitredLoadsAISC loads, ConnectionDesigner designer, SteelFrameConnectionOptimizer optimizer, TDesignCodeAISC designCode,
            PlateDesignInfo plate, MemberDesignInfo beam, MemberDesignInfo support, WeldDesignInfo weld, int weldD,
            double plateLength, double plateWidth, double plateThickness, JointType columnPositionType, Bentley.GeometryNET.Angle angleBetweenMembers, int location)
        {
            m_loads = loads;
            m_designer = designer;
            m_optimizer = optimizer;
            m_designCode = designCode;
            m_plate = plate;
            m_beam = beam;
            m_support = support;
            m_weld = weld;
            PlateWeldD = weldD;
            PlateLength = plateLength;
            PlateWidth = plateWidth;
            PlateThickness = plateThickness;
            m_columnPositionType = columnPositionType;
            m_angleBetweenMembers = angleBetweenMembers;
            m_location = location;
        }

        /// <summary>
        /// The single fillet size used for both members' cut welds, since
        /// GetWeldCapacityPerUnitLength ignores the member.
        /// </summary>
        public int PlateWeldD { get; set; }
        public double PlateLength { get; set; }
        public double PlateWidth { get; set; }
        public double PlateThickness { get; set; }

        public AfterOptimizationEvent AfterOptimization { get; set; }

        int IDesignReport.Location { get { return m_location; } }

        /// <summary>
        /// Any shape other than HSS_CIRC takes the rectangular branch in every method below.
        /// </summary>
        private static bool IsCircular(MemberDesignInfo member)
        {
            return member.Shape == SectionShapes.HSS_CIRC;
        }

        #region Geometry

        /// <summary>
        /// Both the lower and upper bound on the beam width come from the support width.
        /// </summary>
        private SmallDimensionCheckConstrains CheckBeamWidthToSupport()
        {
            return new SmallDimensionCheckConstrains(m_beam.Width, m_designCode.HSSMitredKneeBeamMinimumWidth(m_support.Width), m_designCode.HSSMitredKneeBeamMaximumWidth(m_support.Width));
        }

        /// <summary>
        /// ReportGeometry asks for this only on rectangular members.
        /// </summary>
        private SmallDimensionCheckConstrains CheckWidthToDepth(MemberDesignInfo member)
        {
            return new SmallDimensionCheckConstrains(m_designCode.HSSMitredKneeWidthToDepthRatio(member.Width, member.Depth),
                m_designCode.HSSMitredKneeWidthToDepthMinRatio(), m_designCode.HSSMitredKneeWidthToDepthMaxRatio(), MathEx.ZERO);
        }

        private SmallDimensionCheckConstrains CheckWidthToThickness(MemberDesignInfo member)
        {
            return new SmallDimensionCheckConstrains(m_designCode.HSSMitredKneeWidthToThicknessRatio(member.Shape, member.Width, member.Thickness),
                m_designCode.HSSMitredKneeWidthToThicknessMinRatio(member.Shape), m_designCode.HSSMitredKneeWidthToThicknessMaxRatio(member.Shape, member.E, member.Fy), MathEx.ZERO);
        }

        /// <summary>
        /// The lower bound is null, so only the code's maximum angle is enforced.
        /// </summary>
        private SmallDimensionCheckConstrains CheckAngle()
        {
            return new SmallDimensionCheckConstrains(m_angleBetweenMembers.Degrees, null, m_designCode.HSSMitredKneeAngleMax());
        }

        /// <summary>
        /// The plate is at least as thick as the code asks of the thicker member wall.
        /// </summary>
        private SmallDimensionCheckConstrains CheckPlateThickness()
        {
            // The >= sends a tie to the beam, so with equal walls the beam's shape sets the plate
            // minimum.
            MemberDesignInfo thicker = m_beam.Thickness >= m_support.Thickness ? m_beam : m_support;
            return new SmallDimensionCheckConstrains(PlateThickness, m_designCode.HSSMitredKneePlateThicknessMin(thicker.Shape, thicker.Thickness), null);
        }

        /// <summary>
        /// The plate covers the mitre cut: as long as the longer cut and as wide as the wider member.
        /// </summary>
        private SmallDimensionCheckConstrains CheckPlateLength()
        {
            // Each member's cut depth is taken at its own cut angle, so the longer of the two cuts
            // sets the minimum length.
            return new SmallDimensionCheckConstrains(PlateLength, Math.Max(GetCutDepth(m_support, SupportCutAngle), GetCutDepth(m_beam, BeamCutAngle)), null);
        }

        private SmallDimensionCheckConstrains CheckPlateWidth()
        {
            return new SmallDimensionCheckConstrains(PlateWidth, Math.Max(m_support.Width, m_beam.Width), null);
        }

        #endregion

        #region Mitre cut and its weld

        /// <summary>
        /// Angles (radians) of the mitre cut to the square section of the support and of the beam,
        /// as the load conversor splits the forces: xi = atan(d_beam / d_support (1/sin a + 1/tan a))
        /// and 180 - xi - a.
        /// </summary>
        private void GetCutAngles(out double supportCutAngle, out double beamCutAngle)
        {
            // Worked example: members at 90 degrees with equal depths give 1/sin = 1 and 1/tan ≈
            // 0, so xi = atan(1) = 45 and b = 45, and both cuts come out at 45 degrees. At 120
            // degrees with equal depths the sum is 1.1547 - 0.5774 = 0.5774, so xi = 30, b = 30,
            // and both cuts are at 60 degrees, half the angle.
            double angle = m_angleBetweenMembers.Degrees;
            double xi = MathEx.RadToDeg(Math.Atan(m_beam.Depth / m_support.Depth * (1.0 / Math.Sin(MathEx.DegToRad(angle)) + 1.0 / Math.Tan(MathEx.DegToRad(angle)))));
            double b = 180.0 - xi - angle;
            // xi and b are measured from the member axes, so subtracting each from 90 turns it
            // into an angle to the square section.
            supportCutAngle = MathEx.DegToRad(90.0 - xi);
            beamCutAngle = MathEx.DegToRad(90.0 - b);
        }

        /// <summary>
        /// Runs the full computation on every read, like BeamCutAngle. This costs little and always
        /// reflects the current members.
        /// </summary>
        private double SupportCutAngle
        {
            get
            {
                GetCutAngles(out double supportCutAngle, out _);
                return supportCutAngle;
            }
        }

        private double BeamCutAngle
        {
            get
            {
                GetCutAngles(out _, out double beamCutAngle);
                return beamCutAngle;
            }
        }

        /// <summary>
        /// A round member's cut is elliptical, so its depth is twice the code's Y radius. A
        /// rectangular member uses the projected depth of the slanted cut.
        /// </summary>
        private double GetCutDepth(MemberDesignInfo member, double cutAngle)
        {
            if (IsCircular(member))
                return 2 * m_designCode.WeldEllipticalRadiousYCHS(member.Depth, cutAngle);
            return m_designCode.WeldProjectedDepthRHS(member.Depth, cutAngle);
        }

        /// <summary>
        /// Splits the weld demand into vy, the force along the cut spread over the weld, and vz,
        /// the normal force over the whole weld plus the moment over its second moment. The code
        /// then combines the two into one resultant per unit length. That resultant is the demand
        /// the weld capacity is compared with.
        /// </summary>
        private double GetWeldForcePerUnitLength(MemberDesignInfo member, double cutAngle, double normal, double tangential, double moment)
        {
            double vy, vz;
            if (IsCircular(member))
            {
                // For a round member the weld is an ellipse: the X radius comes from the depth
                // alone and the Y radius grows with the cut angle. The ellipse's length and second
                // moment are built from both radii and their ratio.
                double rmin = m_designCode.WeldEllipticalRadiousXCHS(member.Depth);
                double rmax = m_designCode.WeldEllipticalRadiousYCHS(member.Depth, cutAngle);
                double ratio = m_designCode.WeldMinMaxRatioCHS(rmax, rmin);
                double length = m_designCode.WeldCircunferenceLengthCHS(rmax, rmin, ratio);
                double iwx = m_designCode.WeldSecondMomentInertiaCHS(rmax, rmin, ratio);
                vy = m_designCode.WeldResultantForceYPerUnitLengthCHS(tangential, length);
                vz = m_designCode.WeldResultantForceZPerUnitLengthCHS(normal, moment, length, 2 * rmax, iwx);
            }
            else
            {
                // For a rectangular member the weld is a box of projected depth dw by the member
                // width.
                double dw = m_designCode.WeldProjectedDepthRHS(member.Depth, cutAngle);
                double iwx = m_designCode.WeldSecondMomentInertiaRHS(dw, member.Width);
                vy = m_designCode.WeldResultantForceYPerUnitLengthRHS(tangential, dw);
                vz = m_designCode.WeldResultantForceZPerUnitLengthRHS(normal, moment, dw, member.Width, iwx);
            }
            return m_designCode.WeldResultantDesignForcePerUnitLengthYZ(vy, vz);
        }

        /// <summary>
        /// Depends only on Fexx and PlateWeldD, so both welds share one capacity, and during
        /// optimization it changes only through the weld size.
        /// </summary>
        private double? GetWeldCapacityPerUnitLength()
        {
            return m_designCode.WeldCapacitySimplePerUnitLength(m_weld.Fexx, 1, PlateWeldD);
        }

        #endregion

        #region Capacities

        /// <summary>
        /// The knee's utilization factor: 1.0 with a stiffening plate; without one, from the angle
        /// between the members and the factor at 90 degrees for a rectangular member, from its
        /// slenderness for a round one.
        /// </summary>
        private double GetUtilizationFactor(MemberDesignInfo member)
        {
            if (m_plate.HasStiffenerPlate)
                return m_designCode.StiffCombinedMomentAxialMaxRatio();
            if (IsCircular(member))
                return m_designCode.UnsCombinedMomentAxialMaxRatioCHS(member.Depth, member.Thickness, member.Fy);
            // A rectangular member's factor comes from the angle and the factor at 90 degrees,
            // which is worked out from the section's width, depth, thickness and Fy.
            double alpha90 = m_designCode.Alpha_90(member.Width, member.Depth, member.Thickness, member.Fy);
            return m_designCode.UnsCombinedMomentAxialMaxRatioRHS(m_angleBetweenMembers, alpha90);
        }

        /// <summary>
        /// Shear strength of the member's walls: a round section over its area (G6), a rectangular
        /// one over its two webs h = H - 3t (G4).
        /// </summary>
        private double ShearStrength(MemberDesignInfo member)
        {
            if (IsCircular(member))
                return m_designCode.MemberDesignShearStrengthCHS(member.Area, member.Fy);
            // Example: H = 200 and t = 10 give h = 200 - 30 = 170 for the web height, which feeds
            // both the web shear coefficient and the shear area.
            double h = member.Depth - 3 * member.Thickness;
            double cv = m_designCode.WebShearCoefficient(h, member.Thickness, m_designCode.ShearPlateBucklingCoefficientRHS(), member.E, member.Fy);
            return m_designCode.MemberDesignShearStrengthOfWebs(m_designCode.MemberShearAreaRHS(h, member.Thickness), cv, member.Fy);
        }

        private double ShearMaxUnstiffened(MemberDesignInfo member)
        {
            if (IsCircular(member))
                return m_designCode.MitredKneeShearMaxCHSUns(member.Fy, member.Area);
            return m_designCode.MitredKneeShearMaxRHSUns(member.Depth, member.Thickness, member.Fy);
        }

        /// <summary>
        /// Absolute values make the ratio independent of the sign convention of the loads. The
        /// result is the demand that GetUtilizationFactor is the capacity for.
        /// </summary>
        private double GetCombinedRatio(MemberDesignInfo member, double axial, double moment)
        {
            return m_designCode.MemberCombinedMomentAxialRatio(Math.Abs(axial), Math.Abs(moment), member.Fy, member.Area, member.Zxx);
        }

        /// <summary>
        /// ReportCapacity takes the capacity function first and the demand function second. Loads
        /// with index 1 are the beam's and loads with index 2 the support's.
        /// </summary>
        internal RCapacity ReportBeamCombined()
        {
            return m_designer.ReportCapacity(() => GetUtilizationFactor(m_beam), () => GetCombinedRatio(m_beam, m_loads.P1(), m_loads.M1()),
                (int)HSSMitredKneeCapacity.BeamCombinedMomentAxial, m_location);
        }

        private RCapacity ReportSupportCombined()
        {
            return m_designer.ReportCapacity(() => GetUtilizationFactor(m_support), () => GetCombinedRatio(m_support, m_loads.P2(), m_loads.M2()),
                (int)HSSMitredKneeCapacity.ColumnCombinedMomentAxial, m_location);
        }

        /// <summary>
        /// Shear demand is the magnitude of V1, so a reversed shear is checked the same way.
        /// </summary>
        private RCapacity ReportBeamShear()
        {
            return m_designer.ReportCapacity(() => ShearStrength(m_beam), () => Math.Abs(m_loads.V1()), (int)HSSMitredKneeCapacity.BeamShear, m_location);
        }

        private RCapacity ReportSupportShear()
        {
            return m_designer.ReportCapacity(() => ShearStrength(m_support), () => Math.Abs(m_loads.V2()), (int)HSSMitredKneeCapacity.ColumnShear, m_location);
        }

        /// <summary>
        /// ReportCapacities calls this and the other limit checks only when the knee has no
        /// stiffening plate.
        /// </summary>
        private RCapacity ReportBeamAxialLimit()
        {
            return m_designer.ReportCapacity(() => m_designCode.MitredKneeAxialMaxUns(m_beam.Fy, m_beam.Area), () => Math.Abs(m_loads.P1()),
                (int)HSSMitredKneeCapacity.BeamAxialMaxLimit, m_location);
        }

        private RCapacity ReportSupportAxialLimit()
        {
            return m_designer.ReportCapacity(() => m_designCode.MitredKneeAxialMaxUns(m_support.Fy, m_support.Area), () => Math.Abs(m_loads.P2()),
                (int)HSSMitredKneeCapacity.ColumnAxialMaxLimit, m_location);
        }

        private RCapacity ReportBeamShearLimit()
        {
            return m_designer.ReportCapacity(() => ShearMaxUnstiffened(m_beam), () => Math.Abs(m_loads.V1()), (int)HSSMitredKneeCapacity.BeamShearMaxLimit, m_location);
        }

        private RCapacity ReportSupportShearLimit()
        {
            return m_designer.ReportCapacity(() => ShearMaxUnstiffened(m_support), () => Math.Abs(m_loads.V2()), (int)HSSMitredKneeCapacity.ColumnShearMaxLimit, m_location);
        }

        /// <summary>
        /// The conversor projects each member's forces on the cut: PJ normal to it, VJ along it.
        /// </summary>
        private RCapacity ReportSupportWeld()
        {
            // The capacity is passed as a method group. The demand uses the support's projected
            // forces PJ2 and VJ2 with its moment M2 at the support's cut angle.
            return m_designer.ReportCapacity(GetWeldCapacityPerUnitLength,
                () => GetWeldForcePerUnitLength(m_support, SupportCutAngle, m_loads.PJ2(), m_loads.VJ2(), m_loads.M2()),
                (int)HSSMitredKneeCapacity.ColumnWeld, m_location);
        }

        internal RCapacity ReportBeamWeld()
        {
            return m_designer.ReportCapacity(GetWeldCapacityPerUnitLength,
                () => GetWeldForcePerUnitLength(m_beam, BeamCutAngle, m_loads.PJ1(), m_loads.VJ1(), m_loads.M1()),
                (int)HSSMitredKneeCapacity.BeamWeld, m_location);
        }

        /// <summary>
        /// Both bounds come from the thinner of the two walls, because one weld size serves both
        /// cuts.
        /// </summary>
        private IntegerCheckConstrains CheckWeldSize()
        {
            return new IntegerCheckConstrains(PlateWeldD, m_designCode.MinimumDofFilletWelds(Math.Min(m_beam.Thickness, m_support.Thickness)),
                m_designCode.MaximumDofFilletWelds(Math.Min(m_beam.Thickness, m_support.Thickness)));
        }

        #endregion

        #region IDesignReport

        /// <summary>
        /// Each paragraph's ReportEnd sits in a finally block, so a check that throws still closes
        /// its paragraph before the next ReportBegin.
        /// </summary>
        public void ReportGeometry()
        {
            m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageReport.Beam);
            try
            {
                m_designer.ReportCheck(LanguageReport.HSSMK_BeamWidthToColumn, CheckBeamWidthToSupport, DataType.Length);
                if (!IsCircular(m_beam))
                    m_designer.ReportCheck(LanguageReport.HSSMK_BeamWidthToDepth, () => CheckWidthToDepth(m_beam), DataType.Double);
                m_designer.ReportCheck(LanguageReport.HSSMK_BeamWidthToThickness, () => CheckWidthToThickness(m_beam), DataType.Double);
                // The angle check is reported only once, under the beam paragraph.
                m_designer.ReportCheck(LanguageReport.HSSMK_BeamAngle, CheckAngle, DataType.Angle);
            }
            finally { m_designer.ReportEnd(); }

            m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageReport.Column);
            try
            {
                if (!IsCircular(m_support))
                    m_designer.ReportCheck(LanguageReport.HSSMK_ColumnWidthToDepth, () => CheckWidthToDepth(m_support), DataType.Double);
                m_designer.ReportCheck(LanguageReport.HSSMK_ColumnWidthToThickness, () => CheckWidthToThickness(m_support), DataType.Double);
                // The plate checks are listed under the column paragraph and only when the plate
                // exists.
                if (m_plate.HasStiffenerPlate)
                {
                    m_designer.ReportCheck(LanguageReport.HSSMK_PlateThickness, CheckPlateThickness, DataType.Length);
                    m_designer.ReportCheck(LanguageReport.PlateLength, CheckPlateLength, DataType.Length);
                    m_designer.ReportCheck(LanguageReport.PlateWidth, CheckPlateWidth, DataType.Length);
                }
            }
            finally { m_designer.ReportEnd(); }
        }

        /// <summary>
        /// Writes the column, then the beam, then the weld paragraphs. The combined and shear
        /// checks always appear, while the unstiffened axial and shear limits are written only
        /// without a plate.
        /// </summary>
        public void ReportCapacities()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.Column);
            try
            {
                ReportSupportCombined();
                ReportSupportShear();
                if (!m_plate.HasStiffenerPlate)
                {
                    ReportSupportAxialLimit();
                    ReportSupportShearLimit();
                }
            }
            finally { m_designer.ReportEnd(); }

            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.Beam);
            try
            {
                ReportBeamCombined();
                ReportBeamShear();
                if (!m_plate.HasStiffenerPlate)
                {
                    ReportBeamAxialLimit();
                    ReportBeamShearLimit();
                }
            }
            finally { m_designer.ReportEnd(); }

            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.Welds);
            try
            {
                ReportSupportWeld();
                ReportBeamWeld();
            }
            finally { m_designer.ReportEnd(); }
        }

        /// <summary>
        /// Adds no warnings. CollectNotes likewise adds no notes.
        /// </summary>
        public void CollectWarnings()
        {
        }

        public void CollectNotes()
        {
        }

        #endregion

        /// <summary>
        /// Writes the design code's description and a blank line first, so the header appears even
        /// when there are no loads.
        /// </summary>
        public void Report()
        {
            m_designer.ReportText(string.Format("\t{0}: {1}", LanguageReport.DesignCode, m_designCode.Description));
            m_designer.ReportText(string.Empty);
            if (m_loads == null)
                return;
            new DesignTemplate(m_designer, this, new EquationNomenclature(), m_loads.DataTable).Report();
        }

        /// <summary>
        /// The least weld size that carries both sides of the cut.
        /// </summary>
        public void Optimize()
        {
            // Reset clears the set before the two weld capacities are added. Because both are
            // registered, the size chosen must satisfy the support weld and the beam weld
            // together.
            var capacities = new CapacityInfo();
            capacities.Reset();
            capacities.AddCapacity(ReportSupportWeld);
            capacities.AddCapacity(ReportBeamWeld);
            // The getter and setter lambdas let the optimizer read and write PlateWeldD directly,
            // and CheckWeldSize supplies the allowed range for each trial size.
            m_optimizer.OptimizeWeldedPlate(null, () => PlateWeldD, value => PlateWeldD = value, CheckWeldSize, capacities);
            // Run is called only after the weld problem is configured, because it works on what
            // OptimizeWeldedPlate set up.
            m_optimizer.Run();
        }
    }
}
