/*
 * Checks a mitred knee of two hollow sections and writes the checks to the design report. Geometry
 * checks compare member and plate dimensions with the design code's limits, each returned as a
 * SmallDimensionCheckConstrains. Capacity checks hand the designer's ReportCapacity two delegates,
 * the resistance and the absolute load taken from m_loads, under an HSSMitredKneeCapacity ID and
 * this joint's location. Every report paragraph is opened with ReportBegin and closed with
 * ReportEnd in a finally block. Optimize gives the optimizer a getter and setter for PlateWeldSize
 * and the two weld checks, so the chosen weld size is written back onto this object.
 */
using System;
using Bentley.GeometryNET;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Reports;
using CSAConnectionDesign.Builders;
using CSAConnectionDesign.CSAS16_2014.DesignCode;
using CSAConnectionDesign.Design;
using CSAConnectionDesign.LanguageStrings;
using CSAConnectionDesign.Loads;
using MathExtensions;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Optimization;

namespace CSAConnectionDesign.CSAS16_2014.Design.HSSMitredKnee
{
    /// <summary>
    /// Capacity IDs of the mitred knee design, numbered on from the part's highest capacity number.
    /// </summary>
    internal enum HSSMitredKneeCapacity
    {
        /// <summary>
        /// Values 391 to 396, one per check; each value cast to int is the ID passed to
        /// ReportCapacity.
        /// </summary>
        ColumnAxialUnstiffened = 391,
        ColumnShearUnstiffened = 392,
        BeamAxialUnstiffened = 393,
        BeamShearUnstiffened = 394,
        ColumnWeldStrength = 395,
        BeamWeldStrength = 396
    }

    /// <summary>
    /// A mitred knee of two hollow sections welded all round at the mitre, with or without a
    /// stiffening plate between them, by the code's mitred knee rules: the members' proportions,
    /// the angle between them and the plate's thickness; without a plate, each member's axial force
    /// and shear within the limits of an unstiffened knee; and the weld on each side of the cut,
    /// the force normal to the cut spread over the weld and its moment over the weld's second
    /// moment, the force along the cut over its depth, against the fillet's resistance per unit
    /// length.
    /// </summary>
    internal class HSSMitredKneeDesign : IDesign, IDesignReport, IOptimizationNotification
    {
        /// <summary>
        /// Source of the forces: P1, V1, Normal1, Tangential1 and M1 feed the column-side checks,
        /// and the 2-suffixed ones feed the beam side. Report skips the design template when this
        /// is null.
        /// </summary>
        private readonly MomentConnectionsMitredLoadsCSA m_loads;
        private readonly ConnectionDesigner m_designer;
        private readonly SteelFrameConnectionOptimizer m_optimizer;
        private readonly DesignCodeCSA m_designCode;
        /// <summary>
        /// Only its HasStiffenerPlate flag is read here. It decides whether the plate geometry
        /// checks or the unstiffened axial and shear checks are reported.
        /// </summary>
        private readonly PlateDesignInfo m_plate;
        private readonly MemberDesignInfo m_beam;
        private readonly MemberDesignInfo m_column;
        private readonly WeldDesignInfo m_weld;
        private readonly JointType m_columnPositionType;
        /// <summary>
        /// Its degrees are both checked against the code's maximum and split by GetMitreCutAngles
        /// into the column's and the beam's cut angles.
        /// </summary>
        private readonly Angle m_angleBetweenMembers;
        /// <summary>
        /// Passed to every ReportCapacity call and exposed as IDesignReport.Location, so all checks
        /// of this joint carry the same location.
        /// </summary>
        private readonly int m_location;

        /// <summary>
        /// Stores the collaborators read-only and the weld size and plate dimensions as settable
        /// properties. Nothing is computed here; each check reads its inputs when it runs.
        /// </summary>
        public HSSMitredKneeDesign(MomentConnectionsMitredLoadsCSA loads, ConnectionDesigner designer, SteelFrameConnectionOptimizer optimizer, DesignCodeCSA designCode,
            PlateDesignInfo plate, MemberDesignInfo beam, MemberDesignInfo column, WeldDesignInfo weld, double weldSize,
            double plateLength, double plateWidth, double plateThickness, JointType columnPositionType, Angle angleBetweenMembers, int location)
        {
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
            m_location = location;
        }

        /// <summary>
        /// Read by the shared weld resistance; Optimize writes each trial and the chosen size back
        /// through this setter.
        /// </summary>
        public double PlateWeldSize { get; set; }
        /// <summary>
        /// PlateLength, PlateWidth and PlateThickness are only compared with their minimums in the
        /// plate geometry checks.
        /// </summary>
        public double PlateLength { get; set; }
        public double PlateWidth { get; set; }
        public double PlateThickness { get; set; }

        public AfterOptimizationEvent AfterOptimization { get; set; }

        int IDesignReport.Location { get { return m_location; } }

        #region Geometry

        private SmallDimensionCheckConstrains CheckBeamWidthToColumn()
        {
            // Both limits on the beam width are derived by the code from the column width.
            return new SmallDimensionCheckConstrains(m_beam.Width, m_designCode.HSSMitredKneeBeamMinimumWidth(m_column.Width), m_designCode.HSSMitredKneeBeamMaximumWidth(m_column.Width));
        }

        private SmallDimensionCheckConstrains CheckWidthToDepth(MemberDesignInfo member)
        {
            // The same width-to-depth check runs for beam and column, between a fixed minimum and
            // maximum ratio from the code.
            return new SmallDimensionCheckConstrains(m_designCode.HSSMitredKneeWidthToDepthRatio(member.Width, member.Depth),
                m_designCode.HSSMitredKneeWidthToDepthMinRatio(), m_designCode.HSSMitredKneeWidthToDepthMaxRatio(), MathEx.ZERO);
        }

        private SmallDimensionCheckConstrains CheckWidthToThickness(MemberDesignInfo member)
        {
            // The maximum width-to-thickness ratio depends on the member's shape, modulus and
            // yield strength, so a stronger steel can change the limit for the same section.
            return new SmallDimensionCheckConstrains(m_designCode.HSSMitredKneeWidthToThicknessRatio(member.Shape, member.Width, member.Thickness),
                m_designCode.HSSMitredKneeWidthToThicknessMinRatio(member.Shape), m_designCode.HSSMitredKneeWidthToThicknessMaxRatio(member.Shape, member.E, member.Fy), MathEx.ZERO);
        }

        /// <summary>
        /// The plate is at least as thick as the code asks of the thicker member wall.
        /// </summary>
        private SmallDimensionCheckConstrains CheckPlateThickness()
        {
            // The thicker wall governs, e.g. a beam wall of 8 and a column wall of 10 gives 10.
            // The beam's shape is the one passed for the minimum, and a null maximum leaves only a
            // lower bound.
            double wall = Math.Max(m_beam.Thickness, m_column.Thickness);
            return new SmallDimensionCheckConstrains(PlateThickness, m_designCode.HSSMitredKneePlateThicknessMin(m_beam.Shape, wall), null);
        }

        /// <summary>
        /// The plate covers the mitre cut: as long as the longer cut and as wide as the wider member.
        /// </summary>
        private SmallDimensionCheckConstrains CheckPlateLength()
        {
            // Each member's cut depth is computed at its own cut angle by GetCutDepth, and the
            // larger of the two is the required length.
            return new SmallDimensionCheckConstrains(PlateLength, Math.Max(GetCutDepth(m_column, ColumnCutAngle), GetCutDepth(m_beam, BeamCutAngle)), null);
        }

        private SmallDimensionCheckConstrains CheckPlateWidth()
        {
            // The plate must reach the wider member, e.g. a column of 200 and a beam of 150 need
            // 200. There is no upper limit.
            return new SmallDimensionCheckConstrains(PlateWidth, Math.Max(m_column.Width, m_beam.Width), null);
        }

        private SmallDimensionCheckConstrains CheckAngleBetweenMembers()
        {
            // Only an upper bound applies: the angle in degrees must not exceed the code's
            // maximum.
            return new SmallDimensionCheckConstrains(m_angleBetweenMembers.Degrees, null, m_designCode.HSSMitredKneeAngleMax(), MathEx.ZERO);
        }

        #endregion

        #region Mitre cut and its weld

        private double ColumnCutAngle
        {
            get
            {
                // Both cut-angle properties call GetMitreCutAngles with the same inputs and each
                // keeps one output, the first for the column. The angles are recomputed on every
                // read rather than cached.
                CSALoadConversor.GetMitreCutAngles(m_angleBetweenMembers.Degrees, m_column.Depth, m_beam.Depth, out double cutAngle1, out _);
                return cutAngle1;
            }
        }

        private double BeamCutAngle
        {
            get
            {
                CSALoadConversor.GetMitreCutAngles(m_angleBetweenMembers.Degrees, m_column.Depth, m_beam.Depth, out _, out double cutAngle2);
                return cutAngle2;
            }
        }

        /// <summary>
        /// Depth of a member's mitre cut, leaning by the cut angle (degrees) from its square section.
        /// </summary>
        private double GetCutDepth(MemberDesignInfo member, double cutAngle)
        {
            // Cut angles are held in degrees, while the code's weld geometry functions take
            // radians.
            double alpha = MathEx.DegToRad(cutAngle);
            // A round member's cut is treated as an ellipse whose depth is twice the radius from
            // WeldEllipticalRadiousYCHS. Any other shape uses the projected rectangular depth.
            if (member.Shape == SectionShapes.HSS_CIRC)
                return 2 * m_designCode.WeldEllipticalRadiousYCHS(member.Depth, alpha);
            return m_designCode.WeldProjectedDepthRHS(member.Depth, alpha);
        }

        /// <summary>
        /// Force per unit length of the weld round a member's cut: the force along the cut over its
        /// sides (the ellipse of a round member), the normal force over the whole weld with the
        /// moment over its second moment.
        /// </summary>
        private double GetWeldForcePerUnitLength(MemberDesignInfo member, double cutAngle, double normal, double tangential, double moment)
        {
            double alpha = MathEx.DegToRad(cutAngle);
            // vy is the force per unit length along the cut, from the tangential force. vz is the
            // force normal to the cut, from the normal force plus the moment. The two are combined
            // into one resultant at the end.
            double vy, vz;
            if (member.Shape == SectionShapes.HSS_CIRC)
            {
                // The round weld is an ellipse: rmin comes from the member depth alone, and rmax
                // also depends on the cut angle. Their ratio feeds both the perimeter and the
                // second moment.
                double rmin = m_designCode.WeldEllipticalRadiousXCHS(member.Depth);
                double rmax = m_designCode.WeldEllipticalRadiousYCHS(member.Depth, alpha);
                double ratio = m_designCode.WeldMinMaxRatioCHS(rmax, rmin);
                double length = m_designCode.WeldCircunferenceLengthCHS(rmax, rmin, ratio);
                double iwx = m_designCode.WeldSecondMomentInertiaCHS(rmax, rmin, ratio);
                vy = m_designCode.WeldResultantForceYPerUnitLengthCHS(tangential, length);
                // The ellipse's full depth, 2 * rmax, is the lever depth passed for the moment
                // term.
                vz = m_designCode.WeldResultantForceZPerUnitLengthCHS(normal, moment, length, 2 * rmax, iwx);
            }
            else
            {
                // A rectangular weld uses the projected cut depth and the member width. The
                // tangential force is spread over dw only.
                double dw = m_designCode.WeldProjectedDepthRHS(member.Depth, alpha);
                double iwx = m_designCode.WeldSecondMomentInertiaRHS(dw, member.Width);
                vy = m_designCode.WeldResultantForceYPerUnitLengthRHS(tangential, dw);
                vz = m_designCode.WeldResultantForceZPerUnitLengthRHS(normal, moment, dw, member.Width, iwx);
            }
            return m_designCode.WeldResultantDesignForcePerUnitLengthYZ(vy, vz);
        }

        private double? GetWeldCapacityPerUnitLength()
        {
            // The fillet resistance uses PlateWeldSize and the weld metal's Fexx at a load angle
            // of 0. Both weld checks share it, so only their demands differ.
            return m_designCode.WeldCapacitySimplewithLoadAnglePerUnitLength(PlateWeldSize, m_weld.Fexx, 0);
        }

        #endregion

        #region Capacities

        private double? GetAxialLimit(MemberDesignInfo member)
        {
            // The unstiffened axial limit comes from yield strength and gross area; the same
            // function serves column and beam.
            return m_designCode.MitredKneeAxialMaxUns(member.Fy, member.Area);
        }

        private double? GetShearLimit(MemberDesignInfo member)
        {
            // Round members use yield strength and area. Rectangular ones use depth, wall
            // thickness and yield strength instead.
            if (member.Shape == SectionShapes.HSS_CIRC)
                return m_designCode.MitredKneeShearMaxCHSUns(member.Fy, member.Area);
            return m_designCode.MitredKneeShearMaxRHSUns(member.Depth, member.Thickness, member.Fy);
        }

        private RCapacity ReportColumnAxial()
        {
            // The demand is the absolute value, so a compression of -100 is checked as 100 against
            // the same limit as a tension of 100; the shear and beam checks below do the same.
            return m_designer.ReportCapacity(() => GetAxialLimit(m_column), () => Math.Abs(m_loads.P1()), (int)HSSMitredKneeCapacity.ColumnAxialUnstiffened, m_location);
        }

        private RCapacity ReportColumnShear()
        {
            return m_designer.ReportCapacity(() => GetShearLimit(m_column), () => Math.Abs(m_loads.V1()), (int)HSSMitredKneeCapacity.ColumnShearUnstiffened, m_location);
        }

        private RCapacity ReportBeamAxial()
        {
            return m_designer.ReportCapacity(() => GetAxialLimit(m_beam), () => Math.Abs(m_loads.P2()), (int)HSSMitredKneeCapacity.BeamAxialUnstiffened, m_location);
        }

        private RCapacity ReportBeamShear()
        {
            return m_designer.ReportCapacity(() => GetShearLimit(m_beam), () => Math.Abs(m_loads.V2()), (int)HSSMitredKneeCapacity.BeamShearUnstiffened, m_location);
        }

        /// <summary>
        /// Internal and returning RCapacity so that Optimize can register it as one of the checks
        /// the weld size must satisfy.
        /// </summary>
        internal RCapacity ReportColumnWeld()
        {
            // The resistance delegate is shared; the demand uses the column's cut angle and its
            // normal, tangential and moment loads.
            return m_designer.ReportCapacity(GetWeldCapacityPerUnitLength,
                () => GetWeldForcePerUnitLength(m_column, ColumnCutAngle, m_loads.Normal1(), m_loads.Tangential1(), m_loads.M1()),
                (int)HSSMitredKneeCapacity.ColumnWeldStrength, m_location);
        }

        internal RCapacity ReportBeamWeld()
        {
            // Same weld check for the beam side, with the beam's cut angle and the 2-suffixed
            // loads.
            return m_designer.ReportCapacity(GetWeldCapacityPerUnitLength,
                () => GetWeldForcePerUnitLength(m_beam, BeamCutAngle, m_loads.Normal2(), m_loads.Tangential2(), m_loads.M2()),
                (int)HSSMitredKneeCapacity.BeamWeldStrength, m_location);
        }

        #endregion

        #region IDesignReport

        public void ReportGeometry()
        {
            // Each paragraph ends in a finally block, so a check that throws still closes its
            // paragraph before the exception leaves.
            m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageReport.Beam);
            try
            {
                // Beam width against column width is checked only in the beam paragraph.
                // Width-to-depth and width-to-thickness run for both members.
                m_designer.ReportCheck(LanguageReport.HSSMK_BeamWidthToColumn, CheckBeamWidthToColumn, General.Core.DataType.Length);
                m_designer.ReportCheck(LanguageReport.HSSMK_BeamWidthToDepth, () => CheckWidthToDepth(m_beam), General.Core.DataType.Double);
                m_designer.ReportCheck(LanguageReport.HSSMK_BeamWidthToThickness, () => CheckWidthToThickness(m_beam), General.Core.DataType.Double);
                m_designer.ReportCheck(LanguageReport.HSSMK_BeamAngle, CheckAngleBetweenMembers, General.Core.DataType.Double);
            }
            finally { m_designer.ReportEnd(); }

            m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageReport.Column);
            try
            {
                m_designer.ReportCheck(LanguageReport.HSSMK_ColumnWidthToDepth, () => CheckWidthToDepth(m_column), General.Core.DataType.Double);
                m_designer.ReportCheck(LanguageReport.HSSMK_ColumnWidthToThickness, () => CheckWidthToThickness(m_column), General.Core.DataType.Double);
            }
            finally { m_designer.ReportEnd(); }

            // Without a stiffener plate there is no plate to check, so the report stops after the
            // member paragraphs.
            if (!m_plate.HasStiffenerPlate)
                return;
            m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageReport.Plate);
            try
            {
                m_designer.ReportCheck(LanguageReport.HSSMK_PlateThickness, CheckPlateThickness, General.Core.DataType.Length);
                m_designer.ReportCheck(LanguageReport.PlateLength, CheckPlateLength, General.Core.DataType.Length);
                m_designer.ReportCheck(LanguageReport.PlateWidth, CheckPlateWidth, General.Core.DataType.Length);
            }
            finally { m_designer.ReportEnd(); }
        }

        public void ReportCapacities()
        {
            // The unstiffened axial and shear limits are reported only when there is no stiffener
            // plate. With a plate, only the welds are reported.
            if (!m_plate.HasStiffenerPlate)
            {
                m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.Column);
                try
                {
                    ReportColumnAxial();
                    ReportColumnShear();
                }
                finally { m_designer.ReportEnd(); }

                m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.Beam);
                try
                {
                    ReportBeamAxial();
                    ReportBeamShear();
                }
                finally { m_designer.ReportEnd(); }
            }

            // Both welds are reported whether or not there is a plate.
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.Welds);
            try
            {
                ReportColumnWeld();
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
            // The design code's description always heads the output, even when there are no loads.
            m_designer.ReportText(string.Format("\t{0}: {1}", LanguageReport.DesignCode, m_designCode.Description));
            m_designer.ReportText(string.Empty);
            // With no loads only the code line and a blank line are written, since the template
            // needs m_loads.DataTable.
            if (m_loads == null)
                return;
            new DesignTemplate(m_designer, this, new EquationNomenclature(), m_loads.DataTable).Report();
        }

        /// <summary>
        /// The least weld size of the code's list that carries both sides of the cut.
        /// </summary>
        public void Optimize()
        {
            // Only the two weld checks are registered, so geometry and the member axial and shear
            // checks play no part in the chosen size.
            var capacities = new CapacityInfo();
            capacities.Reset();
            capacities.AddCapacity(ReportColumnWeld);
            capacities.AddCapacity(ReportBeamWeld);
            // The optimizer reads and writes PlateWeldSize through these delegates and is given a
            // condition that is always true. It picks from the code's allowed weld sizes, and Run
            // carries out the search.
            m_optimizer.OptimizeWeldSize(null, () => PlateWeldSize, value => PlateWeldSize = value, () => true, capacities, m_designCode.AllowedWeldSizes());
            m_optimizer.Run();
        }
    }
}
