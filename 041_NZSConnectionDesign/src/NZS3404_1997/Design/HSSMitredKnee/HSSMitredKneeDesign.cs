/*
 * Checks and reports a mitred knee of a hollow-section beam and column, optionally with a
 * stiffening plate, and picks the plate weld size. The geometry checks compare the proportions and
 * yield stresses of the members and the plate with the code's limits. The capacity checks compare
 * each member's shear with its knee shear capacity. They also compare each side's weld force per
 * unit length, built from the cut angles and that side's current-case forces, with the fillet
 * capacity. Optimize reruns the two weld checks while it writes trial sizes into PlateWeldSize.
 */
using System;
using Bentley.GeometryNET;
using NZSConnectionDesign.LanguageStrings;
using NZSConnectionDesign.Loads;
using NZSConnectionDesign.NZS3404_1997.DesignCode;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Reports;
using General.Core;
using MathExtensions;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Optimization;

namespace NZSConnectionDesign.NZS3404_1997.Design.HSSMitredKnee
{
    /// <summary>
    /// A mitred knee of two hollow sections welded all round at the mitre, with or without a
    /// stiffening plate between them, by the code's mitred knee rules: the validity limits of the
    /// members' proportions and the plate's thickness; each member's shear against its design
    /// shear capacity at the knee; and the weld round each member's cut, the force along the cut
    /// over its sides, the force normal to it over the whole weld with the moment over the weld's
    /// second moment, against the fillet's design capacity per unit length.
    /// </summary>
    internal class HSSMitredKneeDesign : IDesign, IDesignReport, IOptimizationNotification
    {
        /// <summary>
        /// Identifiers handed to ReportCapacity, one for each check.
        /// </summary>
        internal const int ColumnShearCapacity = 418;
        internal const int BeamShearCapacity = 419;
        internal const int ColumnWeldCapacity = 420;
        internal const int BeamWeldCapacity = 421;

        private readonly MomentConnectionsMitredLoadsNZS m_loads;
        private readonly ConnectionDesigner m_designer;
        private readonly SteelFrameConnectionOptimizer m_optimizer;
        private readonly DesignCodeNZS m_designCode;
        private readonly PlateDesignInfo m_plate;
        private readonly MemberDesignInfo m_beam;
        private readonly MemberDesignInfo m_column;
        private readonly WeldDesignInfo m_weld;
        private readonly JointType m_columnPositionType;
        private readonly Angle m_angleBetweenMembers;
        private readonly int m_location;

        /// <summary>
        /// The weld size and plate dimensions go into settable properties, since the optimizer
        /// writes trial weld sizes into PlateWeldSize; the other settings stay fixed.
        /// </summary>
        public HSSMitredKneeDesign(MomentConnectionsMitredLoadsNZS loads, ConnectionDesigner designer, SteelFrameConnectionOptimizer optimizer, DesignCodeNZS designCode,
            PlateDesignInfo plate, MemberDesignInfo beam, MemberDesignInfo column, WeldDesignInfo weld, double weldSize,
            double plateLength, double plateWidth, double plateThickness, JointType columnPositionType, Angle angleBetweenMembers, int location)
        {
            m_location = location;
            m_loads = loads;
            m_designer = designer;
            m_optimizer = optimizer;
            m_designCode = designCode;
            m_plate = plate;
            m_beam = beam;
            m_column = column;
            m_weld = weld;
            PlateWeldSize = weldSize;
            PlateLength = plateLength;
            PlateWidth = plateWidth;
            PlateThickness = plateThickness;
            m_columnPositionType = columnPositionType;
            m_angleBetweenMembers = angleBetweenMembers;
        }

        public double PlateWeldSize { get; set; }
        public double PlateLength { get; set; }
        public double PlateWidth { get; set; }
        public double PlateThickness { get; set; }

        public AfterOptimizationEvent AfterOptimization { get; set; }

        int IDesignReport.Location { get { return m_location; } }

        #region Geometry

        /// <summary>
        /// The beam width must lie between a minimum and a maximum that the code derives from the
        /// column width.
        /// </summary>
        private SmallDimensionCheckConstrains CheckBeamWidthToColumn()
        {
            return new SmallDimensionCheckConstrains(m_beam.Width, m_designCode.HSSMitredKneeBeamMinimumWidth(m_column.Width), m_designCode.HSSMitredKneeBeamMaximumWidth(m_column.Width));
        }

        /// <summary>
        /// Checks one member's width-to-depth ratio against both code limits, using the MathEx.ZERO
        /// tolerance.
        /// </summary>
        private SmallDimensionCheckConstrains CheckWidthToDepth(MemberDesignInfo member)
        {
            return new SmallDimensionCheckConstrains(m_designCode.HSSMitredKneeWidthToDepthRatio(member.Width, member.Depth),
                m_designCode.HSSMitredKneeWidthToDepthMinRatio(), m_designCode.HSSMitredKneeWidthToDepthMaxRatio(), MathEx.ZERO);
        }

        /// <summary>
        /// Has only an upper limit, which depends on the member's yield stress; the lower bound is
        /// null.
        /// </summary>
        private SmallDimensionCheckConstrains CheckWidthToThickness(MemberDesignInfo member)
        {
            return new SmallDimensionCheckConstrains(m_designCode.HSSMitredKneeWidthToThicknessRatio(member.Shape, member.Width, member.Thickness),
                null, m_designCode.HSSMitredKneeWidthToThicknessMaxRatio(member.Fy), MathEx.ZERO);
        }

        /// <summary>
        /// Compares a yield stress with the code's upper bound for knees, with no lower bound; it
        /// is used for both members and for the plate.
        /// </summary>
        private SmallDimensionCheckConstrains CheckYieldStress(double fy)
        {
            return new SmallDimensionCheckConstrains(fy, null, m_designCode.HSSKneeYieldStressMax());
        }

        /// <summary>
        /// The plate is at least as thick as the code asks of the thicker member wall.
        /// </summary>
        private SmallDimensionCheckConstrains CheckPlateThickness()
        {
            return new SmallDimensionCheckConstrains(PlateThickness, m_designCode.HSSMitredKneePlateThicknessMin(Math.Max(m_beam.Thickness, m_column.Thickness)), null);
        }

        #endregion

        #region Mitre cut and its weld

        /// <summary>
        /// The tilt of the mitre cut from each member's square section, as the load conversion
        /// takes it: side 1 the column, side 2 the beam.
        /// </summary>
        private void GetCutAngles(out Angle column, out Angle beam)
        {
            // With the members at angle a, the column side's tilt is atan(beam depth / column
            // depth × (1/sin a + 1/tan a)), and the beam side's tilt is 180 − a minus that.
            // Example: a = 90° with equal depths gives atan(1 × (1 + 0)) = 45° for the column and
            // 180 − 45 − 90 = 45° for the beam.
            double angle = m_angleBetweenMembers.Degrees;
            double angle1 = MathEx.RadToDeg(Math.Atan(m_beam.Depth / m_column.Depth * ((1 / Math.Sin(MathEx.DegToRad(angle))) + (1 / Math.Tan(MathEx.DegToRad(angle))))));
            column = Angle.FromDegrees(angle1);
            beam = Angle.FromDegrees(180 - angle1 - angle);
        }

        /// <summary>
        /// Resultant force per unit length of the weld round a member's cut.
        /// </summary>
        internal double GetWeldForcePerUnitLength(MemberDesignInfo member, Angle cutAngle, double normal, double tangential, double moment)
        {
            double vy, vz;
            // A round member cut at a tilt gives an elliptical weld. rmin comes from the depth,
            // rmax from the depth and the cut angle, and the weld length and second moment from
            // both radii. The normal force and moment are then spread using 2 × rmax as the weld
            // depth.
            if (member.Shape == SectionShapes.HSS_CIRC)
            {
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
                // A rectangular member's weld uses the depth projected along the cut. The
                // tangential force is shared over that depth, and the normal force and moment act
                // on a weld of projected depth by width.
                double dw = m_designCode.WeldProjectedDepthRHS(member.Depth, cutAngle);
                double iwx = m_designCode.WeldSecondMomentInertiaRHS(dw, member.Width);
                vy = m_designCode.WeldResultantForceYPerUnitLengthRHS(tangential, dw);
                vz = m_designCode.WeldResultantForceZPerUnitLengthRHS(normal, moment, dw, member.Width, iwx);
            }
            // The first component passed is zero, so only the along-cut force and the normal force
            // are combined.
            return m_designCode.WeldResultantDesignForcePerUnitLength(0, vy, vz);
        }

        /// <summary>
        /// Reads PlateWeldSize on every call, so the optimizer's current trial size is the one
        /// checked.
        /// </summary>
        private double? GetWeldCapacityPerUnitLength()
        {
            return m_designCode.FilletWeldCapacityPerUnitLength(m_weld.Fexx, PlateWeldSize);
        }

        private double ColumnWeldForce()
        {
            // Side 1 is the column: it takes the first cut angle, with PJ1, VJ1 and M1 as the
            // normal force, the tangential force and the moment.
            GetCutAngles(out Angle column, out _);
            return GetWeldForcePerUnitLength(m_column, column, m_loads.PJ1(), m_loads.VJ1(), m_loads.M1());
        }

        private double BeamWeldForce()
        {
            // Side 2 is the beam, with the second cut angle and PJ2, VJ2 and M2.
            GetCutAngles(out _, out Angle beam);
            return GetWeldForcePerUnitLength(m_beam, beam, m_loads.PJ2(), m_loads.VJ2(), m_loads.M2());
        }

        #endregion

        #region Capacities

        /// <summary>
        /// phiVv of the member at the knee: a rectangular section's web capacity with the shear
        /// stress distribution, a round section's over its area; then the knee's share of it,
        /// stiffened or not.
        /// </summary>
        internal double GetShearCapacity(MemberDesignInfo member)
        {
            double phiVv;
            // The split looks only at the section shape; any shape other than HSS_CIRC is treated
            // as rectangular.
            if (member.Shape == SectionShapes.HSS_CIRC)
                phiVv = m_designCode.MemberShearCapacityCHS(member.Fy, member.Area);
            else
                phiVv = m_designCode.MemberShearCapacityRHS(m_designCode.ShearWebCapacity(member.Depth, member.Thickness, member.Fy),
                    m_designCode.ShearStressRatio(member.Width, member.Depth));
            return m_designCode.MemberDesignShearCapacity(m_plate.HasStiffenerPlate, phiVv);
        }

        private RCapacity ReportColumnShear()
        {
            // Capacity and load go in as delegates, so the designer evaluates them itself. The
            // shear is taken as its magnitude, so a negative V1 is checked like a positive one.
            return m_designer.ReportCapacity(() => GetShearCapacity(m_column), () => Math.Abs(m_loads.V1()), ColumnShearCapacity, m_location);
        }

        private RCapacity ReportBeamShear()
        {
            return m_designer.ReportCapacity(() => GetShearCapacity(m_beam), () => Math.Abs(m_loads.V2()), BeamShearCapacity, m_location);
        }

        internal RCapacity ReportColumnWeld()
        {
            // Both weld checks share one capacity, the fillet at PlateWeldSize, and differ only in
            // the side's force; Optimize registers these same methods.
            return m_designer.ReportCapacity(GetWeldCapacityPerUnitLength, ColumnWeldForce, ColumnWeldCapacity, m_location);
        }

        internal RCapacity ReportBeamWeld()
        {
            return m_designer.ReportCapacity(GetWeldCapacityPerUnitLength, BeamWeldForce, BeamWeldCapacity, m_location);
        }

        #endregion

        #region IDesignReport

        public void ReportGeometry()
        {
            m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageReport.HSSMK_DC2_ValidityLimits);
            // The finally block closes the paragraph opened just above even if a check throws.
            try
            {
                m_designer.ReportCheck(LanguageReport.HSSMK_BeamWidthToColumn, CheckBeamWidthToColumn, DataType.GeomLength);
                m_designer.ReportCheck(LanguageReport.HSSMK_BeamWidthToDepth, () => CheckWidthToDepth(m_beam), DataType.Double);
                m_designer.ReportCheck(LanguageReport.HSSMK_BeamWidthToThickness, () => CheckWidthToThickness(m_beam), DataType.Double);
                m_designer.ReportCheck(LanguageReport.HSSMK_BeamYieldStress, () => CheckYieldStress(m_beam.Fy), DataType.Stress);
                m_designer.ReportCheck(LanguageReport.HSSMK_ColumnWidthToDepth, () => CheckWidthToDepth(m_column), DataType.Double);
                m_designer.ReportCheck(LanguageReport.HSSMK_ColumnWidthToThickness, () => CheckWidthToThickness(m_column), DataType.Double);
                m_designer.ReportCheck(LanguageReport.HSSMK_ColumnYieldStress, () => CheckYieldStress(m_column.Fy), DataType.Stress);
                // Without a stiffening plate, its yield stress and thickness limits do not apply
                // and are left out of the report.
                if (m_plate.HasStiffenerPlate)
                {
                    m_designer.ReportCheck(LanguageReport.HSSMK_PlateYieldStress, () => CheckYieldStress(m_plate.Fyn), DataType.Stress);
                    m_designer.ReportCheck(LanguageReport.HSSMK_PlateThickness, CheckPlateThickness, DataType.GeomLength);
                }
            }
            finally { m_designer.ReportEnd(); }
        }

        public void ReportCapacities()
        {
            // The shear checks and the weld checks go into two separate paragraphs, each closed in
            // its own finally block.
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.HSSMK_DC4_Shear);
            try
            {
                ReportColumnShear();
                ReportBeamShear();
            }
            finally { m_designer.ReportEnd(); }

            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.HSSMK_DC5_weld);
            try
            {
                ReportColumnWeld();
                ReportBeamWeld();
            }
            finally { m_designer.ReportEnd(); }
        }

        /// <summary>
        /// Empty: this design adds no warnings or notes of its own.
        /// </summary>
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
            // With no loads, only the design code line and a blank line are written.
            if (m_loads == null)
                return;
            // This object is handed to the template as its design report, together with the
            // nomenclature and the table of the mitred loads.
            new DesignTemplate(m_designer, this, new global::NZSConnectionDesign.Design.EquationNomenclature(), m_loads.DataTable).Report();
        }

        /// <summary>
        /// The least weld size of the code's list that carries both sides of the cut.
        /// </summary>
        public void Optimize()
        {
            // The capacity list is cleared before the two weld checks are registered, so only
            // those two govern the weld size.
            var capacities = new CapacityInfo();
            capacities.Reset();
            capacities.AddCapacity(ReportColumnWeld);
            capacities.AddCapacity(ReportBeamWeld);
            // The optimizer reads and writes PlateWeldSize through the two delegates and picks
            // from the code's allowed sizes. It places no extra condition on a size, because the
            // predicate always returns true. Run follows this setup call.
            m_optimizer.OptimizeWeldSize(null, () => PlateWeldSize, value => PlateWeldSize = value, () => true, capacities, m_designCode.AllowedWeldSizes());
            m_optimizer.Run();
        }
    }
}
