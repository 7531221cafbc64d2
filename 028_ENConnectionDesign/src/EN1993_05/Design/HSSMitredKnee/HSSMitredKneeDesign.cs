/*
 * Checks a mitred knee of two hollow sections under one load case and writes the results into the
 * designer's report. The constructor fixes the members, the plate data, the loads and the angle
 * between the members. Only the plate properties stay settable, and Optimize changes
 * PlateWeldSize. The cut angles and cut depths are recomputed from the member depths and the angle
 * on every read. Each check is passed to ConnectionDesigner.ReportCapacity as a pair of lambdas, a
 * capacity and a demand, so every value is worked out at the time it is reported. Report hands
 * this object to a DesignTemplate. Optimize registers only the two weld checks and lets the
 * optimizer search the code's weld sizes.
 */
using System;
using Bentley.GeometryNET;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Reports;
using ENConnectionDesign.EN1993_05.DesignCode;
using ENConnectionDesign.LanguageStrings;
using ENConnectionDesign.Loads;
using General.Core;
using MathExtensions;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Optimization;

namespace ENConnectionDesign.EN1993_05.Design.HSSMitredKnee
{
    /// <summary>
    /// A welded knee of two hollow sections cut to a mitre, with or without a stiffening plate
    /// between them (EN 1993-1-8 7.4 hollow section knees): the members' widths and proportions
    /// and the plate's thickness; each member's axial force and moment against the reduction
    /// factor kappa (1.0 with a plate), and, without a plate, its axial force and shear within
    /// the limits of an unstiffened knee; the weld round each member's cut, the force normal to
    /// the cut over the whole weld with the moment over its second moment, the force along the cut
    /// over its sides, against the simplified fillet resistance per unit length (4.5.3.3).
    /// </summary>
    internal class HSSMitredKneeDesign : IDesign, IDesignReport, IOptimizationNotification
    {
        /// <summary>
        /// Set once by the constructor. The changeable inputs are the four plate properties below.
        /// </summary>
        private readonly MomentConnectionsMitredLoadsEN m_loads;
        private readonly ConnectionDesigner m_designer;
        private readonly SteelFrameConnectionOptimizer m_optimizer;
        private readonly DesignCodeEN m_designCode;
        private readonly PlateDesignInfo m_plate;
        private readonly MemberDesignInfo m_beam;
        private readonly MemberDesignInfo m_support;
        private readonly WeldDesignInfo m_weld;
        private readonly JointType m_columnPositionType;
        private readonly Angle m_angleBetweenMembers;
        /// <summary>
        /// Passed with every capacity and returned as IDesignReport.Location, so all results of
        /// this knee carry the same location.
        /// </summary>
        private readonly int m_location;

        public HSSMitredKneeDesign(MomentConnectionsMitredLoadsEN loads, ConnectionDesigner designer, SteelFrameConnectionOptimizer optimizer, DesignCodeEN designCode,
            PlateDesignInfo plate, MemberDesignInfo beam, MemberDesignInfo support, WeldDesignInfo weld, double weldSize,
            double plateLength, double plateWidth, double plateThickness, JointType columnPositionType, Angle angleBetweenMembers, int location)
        {
            m_loads = loads;
            m_designer = designer;
            m_optimizer = optimizer;
            m_designCode = designCode;
            m_plate = plate;
            m_beam = beam;
            m_support = support;
            m_weld = weld;
            // These four go to settable properties rather than readonly fields. Optimize
            // overwrites PlateWeldSize while it searches for a size.
            PlateWeldSize = weldSize;
            PlateLength = plateLength;
            PlateWidth = plateWidth;
            PlateThickness = plateThickness;
            m_columnPositionType = columnPositionType;
            m_angleBetweenMembers = angleBetweenMembers;
            m_location = location;
        }

        public double PlateWeldSize { get; set; }
        public double PlateLength { get; set; }
        public double PlateWidth { get; set; }
        public double PlateThickness { get; set; }

        public AfterOptimizationEvent AfterOptimization { get; set; }

        int IDesignReport.Location { get { return m_location; } }

        private static bool IsCircular(MemberDesignInfo member)
        {
            // Only HSS_CIRC counts as round. Every other shape takes the rectangular formulas
            // throughout this class.
            return member.Shape == SectionShapes.HSS_CIRC;
        }

        #region Geometry

        private SmallDimensionCheckConstrains CheckBeamWidthToSupport()
        {
            // Bounds the beam's width from both sides, and both limits come from the support's
            // width.
            return new SmallDimensionCheckConstrains(m_beam.Width, m_designCode.HSSMitredKneeBeamMinimumWidth(m_support.Width), m_designCode.HSSMitredKneeBeamMaximumWidth(m_support.Width));
        }

        private SmallDimensionCheckConstrains CheckWidthToThickness(MemberDesignInfo member)
        {
            // Only a minimum ratio is set, and the upper bound is null. ReportGeometry asks for
            // this check only on round members.
            return new SmallDimensionCheckConstrains(m_designCode.HSSMitredKneeWidthToThicknessRatioCHS(member.Depth, member.Thickness),
                m_designCode.HSSMitredKneeWidthToThicknessMinRatioCHS(), null, MathEx.ZERO);
        }

        /// <summary>
        /// The plate is at least as thick as the code asks of the thicker member wall.
        /// </summary>
        private SmallDimensionCheckConstrains CheckPlateThickness()
        {
            // The thicker wall governs. For example, a beam wall of 8 and a support wall of 10
            // take the code minimum for 10.
            return new SmallDimensionCheckConstrains(PlateThickness, m_designCode.HSSMitredKneePlateThicknessMin(Math.Max(m_beam.Thickness, m_support.Thickness)), null);
        }

        /// <summary>
        /// The plate covers the mitre cut: as long as the longer cut and as wide as the wider member.
        /// </summary>
        private SmallDimensionCheckConstrains CheckPlateLength()
        {
            // The plate must reach across the deeper of the two cuts, each found by GetCutDepth at
            // its own cut angle.
            return new SmallDimensionCheckConstrains(PlateLength, Math.Max(GetCutDepth(m_support, SupportCutAngle), GetCutDepth(m_beam, BeamCutAngle)), null);
        }

        private SmallDimensionCheckConstrains CheckPlateWidth()
        {
            return new SmallDimensionCheckConstrains(PlateWidth, Math.Max(m_support.Width, m_beam.Width), null);
        }

        #endregion

        #region Mitre cut and its weld

        /// <summary>
        /// Angles (radians) of the mitre cut to the square section of the support and of the beam:
        /// the cut meets the support's axis at theta and the beam's at 180 - theta - the angle
        /// between the members (degrees), as the load conversor splits the forces.
        /// </summary>
        private void GetCutAngles(out double supportCutAngle, out double beamCutAngle)
        {
            double angle = m_angleBetweenMembers.Degrees;
            // Worked example with equal depths at 90 degrees: 1/sin is 1 and 1/tan is about 0, so
            // theta is atan(1) = 45 and alpha = 180 - 45 - 90 = 45. At 120 degrees with equal
            // depths, 1.155 - 0.577 = 0.577, so theta = 30 and alpha = 30.
            double theta = MathEx.RadToDeg(Math.Atan(m_beam.Depth / m_support.Depth * (1.0 / Math.Sin(MathEx.DegToRad(angle)) + 1.0 / Math.Tan(MathEx.DegToRad(angle)))));
            double alpha = 180.0 - theta - angle;
            // Both angles are measured from a square cut, so theta 45 gives 45 degrees and theta
            // 30 gives 60 degrees. The results are returned in radians, as GetCutDepth and the
            // weld formulas receive them.
            supportCutAngle = MathEx.DegToRad(90.0 - theta);
            beamCutAngle = MathEx.DegToRad(90.0 - alpha);
        }

        /// <summary>
        /// Not cached: every read recomputes both angles and keeps one, so the angles always follow
        /// the current members and angle.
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

        private double GetCutDepth(MemberDesignInfo member, double cutAngle)
        {
            // An oblique cut through a round tube is an ellipse, and its depth is twice the
            // semi-axis that the cut angle stretches. Rectangular members use the projected depth
            // of the cut face instead.
            if (IsCircular(member))
                return 2 * m_designCode.WeldEllipticalRadiousYCHS(member.Depth, cutAngle);
            return m_designCode.WeldProjectedDepthRHS(member.Depth, cutAngle);
        }

        private double GetWeldForcePerUnitLength(MemberDesignInfo member, double cutAngle, double normal, double tangential, double moment)
        {
            double vy, vz;
            if (IsCircular(member))
            {
                // rmin depends only on the depth, while rmax grows with the cut angle. Their ratio
                // feeds both the weld perimeter and its second moment.
                double rmin = m_designCode.WeldEllipticalRadiousXCHS(member.Depth);
                double rmax = m_designCode.WeldEllipticalRadiousYCHS(member.Depth, cutAngle);
                double ratio = m_designCode.WeldMinMaxRatioCHS(rmax, rmin);
                double length = m_designCode.WeldCircunferenceLengthCHS(rmax, rmin, ratio);
                double iwx = m_designCode.WeldSecondMomentInertiaCHS(rmax, rmin, ratio);
                vy = m_designCode.WeldResultantForceYPerUnitLengthCHS(tangential, length);
                // The weld's full depth, 2 * rmax, goes with iwx to turn the moment into a force
                // per unit length, which is added to the normal force spread over the perimeter.
                vz = m_designCode.WeldResultantForceZPerUnitLengthCHS(normal, moment, length, 2 * rmax, iwx);
            }
            else
            {
                double dw = m_designCode.WeldProjectedDepthRHS(member.Depth, cutAngle);
                double iwx = m_designCode.WeldSecondMomentInertiaRHS(dw, member.Width);
                vy = m_designCode.WeldResultantForceYPerUnitLengthRHS(tangential, dw);
                // For a box, the shear is taken by the cut's sides of depth dw, and the normal
                // force and moment act on the weld outline of dw by the member width.
                vz = m_designCode.WeldResultantForceZPerUnitLengthRHS(normal, moment, dw, member.Width, iwx);
            }
            // The two per-unit-length components vy and vz are combined into the single resultant
            // that is compared with the weld resistance.
            return m_designCode.WeldResultantDesignForcePerUnitLengthYZ(vy, vz);
        }

        /// <summary>
        /// The weld joins the two members: its design shear strength takes the weaker one's
        /// ultimate strength and correlation factor.
        /// </summary>
        private double? GetWeldResistancePerUnitLength()
        {
            // On equal Fu the beam is chosen, and that same member's Fy sets the correlation
            // factor betaW.
            MemberDesignInfo weaker = m_beam.Fu <= m_support.Fu ? m_beam : m_support;
            double fvwd = m_designCode.FilletWeldSimplifiesShearStrength(weaker.Fu, m_designCode.WeldFactorBetaW(weaker.Fy));
            // The throat comes from PlateWeldSize, so this resistance changes with every size the
            // optimizer tries. Both weld checks share it.
            return m_designCode.FilletWeldResistancePerUnitLength(fvwd, m_designCode.FilletWeldEffectiveThroatThickness(PlateWeldSize), 1.0);
        }

        #endregion

        #region Capacities

        private double AxialResistance(MemberDesignInfo member)
        {
            // This plastic gross-section resistance serves as the axial resistance in the combined
            // ratio and as the base of the unstiffened axial limit.
            return m_designCode.DesignPlasticGrossSectionTensionResistance(member.Area, member.Fy);
        }

        private double ShearResistance(MemberDesignInfo member)
        {
            // Round and rectangular members take different shear-area formulas. Only the
            // rectangular one uses depth and width.
            double shearArea = IsCircular(member) ? m_designCode.MemberShearAreaCHS(member.Area) : m_designCode.MemberShearAreaRHS(member.Depth, member.Width, member.Area);
            return m_designCode.DesignSectionShearResistance(shearArea, member.Fy);
        }

        /// <summary>
        /// The reduction factor kappa of the knee: 1.0 with a stiffening plate; without one, from
        /// the angle between the members and kappa at 90 degrees for a rectangular member, from its
        /// slenderness for a round one.
        /// </summary>
        private double GetKappa(MemberDesignInfo member)
        {
            // With a plate, every member gets the stiffened factor whatever its shape. Without a
            // plate, round members use slenderness and rectangular members scale kappa at 90
            // degrees by the actual angle.
            if (m_plate.HasStiffenerPlate)
                return m_designCode.StressReductionFactorStiffened();
            if (IsCircular(member))
                return m_designCode.StressReductionFactorCHSUnstiffened(member.Depth, member.Thickness, member.Fy);
            double kappa90 = m_designCode.Kappa_90(member.Depth, member.Width, member.Thickness);
            return m_designCode.StressReductionFactorRHSUnstiffened(m_angleBetweenMembers.Radians, kappa90);
        }

        private double GetCombinedRatio(MemberDesignInfo member, double axial, double moment)
        {
            // The moment resistance assumes a Class 1 or 2 section, computed from Zxx and Fy.
            return m_designCode.MemberCombinedMomentAxialRatio(axial, AxialResistance(member),
                moment, m_designCode.DesignSectionMomentResistanceClass1_2(member.Zxx, member.Fy));
        }

        internal RCapacity ReportBeamCombined()
        {
            // Kappa is the capacity and the combined ratio is the demand, so the check passes
            // while the ratio stays at or below kappa. With a plate that limit is 1.0.
            return m_designer.ReportCapacity(() => GetKappa(m_beam), () => GetCombinedRatio(m_beam, m_loads.BeamAxial, m_loads.BeamM33), CapacityDescriptors.BeamCombinedMomentAxial, m_location);
        }

        private RCapacity ReportSupportCombined()
        {
            return m_designer.ReportCapacity(() => GetKappa(m_support), () => GetCombinedRatio(m_support, m_loads.ColumnAxial, m_loads.ColumnM33), CapacityDescriptors.ColumnCombinedMomentAxial, m_location);
        }

        private RCapacity ReportBeamShear()
        {
            // Demands are absolute values, so the sign of the shear does not matter. The axial and
            // shear limits below do the same.
            return m_designer.ReportCapacity(() => ShearResistance(m_beam), () => Math.Abs(m_loads.BeamV2), CapacityDescriptors.BeamShearCapacity, m_location);
        }

        private RCapacity ReportSupportShear()
        {
            return m_designer.ReportCapacity(() => ShearResistance(m_support), () => Math.Abs(m_loads.ColumnV2), CapacityDescriptors.ColumnShearCapacity, m_location);
        }

        private RCapacity ReportBeamAxialLimit()
        {
            // An unstiffened knee limits axial force to a share, set by the code, of the plastic
            // axial resistance. ReportCapacities runs this only without a plate.
            return m_designer.ReportCapacity(() => m_designCode.MitredKneeAxialMaxUns(AxialResistance(m_beam)), () => Math.Abs(m_loads.BeamAxial), CapacityDescriptors.BeamAxialMaxLimit, m_location);
        }

        private RCapacity ReportSupportAxialLimit()
        {
            return m_designer.ReportCapacity(() => m_designCode.MitredKneeAxialMaxUns(AxialResistance(m_support)), () => Math.Abs(m_loads.ColumnAxial), CapacityDescriptors.ColumnAxialMaxLimit, m_location);
        }

        private RCapacity ReportBeamShearLimit()
        {
            return m_designer.ReportCapacity(() => m_designCode.MitredKneeShearMaxUns(ShearResistance(m_beam)), () => Math.Abs(m_loads.BeamV2), CapacityDescriptors.BeamShearMaxLimit, m_location);
        }

        private RCapacity ReportSupportShearLimit()
        {
            return m_designer.ReportCapacity(() => m_designCode.MitredKneeShearMaxUns(ShearResistance(m_support)), () => Math.Abs(m_loads.ColumnV2), CapacityDescriptors.ColumnShearMaxLimit, m_location);
        }

        /// <summary>
        /// The conversor projects each member's forces on the cut: the support's right and the
        /// beam's compressive weld force are normal to it, the others along it.
        /// </summary>
        internal RCapacity ReportSupportWeld()
        {
            return m_designer.ReportCapacity(GetWeldResistancePerUnitLength,
                () => GetWeldForcePerUnitLength(m_support, SupportCutAngle, m_loads.ColumnRightWeldForce, m_loads.ColumnLeftWeldForce, m_loads.ColumnM33),
                CapacityDescriptors.SupportWeldCapacityUnitaryLength, m_location);
        }

        /// <summary>
        /// Shares its resistance with the support weld, since both cuts take one weld size and the
        /// weaker member's strength. Only the cut angle and the forces differ.
        /// </summary>
        internal RCapacity ReportBeamWeld()
        {
            return m_designer.ReportCapacity(GetWeldResistancePerUnitLength,
                () => GetWeldForcePerUnitLength(m_beam, BeamCutAngle, m_loads.BeamCompressiveWeldForce, m_loads.BeamTensileWeldForce, m_loads.BeamM33),
                CapacityDescriptors.BeamWeldCapacityUnitaryLength, m_location);
        }

        #endregion

        #region IDesignReport

        public void ReportGeometry()
        {
            // ReportEnd sits in finally so each paragraph is closed even if a check throws,
            // keeping each Begin paired with its End.
            m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageReport.Beam);
            try
            {
                m_designer.ReportCheck(LanguageReport.HSSMK_BeamWidthToColumn, CheckBeamWidthToSupport, DataType.Length);
                if (IsCircular(m_beam))
                    m_designer.ReportCheck(LanguageReport.HSSMK_BeamWidthToThickness, () => CheckWidthToThickness(m_beam), DataType.Double);
            }
            finally { m_designer.ReportEnd(); }

            m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageReport.Column);
            try
            {
                if (IsCircular(m_support))
                    m_designer.ReportCheck(LanguageReport.HSSMK_ColumnWidthToThickness, () => CheckWidthToThickness(m_support), DataType.Double);
                // Plate checks are reported under the column paragraph, and only when a stiffener
                // plate exists.
                if (m_plate.HasStiffenerPlate)
                {
                    m_designer.ReportCheck(LanguageReport.HSSMK_PlateThickness, CheckPlateThickness, DataType.Length);
                    m_designer.ReportCheck(LanguageReport.PlateLength, CheckPlateLength, DataType.Length);
                    m_designer.ReportCheck(LanguageReport.PlateWidth, CheckPlateWidth, DataType.Length);
                }
            }
            finally { m_designer.ReportEnd(); }
        }

        public void ReportCapacities()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.Column);
            try
            {
                ReportSupportCombined();
                ReportSupportShear();
                // The unstiffened limits apply only when there is no plate, matching the branch
                // GetKappa takes.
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

        public void CollectWarnings()
        {
        }

        public void CollectNotes()
        {
        }

        #endregion

        public void Report()
        {
            m_designer.ReportText($"\t{LanguageReport.DesignCode}: {m_designCode.Description}");
            m_designer.ReportText(string.Empty);
            // With no loads, only the design code line is written and no check runs.
            if (m_loads == null)
                return;
            new DesignTemplate(m_designer, this, new EquationNomenclature(), m_loads.DataTable).Report();
        }

        /// <summary>
        /// The least weld size of the code's list that carries both sides of the cut.
        /// </summary>
        public void Optimize()
        {
            var capacities = new CapacityInfo();
            capacities.Reset();
            // Only the two weld checks are registered, so member and plate results never limit the
            // chosen size.
            capacities.AddCapacity(ReportSupportWeld);
            capacities.AddCapacity(ReportBeamWeld);
            // The optimizer writes each candidate from AllowedWeldSizes through the setter. The
            // weld capacities then read PlateWeldSize again when evaluated, so every size is
            // checked afresh. The condition lambda always returns true.
            m_optimizer.OptimizeWeldSize(null, () => PlateWeldSize, value => PlateWeldSize = value, () => true, capacities, m_designCode.AllowedWeldSizes());
            m_optimizer.Run();
        }
    }
}
