/*
 * Checks, sizes and reports the bolted cover plates that splice the flanges of a beam or column
 * across a joint. Flange forces come from the member loads through the design code object, split
 * per flange. Capacity methods pair with those forces in report methods, which the designer turns
 * into report lines and the optimizer uses as constraints. Every check reads the shared connector
 * live, so when the optimizer writes a trial plate thickness or row count back into it, the next
 * evaluation uses that value. Optimize needs its steps in a fixed order: register the three
 * optimizations, run the optimizer, then set the bolt spacing.
 */
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using General.Core;
using SteelConnectionElements.Optimization;
using SteelFrameConnectionElements;
using System;
using Bentley.Structural.Units;

using JalsaLia.BS5950_00.DesignCode;
using SteelFrameConnectionElements.Optimization;
using SteelFrameConnectionElements.Design;
using MathEx = MathExtensions.MathEx;

namespace JalsaLia.BS5950_00.Design.FlangeCoverPlate
{
    /// <summary>
    /// Each guarded report method returns null when the connector's orientation does not match it.
    /// Callers can therefore invoke both members of a beam-splice/column-splice pair, and only one
    /// of them produces a result.
    /// </summary>
    public class FlangeCoverPlateBaseDesignBS : IDesignReport, IOptimizationNotification
    {
        /// <summary>
        /// Connector geometry, materials and bolts. The optimizer setters write plate thicknesses
        /// and row counts into this object, and every check and capacity reads it again on each
        /// call, so nothing here is cached between trials.
        /// </summary>
        private FlangeCoverPlateInfo m_connector;
        /// <summary>
        /// All code formulas come from this object: force split, minimum and maximum dimensions,
        /// and capacities. This class only chooses which connector values to pass in.
        /// </summary>
        private readonly TDesignCodeBS m_designCode;
        /// <summary>
        /// Member loads. Axial, InPlaneMoment and OutOfPlaneMoment are read again on every force or
        /// strut action evaluation.
        /// </summary>
        private readonly global::JalsaLia.BS5950_00.Loads.MemberDesignLoadsMomentConnectionsBS m_loads;
        /// <summary>
        /// Opens and closes report paragraphs and turns each capacity/demand delegate pair into a
        /// report line.
        /// </summary>
        private readonly ConnectionDesigner m_designer;
        /// <summary>
        /// Receives the dimension and bolt-row optimizations and runs them all together in
        /// Optimize.
        /// </summary>
        private readonly SteelFrameConnectionOptimizer m_optimizer;
        /// <summary>
        /// Design switches and values read by the checks: sheared edges, corrosion exposure, strut
        /// action, structural integrity, tie force, member lengths and effective length factor.
        /// </summary>
        private readonly DesignParametersBS m_designParameters;

        #region Reports

        /// <summary>
        /// Checks the beam flange itself, not a plate. The demand is the larger tension of the two
        /// flanges, so one line covers both. There is no orientation guard, so this line is
        /// reported for every splice type.
        /// </summary>
        protected RCapacity ReportBeamSpliceFlangeTension()
        {
            return m_designer.ReportCapacity(GetBeamFlangeCapacityTension, GetMaxTensionOnFlanges, 131, m_connector.Location);
        }

        /// <summary>
        /// The compression counterpart of the beam flange check. It uses the larger compression of
        /// the two flanges against the flange's compression capacity, with one plate.
        /// </summary>
        protected RCapacity ReportBeamSpliceFlangeCompression()
        {
            return m_designer.ReportCapacity(GetBeamFlangeCapacityCompression, GetMaxCompressionOnFlanges, 44, m_connector.Location);
        }

        /// <summary>
        /// Beam-splice form of the top plate tension check. For a column splice it returns null,
        /// and ReportColumnSpliceAnteriorConnectorTension runs the same capacity and force
        /// delegates instead.
        /// </summary>
        protected RCapacity ReportBeamSpliceTopConnectorTension()
        {
            if (!GetIsConnectorHorizontallyLocated())
                return null;

            return m_designer.ReportCapacity(GetTopFlangePlateCapacityTension, GetTensionForceOnTopFlange, 130, m_connector.Location);
        }

        protected RCapacity ReportBeamSpliceTopConnectorCompression()
        {
            if (!GetIsConnectorHorizontallyLocated())
                return null;

            return m_designer.ReportCapacity(GetTopFlangePlateCapacityCompression, GetCompressionForceOnTopFlange, 40, m_connector.Location);
        }

        /// <summary>
        /// Bottom plate checks mirror the top ones. They use the bottom plate's thickness, width
        /// and bolt columns, and the bottom flange force.
        /// </summary>
        protected RCapacity ReportBeamSpliceBottomConnectorTension()
        {
            if (!GetIsConnectorHorizontallyLocated())
                return null;

            return m_designer.ReportCapacity(GetBottomFlangePlateCapacityTension, GetTensionForceOnBottomFlange, 127, m_connector.Location);
        }

        protected RCapacity ReportBeamSpliceBottomConnectorCompression()
        {
            if (!GetIsConnectorHorizontallyLocated())
                return null;

            return m_designer.ReportCapacity(GetBottomFlangePlateCapacityCompression, GetCompressionForceOnBottomFlange, 37, m_connector.Location);
        }

        /// <summary>
        /// Column-splice form of the top plate tension check. It uses the same delegates as the
        /// beam-splice form with the guard reversed; only the integer passed to ReportCapacity
        /// differs.
        /// </summary>
        protected RCapacity ReportColumnSpliceAnteriorConnectorTension()
        {
            if (!GetIsConnectorVerticallyLocated())
                return null;

            return m_designer.ReportCapacity(GetTopFlangePlateCapacityTension, GetTensionForceOnTopFlange, 126, m_connector.Location);
        }

        protected RCapacity ReportColumnSpliceAnteriorConnectorCompression()
        {
            if (!GetIsConnectorVerticallyLocated())
                return null;

            return m_designer.ReportCapacity(GetTopFlangePlateCapacityCompression, GetCompressionForceOnTopFlange, 35, m_connector.Location);
        }

        /// <summary>
        /// Column-splice posterior checks use the bottom plate capacity and bottom flange force,
        /// just as the beam-splice bottom checks do.
        /// </summary>
        protected RCapacity ReportColumnSplicePosteriorConnectorTension()
        {
            if (!GetIsConnectorVerticallyLocated())
                return null;

            return m_designer.ReportCapacity(GetBottomFlangePlateCapacityTension, GetTensionForceOnBottomFlange, 129, m_connector.Location);
        }

        protected RCapacity ReportColumnSplicePosteriorConnectorCompression()
        {
            if (!GetIsConnectorVerticallyLocated())
                return null;

            return m_designer.ReportCapacity(GetBottomFlangePlateCapacityCompression, GetCompressionForceOnBottomFlange, 39, m_connector.Location);
        }

        /// <summary>
        /// The same bolt group shear capacity is compared with tension and compression separately.
        /// For column splices with integrity on, tension may include the tie force, so the two
        /// demands can differ.
        /// </summary>
        protected RCapacity ReportTopConnectorBeamBoltShearTension()
        {
            if (!GetIsConnectorHorizontallyLocated())
                return null;

            return m_designer.ReportCapacity(GetTopFlangeBoltsShear, GetTensionForceOnTopFlange, 66, m_connector.Location);
        }

        protected RCapacity ReportTopConnectorBeamBoltShearCompression()
        {
            if (!GetIsConnectorHorizontallyLocated())
                return null;

            return m_designer.ReportCapacity(GetTopFlangeBoltsShear, GetCompressionForceOnTopFlange, 65, m_connector.Location);
        }

        protected RCapacity ReportBottomConnectorBeamBoltShearTension()
        {
            if (!GetIsConnectorHorizontallyLocated())
                return null;

            return m_designer.ReportCapacity(GetBottomFlangeBoltsShear, GetTensionForceOnBottomFlange, 58, m_connector.Location);
        }

        protected RCapacity ReportBottomConnectorBeamBoltShearCompression()
        {
            if (!GetIsConnectorHorizontallyLocated())
                return null;

            return m_designer.ReportCapacity(GetBottomFlangeBoltsShear, GetCompressionForceOnBottomFlange, 57, m_connector.Location);
        }

        /// <summary>
        /// Column-splice bolt shear reuses the top flange bolt shear capacity, gated on vertical
        /// orientation.
        /// </summary>
        protected RCapacity ReportAnteriorConnectorColumnBoltShearTension()
        {
            if (!GetIsConnectorVerticallyLocated())
                return null;

            return m_designer.ReportCapacity(GetTopFlangeBoltsShear, GetTensionForceOnTopFlange, 56, m_connector.Location);
        }

        protected RCapacity ReportAnteriorConnectorColumnBoltShearCompression()
        {
            if (!GetIsConnectorVerticallyLocated())
                return null;

            return m_designer.ReportCapacity(GetTopFlangeBoltsShear, GetCompressionForceOnTopFlange, 55, m_connector.Location);
        }

        protected RCapacity ReportPosteriorConnectorColumnBoltShearTension()
        {
            if (!GetIsConnectorVerticallyLocated())
                return null;

            return m_designer.ReportCapacity(GetBottomFlangeBoltsShear, GetTensionForceOnBottomFlange, 64, m_connector.Location);
        }

        protected RCapacity ReportPosteriorConnectorColumnBoltShearCompression()
        {
            if (!GetIsConnectorVerticallyLocated())
                return null;

            return m_designer.ReportCapacity(GetBottomFlangeBoltsShear, GetCompressionForceOnBottomFlange, 63, m_connector.Location);
        }

        /// <summary>
        /// Bolt bearing on the beam flange, compared with the larger tension of the two flanges.
        /// Like the flange capacity line, it has no orientation guard.
        /// </summary>
        protected RCapacity ReportBeamFlangeBearingTension()
        {
            return m_designer.ReportCapacity(GetBeamFlangeBearing, GetMaxTensionOnFlanges, 14, m_connector.Location);
        }

        protected RCapacity ReportBeamFlangeBearingCompression()
        {
            return m_designer.ReportCapacity(GetBeamFlangeBearing, GetMaxCompressionOnFlanges, 13, m_connector.Location);
        }

        /// <summary>
        /// Bearing of the bolt group on the top plate, scaled by the number of plates when the
        /// connector is doubled.
        /// </summary>
        protected RCapacity ReportTopConnectorBeamBearingTension()
        {
            if (!GetIsConnectorHorizontallyLocated())
                return null;

            return m_designer.ReportCapacity(GetTopFlangePlateBeamBearing, GetTensionForceOnTopFlange, 12, m_connector.Location);
        }

        protected RCapacity ReportTopConnectorBeamBearingCompression()
        {
            if (!GetIsConnectorHorizontallyLocated())
                return null;

            return m_designer.ReportCapacity(GetTopFlangePlateBeamBearing, GetCompressionForceOnTopFlange, 11, m_connector.Location);
        }

        protected RCapacity ReportBottomConnectorBeamBearingTension()
        {
            if (!GetIsConnectorHorizontallyLocated())
                return null;

            return m_designer.ReportCapacity(GetBottomFlangePlateBeamBearing, GetTensionForceOnBottomFlange, 8, m_connector.Location);
        }

        protected RCapacity ReportBottomConnectorBeamBearingCompression()
        {
            if (!GetIsConnectorHorizontallyLocated())
                return null;

            return m_designer.ReportCapacity(GetBottomFlangePlateBeamBearing, GetCompressionForceOnBottomFlange, 7, m_connector.Location);
        }

        /// <summary>
        /// Column-splice bearing uses the same top plate bearing delegate as the beam-splice line
        /// above, with the opposite guard.
        /// </summary>
        protected RCapacity ReportAnteriorConnectorColumnBearingTension()
        {
            if (!GetIsConnectorVerticallyLocated())
                return null;

            return m_designer.ReportCapacity(GetTopFlangePlateBeamBearing, GetTensionForceOnTopFlange, 6, m_connector.Location);
        }

        protected RCapacity ReportAnteriorConnectorColumnBearingCompression()
        {
            if (!GetIsConnectorVerticallyLocated())
                return null;

            return m_designer.ReportCapacity(GetTopFlangePlateBeamBearing, GetCompressionForceOnTopFlange, 5, m_connector.Location);
        }

        protected RCapacity ReportPosteriorConnectorColumnBearingTension()
        {
            if (!GetIsConnectorVerticallyLocated())
                return null;

            return m_designer.ReportCapacity(GetBottomFlangePlateBeamBearing, GetTensionForceOnBottomFlange, 10, m_connector.Location);
        }

        protected RCapacity ReportPosteriorConnectorColumnBearingCompression()
        {
            if (!GetIsConnectorVerticallyLocated())
                return null;

            return m_designer.ReportCapacity(GetBottomFlangePlateBeamBearing, GetCompressionForceOnBottomFlange, 9, m_connector.Location);
        }

        /// <summary>
        /// The strut action capacity is recomputed on each call from the axial load and the
        /// out-of-plane moment, then compared with the flange tension or compression.
        /// </summary>
        protected RCapacity ReportTopConnectorMomentStrutActionTension()
        {
            if (!GetIsConnectorHorizontallyLocated())
                return null;

            return m_designer.ReportCapacity(GetTopFlangePlateStrutAction, GetTensionForceOnTopFlange, 102, m_connector.Location);
        }

        protected RCapacity ReportTopConnectorMomentStrutActionCompression()
        {
            if (!GetIsConnectorHorizontallyLocated())
                return null;

            return m_designer.ReportCapacity(GetTopFlangePlateStrutAction, GetCompressionForceOnTopFlange, 101, m_connector.Location);
        }

        protected RCapacity ReportBottomConnectorMomentStrutActionTension()
        {
            if (!GetIsConnectorHorizontallyLocated())
                return null;

            return m_designer.ReportCapacity(GetBottomFlangePlateStrutAction, GetTensionForceOnBottomFlange, 98, m_connector.Location);
        }

        protected RCapacity ReportBottomConnectorMomentStrutActionCompression()
        {
            if (!GetIsConnectorHorizontallyLocated())
                return null;

            return m_designer.ReportCapacity(GetBottomFlangePlateStrutAction, GetCompressionForceOnBottomFlange, 97, m_connector.Location);
        }

        /// <summary>
        /// Anterior and posterior strut action lines reuse the top and bottom plate strut action
        /// capacities for column splices.
        /// </summary>
        protected RCapacity ReportAnteriorConnectorMomentStrutActionTension()
        {
            if (!GetIsConnectorVerticallyLocated())
                return null;

            return m_designer.ReportCapacity(GetTopFlangePlateStrutAction, GetTensionForceOnTopFlange, 96, m_connector.Location);
        }

        protected RCapacity ReportAnteriorConnectorMomentStrutActionCompression()
        {
            if (!GetIsConnectorVerticallyLocated())
                return null;

            return m_designer.ReportCapacity(GetTopFlangePlateStrutAction, GetCompressionForceOnTopFlange, 95, m_connector.Location);
        }

        protected RCapacity ReportPosteriorConnectorMomentStrutActionTension()
        {
            if (!GetIsConnectorVerticallyLocated())
                return null;

            return m_designer.ReportCapacity(GetBottomFlangePlateStrutAction, GetTensionForceOnBottomFlange, 100, m_connector.Location);
        }

        protected RCapacity ReportPosteriorConnectorMomentStrutActionCompression()
        {
            if (!GetIsConnectorVerticallyLocated())
                return null;

            return m_designer.ReportCapacity(GetBottomFlangePlateStrutAction, GetCompressionForceOnBottomFlange, 99, m_connector.Location);
        }

        #endregion

        #region NonBearing

        /// <summary>
        /// A column splice counts as non-bearing only when its setback exceeds MathEx.ZERO. A beam
        /// splice is never non-bearing here. The flag is passed to the design code's flange force
        /// split.
        /// </summary>
        private bool IsNonBearingSplice()
        {
            return m_connector.SupportPositionType == JointType.ColumnSplice && m_connector.BeamSetback > MathEx.ZERO;
        }

        /// <summary>
        /// Whether the bolts are preloaded. Here it only affects the minimum cover plate thickness.
        /// </summary>
        private bool IsFrictionGripBolts()
        {
            return m_connector.BoltBeam.IsPreStressed;
        }

        /// <summary>
        /// The tie force is added only for column splices with ConsiderStructuralIntegrity set.
        /// Beam splices never carry it.
        /// </summary>
        private bool IncludeTieForce()
        {
            return m_connector.SupportPositionType == JointType.ColumnSplice && m_designParameters.ConsiderStructuralIntegrity;
        }

        #endregion

        #region Geometry Input Variables

        /// <summary>
        /// Edge distance across the beam flange, from the wider of the two plate gauges. Example:
        /// bfTop 200, gauges 100 and 120 give (200 − 120) / 2 = 40.
        /// </summary>
        private double GetBeamTransvEdgeDistance()
        {
            return (m_connector.BeamSection.bfTop - Math.Max(m_connector.TopFlangePlateSpaH, m_connector.BottomFlangePlateSpaH)) / 2;
        }

        /// <summary>
        /// Same calculation as the beam version, but against the support member's flange width.
        /// </summary>
        private double GetSupportTransvEdgeDistance()
        {
            return (m_connector.SupportSection.bfTop - Math.Max(m_connector.TopFlangePlateSpaH, m_connector.BottomFlangePlateSpaH)) / 2;
        }

        /// <summary>
        /// Example: SpaV 70, PlateNrow 3, LeV 40, distance to beam edge 40, setback 10 give 70·2 +
        /// 40 + 40 + 5 = 225. Half the setback is counted because each side of the gap carries
        /// half.
        /// </summary>
        private double GetTopFlangePlateLength()
        {
            return m_connector.TopFlangePlateSpaV * (m_connector.PlateNrow - 1) + m_connector.TopFlangePlateLeV + m_connector.TopFlangePlateDistToBeamEdge + m_connector.BeamSetback / 2;
        }

        public double GetBottomFlangePlateLength()
        {
            return m_connector.BottomFlangePlateSpaV * (m_connector.PlateNrow - 1) + m_connector.BottomFlangePlateLeV + m_connector.BottomFlangePlateDistToBeamEdge + m_connector.BeamSetback / 2;
        }

        /// <summary>
        /// Each minimum spacing uses the same bolt and a fixed false argument. The hole type and
        /// slot differ per part, so the three results can differ.
        /// </summary>
        private double GetBeamMinimumBoltSpacing()
        {
            return m_designCode.GetMinimumBoltSpacing(m_connector.BoltBeam, m_connector.BeamHoleType, false, m_connector.BeamVertSlot);
        }

        private double GetTopFlangePlateMinimumBoltSpacing()
        {
            return m_designCode.GetMinimumBoltSpacing(m_connector.BoltBeam, m_connector.TopFlangePlateHoleType, false, m_connector.TopFlangePlateVertSlot);
        }

        private double GetBottomFlangePlateMinimumBoltSpacing()
        {
            return m_designCode.GetMinimumBoltSpacing(m_connector.BoltBeam, m_connector.BottomFlangePlateHoleType, false, m_connector.BottomFlangePlateVertSlot);
        }

        /// <summary>
        /// Returns the pitch that stretches the existing rows to the code minimum plate length.
        /// FinalizeOptimization uses it so a short bolt group still yields a plate long enough to
        /// pass CheckTopLengthCoverPlate.
        /// </summary>
        private double GetBoltsDistanceToMinimumLength()
        {
            // A single row has no pitch, so the length leaves the spacing to the hole-type minimums.
            if (BoltRows <= 1)
                return 0;

            // Example: a code minimum of 400, an end distance of 40, a bottom-plate edge distance
            // of 40 and 4 rows give (400 − 40 − 40) / 3 ≈ 106.7.
            return (m_designCode.GetMinimumFlangeCoverPlateLength(m_connector.BeamSection.bfTop) -
                    m_designCode.GetMinimumBoltEdgeEndDistance(m_connector.BoltBeam, m_designParameters.ShearedEdges) -
                    m_connector.BottomFlangePlateDistToBeamEdge) / (BoltRows - 1);
        }

        private double GetBeamBoltsDiameter()
        {
            return m_connector.BoltBeam.Diameter;
        }

        private double GetPlateMaterialFy()
        {
            return m_connector.PlateMaterial.Fy;
        }

        /// <summary>
        /// Only a column splice counts as vertically located.
        /// </summary>
        private bool GetIsConnectorVerticallyLocated()
        {
            return m_connector.SupportPositionType == JointType.ColumnSplice;
        }

        /// <summary>
        /// Every joint type other than ColumnSplice counts as horizontal, BeamSplice included.
        /// </summary>
        private bool GetIsConnectorHorizontallyLocated()
        {
            return !GetIsConnectorVerticallyLocated();
        }

        #endregion

        #region Force

        /// <summary>
        /// Taken directly from the design parameters. It is used only when IncludeTieForce is true.
        /// </summary>
        private double GetTieForce()
        {
            return m_designParameters.TieForce;
        }

        /// <summary>
        /// The section values come through virtual accessors, so an override of any of them changes
        /// the flange force and every check that depends on it.
        /// </summary>
        private double GetForceOnTopFlange()
        {
            return m_designCode.GetTopFlangeForce(IsNonBearingSplice(), m_loads.InPlaneMoment(), m_loads.Axial(), GetBeamSectionDepth(), GetBeamSectionTf(), GetBeamFlangeArea(), GetBeamSectionArea());
        }

        private double GetForceOnBottomFlange()
        {
            return m_designCode.GetBottomFlangeForce(IsNonBearingSplice(), m_loads.InPlaneMoment(), m_loads.Axial(), GetBeamSectionDepth(), GetBeamSectionTf(), GetBeamFlangeArea(), GetBeamSectionArea());
        }

        /// <summary>
        /// Passes the shorter member length and the total of both lengths to the design code.
        /// Example: lengths 3 m and 4 m give 3 m and 7 m.
        /// </summary>
        private double GetMomentOfStrutAction()
        {
            double minLength = Math.Min(m_designParameters.MemberLength1, m_designParameters.MemberLength2);
            double maxLength = m_designParameters.MemberLength1 + m_designParameters.MemberLength2;
            // The radius-of-gyration term is computed inline as the square root of Iyy over Area.
            double value = m_designCode.GetStrutAction(m_loads.Axial(), m_connector.BeamMaterial, m_connector.BeamSection.tfTop, m_connector.BeamSection.Area, m_connector.BeamSection.Zyy,
                Math.Sqrt(Convert.ToDouble(m_connector.BeamSection.Iyy / m_connector.BeamSection.Area)), minLength, maxLength, m_designParameters.EffectiveLengthFactor);
            return value;
        }

        #endregion

        #region Check Geometry

        /// <summary>
        /// Checks the smaller of the top and bottom edge distances, so the tighter one decides pass
        /// or fail. The maximum uses the beam flange thickness and the beam steel Fy.
        /// </summary>
        private SmallDimensionCheckConstrains CheckBeamLongEdgeDistance()
        {
            var distMin = Math.Min(m_connector.TopFlangePlateDistToBeamEdge, m_connector.BottomFlangePlateDistToBeamEdge);
            var distMax = m_designParameters.ShearedEdges;
            var fy = m_connector.BeamMaterial.Fy;

            return new SmallDimensionCheckConstrains(distMin, m_designCode.GetMinimumBoltEdgeEndDistance(m_connector.BoltBeam, distMax), m_designCode.GetMaximumBoltEdgeEndDistance(m_connector.BeamSection.tfTop, fy, m_designParameters.IsCorrosionExposed));
        }

        /// <summary>
        /// The minimum depends on the bolt and the sheared-edges parameter. The maximum combines
        /// the beam flange thickness with the plate Fy.
        /// </summary>
        private SmallDimensionCheckConstrains CheckBeamTransvEdgeDistance()
        {
            var distMin = GetBeamTransvEdgeDistance();
            var distMax = m_designParameters.ShearedEdges;
            var fy = GetPlateMaterialFy();

            return new SmallDimensionCheckConstrains(distMin, m_designCode.GetMinimumBoltEdgeEndDistance(m_connector.BoltBeam, distMax), m_designCode.GetMaximumBoltEdgeEndDistance(m_connector.BeamSection.tfTop, fy, m_designParameters.IsCorrosionExposed));
        }

        /// <summary>
        /// Compares the actual pitch with the beam-side minimum spacing and a maximum derived from
        /// beam flange thickness and corrosion exposure.
        /// </summary>
        private SmallDimensionCheckConstrains CheckBeamLongBoltsSpacing()
        {
            var spacing = m_connector.BeamPlateSpaV;
            var spacingMin = GetBeamMinimumBoltSpacing();
            var thickness = m_connector.BeamSection.tfTop;

            return new SmallDimensionCheckConstrains(spacing, spacingMin, m_designCode.GetMaximunBoltSpacing(thickness, m_designParameters.IsCorrosionExposed));
        }

        /// <summary>
        /// The maximum spacing here depends on the top plate thickness, so it changes with each
        /// thickness trial.
        /// </summary>
        private SmallDimensionCheckConstrains CheckTopPlateLongBoltsSpacing()
        {
            var spacing = m_connector.BeamPlateSpaV;
            var spacingMin = GetTopFlangePlateMinimumBoltSpacing();
            double thickness = TopFlangePlateThickness;

            return new SmallDimensionCheckConstrains(spacing, spacingMin, m_designCode.GetMaximunBoltSpacing(thickness, m_designParameters.IsCorrosionExposed));
        }

        private SmallDimensionCheckConstrains CheckBottomPlateLongBoltsSpacing()
        {
            var spacing = m_connector.BeamPlateSpaV;
            var spacingMin = GetBottomFlangePlateMinimumBoltSpacing();
            double thickness = BottomFlangePlateThickness;

            return new SmallDimensionCheckConstrains(spacing, spacingMin, m_designCode.GetMaximunBoltSpacing(thickness, m_designParameters.IsCorrosionExposed));
        }

        /// <summary>
        /// The minimum diameter depends only on the packing thickness; the upper bound is passed as
        /// 0. It is reported only when the packing exceeds MathEx.ZERO.
        /// </summary>
        private SmallDimensionCheckConstrains CheckBoltsDiameter()
        {
            var diameter = GetBeamBoltsDiameter();
            var diameterMin = m_designCode.GetMinimumBoltDiameterForColumnSplice(m_connector.PackingThickness);
            return new SmallDimensionCheckConstrains(diameter, diameterMin, 0);
        }

        /// <summary>
        /// The minimum thickness depends on bolt diameter, beam flange thickness and whether the
        /// bolts are preloaded. No upper bound is passed.
        /// </summary>
        private SmallDimensionCheckConstrains CheckTopThicknessCoverPlate()
        {
            double boltingDiameter = GetBeamBoltsDiameter();
            bool frictionGripBolts = IsFrictionGripBolts();
            var plateThickness = TopFlangePlateThickness;
            var plateThicknessMin = m_designCode.GetMinimumCoverPlateThickness(boltingDiameter, m_connector.BeamSection.tfTop, frictionGripBolts);

            return new SmallDimensionCheckConstrains(plateThickness, plateThicknessMin, null);
        }

        /// <summary>
        /// Also the geometric constraint in the bolt-row optimization. Adding rows lengthens the
        /// plate through GetTopFlangePlateLength, which can bring it up to this minimum.
        /// </summary>
        private SmallDimensionCheckConstrains CheckTopLengthCoverPlate()
        {
            double Length = GetTopFlangePlateLength();
            double LengthMin = m_designCode.GetMinimumFlangeCoverPlateLength(m_connector.BeamSection.bfTop);

            return new SmallDimensionCheckConstrains(Length, LengthMin, null);
        }

        /// <summary>
        /// The end distance must lie between the bolt and sheared-edge minimum and a maximum from
        /// the top plate thickness, plate Fy and corrosion exposure.
        /// </summary>
        private SmallDimensionCheckConstrains CheckTopPlateLongEdgeDistance()
        {
            double value = m_connector.TopFlangePlateLeV;

            double minDistance = m_designCode.GetMinimumBoltEdgeEndDistance(m_connector.BoltBeam, m_designParameters.ShearedEdges);
            double maxDistance = m_designCode.GetMaximumBoltEdgeEndDistance(TopFlangePlateThickness, GetPlateMaterialFy(), m_designParameters.IsCorrosionExposed);
            return new SmallDimensionCheckConstrains(value, minDistance, maxDistance);
        }

        /// <summary>
        /// Same limits as the longitudinal check, applied to the transverse edge distance LeH.
        /// </summary>
        private SmallDimensionCheckConstrains CheckTopPlateTransvEdgeDistance()
        {
            var value = m_connector.TopFlangePlateLeH;
            var minDistance = m_designCode.GetMinimumBoltEdgeEndDistance(m_connector.BoltBeam, m_designParameters.ShearedEdges);
            var maxDistance = m_designCode.GetMaximumBoltEdgeEndDistance(TopFlangePlateThickness, GetPlateMaterialFy(), m_designParameters.IsCorrosionExposed);


            return new SmallDimensionCheckConstrains(value, minDistance, maxDistance);
        }

        /// <summary>
        /// Same rule as the top plate thickness check, applied to the bottom plate.
        /// </summary>
        private SmallDimensionCheckConstrains CheckBottomThicknessCoverPlate()
        {
            double diameter = GetBeamBoltsDiameter();
            bool frictionGripBolts = IsFrictionGripBolts();
            var plateThickness = BottomFlangePlateThickness;
            var plateThicknessMin = m_designCode.GetMinimumCoverPlateThickness(diameter, m_connector.BeamSection.tfTop, frictionGripBolts);

            return new SmallDimensionCheckConstrains(plateThickness, plateThicknessMin, null);
        }


        /// <summary>
        /// Uses the bottom plate length, which includes the bottom plate's own end and edge
        /// distances.
        /// </summary>
        private SmallDimensionCheckConstrains CheckBottomLengthCoverPlate()
        {
            double length = GetBottomFlangePlateLength();
            double lengthMin = m_designCode.GetMinimumFlangeCoverPlateLength(m_connector.BeamSection.bfTop);
            return new SmallDimensionCheckConstrains(length, lengthMin, null);
        }

        /// <summary>
        /// Limits mirror the top plate check but use the bottom plate thickness for the maximum.
        /// </summary>
        private SmallDimensionCheckConstrains CheckBottomPlateLongEdgeDistance()
        {
            double value = m_connector.BottomFlangePlateLeV;
            double minDistance = m_designCode.GetMinimumBoltEdgeEndDistance(m_connector.BoltBeam, m_designParameters.ShearedEdges);
            double maxDistance = m_designCode.GetMaximumBoltEdgeEndDistance(BottomFlangePlateThickness, GetPlateMaterialFy(), m_designParameters.IsCorrosionExposed);

            return new SmallDimensionCheckConstrains(value, minDistance, maxDistance);
        }

        /// <summary>
        /// Mirrors the top plate transverse check, with the bottom plate thickness in the maximum.
        /// </summary>
        private SmallDimensionCheckConstrains CheckBottomPlateTransvEdgeDistance()
        {
            var value = m_connector.BottomFlangePlateLeH;
            var minDistance = m_designCode.GetMinimumBoltEdgeEndDistance(m_connector.BoltBeam, m_designParameters.ShearedEdges);
            var maxDistance = m_designCode.GetMaximumBoltEdgeEndDistance(BottomFlangePlateThickness, GetPlateMaterialFy(), m_designParameters.IsCorrosionExposed);

            return new SmallDimensionCheckConstrains(value, minDistance, maxDistance);
        }

        /// <summary>
        /// Support-side check. The distance comes from the support flange width, and the maximum
        /// from the support flange thickness together with the plate Fy.
        /// </summary>
        private SmallDimensionCheckConstrains CheckSupportTransvEdgeDistance()
        {
            double distMin = GetSupportTransvEdgeDistance();
            var distMax = m_designParameters.ShearedEdges;
            double fy = GetPlateMaterialFy();
            double t = m_connector.SupportSection.tfTop;
            double distMinGeom = m_designCode.GetMinimumBoltEdgeEndDistance(m_connector.BoltBeam, distMax);
            double distMaxGeom = m_designCode.GetMaximumBoltEdgeEndDistance(t, fy, m_designParameters.IsCorrosionExposed);

            return new SmallDimensionCheckConstrains(distMin, distMinGeom, distMaxGeom);
        }

        #endregion

        #region Optimiztion

        /// <summary>
        /// Registers the bottom plate thickness search. The minimum thickness check plus six
        /// capacity lines, chosen by splice type, form the constraints. For non-beam-splice types
        /// the column-splice lines are registered.
        /// </summary>
        private void OptimizeBottomFlangePlateThickness()
        {
            var checkInfo = new CapacityInfo();
            checkInfo.Reset();
            checkInfo.AddCheck(CheckBottomThicknessCoverPlate);
            if (IsBeamSpliceConnection())
            {
                checkInfo.AddCapacity(ReportBeamSpliceBottomConnectorTension);
                checkInfo.AddCapacity(ReportBeamSpliceBottomConnectorCompression);
                checkInfo.AddCapacity(ReportBottomConnectorBeamBearingTension);
                checkInfo.AddCapacity(ReportBottomConnectorBeamBearingCompression);
                checkInfo.AddCapacity(ReportBottomConnectorMomentStrutActionTension);
                checkInfo.AddCapacity(ReportBottomConnectorMomentStrutActionCompression);
            }

            else
            {
                checkInfo.AddCapacity(ReportColumnSplicePosteriorConnectorTension);
                checkInfo.AddCapacity(ReportColumnSplicePosteriorConnectorCompression);
                checkInfo.AddCapacity(ReportPosteriorConnectorColumnBearingTension);
                checkInfo.AddCapacity(ReportPosteriorConnectorColumnBearingCompression);
                checkInfo.AddCapacity(ReportPosteriorConnectorMomentStrutActionTension);
                checkInfo.AddCapacity(ReportPosteriorConnectorMomentStrutActionCompression);
            }
            // The values are scaled by GlobalUnitSystem.Length.mm, so they keep millimetre sizes
            // under any active unit system.
            var dimInfo = new DimensionInfo("tp", 50 * GlobalUnitSystem.Length.mm, 10 * GlobalUnitSystem.Length.mm, 2 * GlobalUnitSystem.Length.mm);
            // The setter writes BottomFlangePlateTp, which BottomFlangePlateThickness reads. Every
            // registered check therefore sees each trial value.
            m_optimizer.OptimizeDimension(null, () => { return m_connector.BottomFlangePlateTp; }, (value) => { m_connector.BottomFlangePlateTp = value; }, checkInfo, dimInfo);
        }

        /// <summary>
        /// Registers the bolt-row search. It returns before registering anything unless the beam
        /// connection is bolted.
        /// </summary>
        private void OptimizeFlangePlateBeamBoltsNumber()
        {

            var info = new CapacityInfo();
            var boltInfo = new BoltOptimizationData();
            if (m_connector.BeamConnectionType != ConnectionTypes.Bolted)
                return;

            boltInfo.Reset();
            // Bolt columns and the row range are given to the bolt data object. The constraint
            // list built below is the one passed to OptimizeNRowBolts.
            boltInfo.AddValidCols(2);
            boltInfo.AddValidRows(1, 10, 1);

            info.Reset();
            // The length check is included because adding rows makes the plate longer. Bolt shear
            // in all four directions then limits the row count from the force side.
            info.AddCheck(CheckTopLengthCoverPlate);
            if (IsBeamSpliceConnection())
            {
                info.AddCapacity(ReportTopConnectorBeamBoltShearTension);
                info.AddCapacity(ReportTopConnectorBeamBoltShearCompression);
                info.AddCapacity(ReportBottomConnectorBeamBoltShearTension);
                info.AddCapacity(ReportBottomConnectorBeamBoltShearCompression);
            }

            else
            {
                info.AddCapacity(ReportAnteriorConnectorColumnBoltShearTension);
                info.AddCapacity(ReportAnteriorConnectorColumnBoltShearCompression);
                info.AddCapacity(ReportPosteriorConnectorColumnBoltShearTension);
                info.AddCapacity(ReportPosteriorConnectorColumnBoltShearCompression);
            }
            // The row count is read and written through PlateNrow. The predicate stays true only
            // while PlateNrow is below 15.
            m_optimizer.OptimizeNRowBolts(null, () => m_connector.PlateNrow, (value) => m_connector.PlateNrow = value, () => m_connector.PlateNrow < 15, info);
        }

        /// <summary>
        /// Same as the bottom plate search, but for TopFlangePlateTp with the top or anterior
        /// capacity lines.
        /// </summary>
        private void OptimizeTopFlangePlateThickness()
        {
            var checkInfo = new CapacityInfo();

            checkInfo.Reset();
            checkInfo.AddCheck(CheckTopThicknessCoverPlate);
            if (IsBeamSpliceConnection())
            {
                checkInfo.AddCapacity(ReportBeamSpliceTopConnectorTension);
                checkInfo.AddCapacity(ReportBeamSpliceTopConnectorCompression);
                checkInfo.AddCapacity(ReportTopConnectorBeamBearingTension);
                checkInfo.AddCapacity(ReportTopConnectorBeamBearingCompression);
                checkInfo.AddCapacity(ReportTopConnectorMomentStrutActionTension);
                checkInfo.AddCapacity(ReportTopConnectorMomentStrutActionCompression);
            }

            else
            {
                checkInfo.AddCapacity(ReportColumnSpliceAnteriorConnectorTension);
                checkInfo.AddCapacity(ReportColumnSpliceAnteriorConnectorCompression);
                checkInfo.AddCapacity(ReportAnteriorConnectorColumnBearingTension);
                checkInfo.AddCapacity(ReportAnteriorConnectorColumnBearingCompression);
                checkInfo.AddCapacity(ReportAnteriorConnectorMomentStrutActionTension);
                checkInfo.AddCapacity(ReportAnteriorConnectorMomentStrutActionCompression);
            }

            // Same millimetre-scaled values as the bottom plate search, so both plates are
            // searched alike.
            var dimInfo = new DimensionInfo("tp", 50 * GlobalUnitSystem.Length.mm, 10 * GlobalUnitSystem.Length.mm, 2 * GlobalUnitSystem.Length.mm);
            m_optimizer.OptimizeDimension(null, () => { return m_connector.TopFlangePlateTp; }, (value) => { m_connector.TopFlangePlateTp = value; }, checkInfo, dimInfo);
        }

        /// <summary>
        /// Sets the pitch only after the optimizer has fixed PlateNrow, because
        /// GetBoltsDistanceToMinimumLength divides by BoltRows − 1. Example: minimums 60, 65 and 70
        /// with a length pitch of 106.7 give 106.7.
        /// </summary>
        private void FinalizeOptimization()
        {
            m_connector.TopFlangePlateSpaV = Math.Max(Math.Max(Math.Max(GetBottomFlangePlateMinimumBoltSpacing(),
                                                                        GetTopFlangePlateMinimumBoltSpacing()),
                                                                        GetBeamMinimumBoltSpacing()),
                                                                        GetBoltsDistanceToMinimumLength());
            // The bottom plate copies the top pitch, so both plates share one spacing and
            // FlangePlateSpaV stands for both.
            m_connector.BottomFlangePlateSpaV = m_connector.TopFlangePlateSpaV;
        }

        #endregion

        #region Calculation Helpers

        /// <summary>
        /// A doubled connector counts as two plates in plate capacity, bearing and bolt shear. Beam
        /// flange checks always pass 1.
        /// </summary>
        private int GetNumberOfPlates()
        {
            return m_connector.DoubleConnector ? 2 : 1;
        }

        /// <summary>
        /// These protected virtual accessors feed the flange force split. Derived classes can
        /// override them to supply other section values.
        /// </summary>
        protected virtual double GetBeamSectionArea()
        {
            return m_connector.BeamSection.Area;
        }

        /// <summary>
        /// Uses the top flange for the area. Example: bfTop 200 and tfTop 12 give 2400.
        /// </summary>
        protected virtual double GetBeamFlangeArea()
        {
            return m_connector.BeamSection.bfTop * m_connector.BeamSection.tfTop;
        }

        protected virtual double GetBeamSectionTf()
        {
            return m_connector.BeamSection.tfTop;
        }

        protected virtual double GetBeamSectionDepth()
        {
            return m_connector.BeamSection.d;
        }

        /// <summary>
        /// Not the negation of GetIsConnectorVerticallyLocated. It is true only for BeamSplice,
        /// while the horizontal test is true for every type except ColumnSplice.
        /// </summary>
        protected bool IsBeamSpliceConnection()
        {
            return m_connector.SupportPositionType == JointType.BeamSplice;
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Stores the collaborators. Nothing is computed until a report or Optimize call.
        /// </summary>
        public FlangeCoverPlateBaseDesignBS(global::JalsaLia.BS5950_00.Loads.MemberDesignLoadsMomentConnectionsBS loads, ConnectionDesigner designer, SteelFrameConnectionOptimizer optimizer, TDesignCodeBS designCodeBS, 
            FlangeCoverPlateInfo flanglePlate, DesignParametersBS designParameters)
        {
            m_loads = loads;
            m_designer = designer;
            m_optimizer = optimizer;
            m_connector = flanglePlate;
            m_designCode = designCodeBS;
            m_designParameters = designParameters;
        }

        #endregion

        #region Public Functions

        /// <summary>
        /// Compares the bottom and top flange forces through MathEx.MaxAbs. Each force is
        /// recomputed from the current loads.
        /// </summary>
        public double GetMaxForceOnFlanges()
        {
            return (MathEx.MaxAbs(GetForceOnBottomFlange(), GetForceOnTopFlange()));
        }

        /// <summary>
        /// The design code picks between the two flange compressions, and the result is made
        /// positive so it can be compared with capacities.
        /// </summary>
        public double GetMaxCompressionOnFlanges()
        {
            return Math.Abs(m_designCode.GetMaximumCompressionFlangeForce(GetCompressionForceOnTopFlange(), GetCompressionForceOnBottomFlange()));
        }

        public double GetMaxTensionOnFlanges()
        {
            return Math.Abs(m_designCode.GetMaximumTensionFlangeForce(GetTensionForceOnTopFlange(), GetTensionForceOnBottomFlange()));
        }

        /// <summary>
        /// The sign is dropped so the demand is compared with capacities by magnitude.
        /// </summary>
        public double GetCompressionForceOnTopFlange()
        {
            double RCompressionFlangeTop = Math.Abs(m_designCode.GetTopFlangeCompressionForce(GetForceOnTopFlange()));

            return RCompressionFlangeTop;
        }

        public double GetCompressionForceOnBottomFlange()
        {
            double RCompressionFlangeBtm = Math.Abs(m_designCode.GetBottomFlangeCompressionForce(GetForceOnBottomFlange()));

            return RCompressionFlangeBtm;
        }

        /// <summary>
        /// Without a tie force, the code's tension share of the top flange force is returned. With
        /// it, the tension is rebuilt from the same flange force plus the tie force and replaces
        /// the first value.
        /// </summary>
        public double GetTensionForceOnTopFlange()
        {
            double RTensionFlangeTop = Math.Abs(m_designCode.GetTopFlangeTensionForce(GetForceOnTopFlange()));

            if (!IncludeTieForce())
                return RTensionFlangeTop;

            RTensionFlangeTop = Math.Abs(m_designCode.GetTopFlangeTensionForceForColumnSplice(GetForceOnTopFlange(), GetTieForce()));

            return RTensionFlangeTop;
        }

        /// <summary>
        /// Mirrors the top flange tension. The tie force path is taken under the same
        /// IncludeTieForce condition.
        /// </summary>
        public double GetTensionForceOnBottomFlange()
        {
            double RTensionFlangeBtm = Math.Abs(m_designCode.GetBottomFlangeTensionForce(GetForceOnBottomFlange()));

            if (!IncludeTieForce())
                return RTensionFlangeBtm;

            RTensionFlangeBtm = Math.Abs(m_designCode.GetTopFlangeTensionForceForColumnSplice(GetForceOnBottomFlange(), GetTieForce()));

            return RTensionFlangeBtm;
        }

        /// <summary>
        /// Beam flange tension capacity with one plate, using the beam material, flange size, beam
        /// bolt columns and bolt diameter.
        /// </summary>
        public double? GetBeamFlangeCapacityTension()
        {
            double value = m_designCode.BoltedPlateTensionCapacity(m_connector.BeamMaterial, m_connector.BeamSection.tfTop, m_connector.BeamSection.bfTop, m_connector.BeamPlateNcol, m_connector.BoltBeam.Diameter, 1);

            return value;
        }

        public double? GetBeamFlangeCapacityCompression()
        {
            double value = m_designCode.BoltedPlateCompressionCapacity(m_connector.BeamMaterial, m_connector.BeamSection.tfTop, m_connector.BeamSection.bfTop, 1);

            return value;
        }

        /// <summary>
        /// The bolt count is BeamPlateNcol × BoltRows; for example 2 columns × 3 rows = 6 bolts.
        /// The per-bolt bearing uses the beam flange thickness, steel strengths and end distance
        /// BeamPlateLeV.
        /// </summary>
        public double? GetBeamFlangeBearing()
        {
            double value = m_designCode.GetBoltGroupBearingResultantCapacity(m_connector.BeamPlateNcol * BoltRows, m_designCode.GetBoltBearingCapacityOnConnectedPart(m_connector.BoltBeam,
                               m_connector.BeamHoleType, m_connector.BeamSection.tfTop, m_connector.BeamMaterial.Fy, m_connector.BeamMaterial.Fu, m_connector.BeamPlateLeV, 1));

            return value;
        }

        /// <summary>
        /// Uses plate material and the current top plate thickness, so a thickness trial changes
        /// this result directly.
        /// </summary>
        public double? GetTopFlangePlateCapacityTension()
        {
            double value = m_designCode.BoltedPlateTensionCapacity(m_connector.PlateMaterial, TopFlangePlateThickness, m_connector.TopFlangePlateWidth, m_connector.TopFlangePlateNcol, m_connector.BoltBeam.Diameter, GetNumberOfPlates());

            return value;
        }

        public double? GetTopFlangePlateCapacityCompression()
        {
            double value = m_designCode.BoltedPlateCompressionCapacity(m_connector.PlateMaterial, TopFlangePlateThickness, m_connector.TopFlangePlateWidth, GetNumberOfPlates());

            return value;
        }

        /// <summary>
        /// Per-bolt bearing on the top plate, scaled by plate count, then combined over
        /// TopFlangePlateNcol × BoltRows bolts.
        /// </summary>
        public double? GetTopFlangePlateBeamBearing()
        {
            double value = m_designCode.GetBoltGroupBearingResultantCapacity(m_connector.TopFlangePlateNcol * BoltRows, m_designCode.GetBoltBearingCapacityOnConnectedPart(m_connector.BoltBeam,
                                m_connector.TopFlangePlateHoleType, TopFlangePlateThickness, m_connector.PlateMaterial.Fy, m_connector.PlateMaterial.Fu, m_connector.TopFlangePlateLeV, GetNumberOfPlates()));

            return value;
        }


        /// <summary>
        /// Three steps: per-bolt preloaded shear capacity, then a reduction based on the bolt group
        /// length, packing and diameter, then the total over the whole group.
        /// </summary>
        public double? GetTopFlangeBoltsShear()
        {
            double shearCapacity = m_designCode.GetPreloadedBoltsShearCapacity(m_connector.TopFlangePlateHoleType,
                m_connector.PlateMaterial, m_connector.BoltBeam, TopFlangePlateThickness, m_connector.TopFlangePlateLeV, false, !m_connector.TopFlangePlateVertSlot.IsVertical(), GetNumberOfPlates());
            // The bolt group length is the pitch times the gaps between rows. Example: 4 rows at
            // 80 give 3 × 80 = 240. A single row gives 0.
            double spaLeg = (BoltRows - 1) * m_connector.BeamPlateSpaV;
            shearCapacity = m_designCode.GetBoltShearCapacityDueReductionFactor(shearCapacity, spaLeg, m_connector.PackingThickness, GetBeamBoltsDiameter());

            double value = m_designCode.GetBoltGroupShearResultantCapacity(BoltRows * m_connector.BeamPlateNcol, shearCapacity);


            return value;
        }

        /// <summary>
        /// Strut action capacity for the top plate. It combines the flange moment from strut action
        /// and out-of-plane moment with the elastic moment capacity of the plate's bolt group.
        /// </summary>
        public double? GetTopFlangePlateStrutAction()
        {
            double value = m_designCode.CapacityForStrutAction(m_connector.PlateMaterial,
                m_connector.BoltBeam, TopFlangePlateThickness, m_connector.TopFlangePlateWidth, m_connector.TopFlangePlateNcol, m_designCode.GetFlangeMomentCapacityByStrutAndOutOfPlaneMoment(GetMomentOfStrutAction(), m_loads.OutOfPlaneMoment()),
                m_designCode.GetBoltsElasticMomentCapacity(m_connector.PlateMaterial.Fy, m_connector.BoltBeam.Diameter, m_connector.TopFlangePlateNcol, TopFlangePlateThickness, m_connector.TopFlangePlateWidth, m_connector.TopFlangePlateSpaH));

            return value;
        }

        public double? GetBottomFlangePlateCapacityTension()
        {
            double value = m_designCode.BoltedPlateTensionCapacity(m_connector.PlateMaterial, BottomFlangePlateThickness, m_connector.BottomFlangePlateWidth, m_connector.BottomFlangePlateNcol, m_connector.BoltBeam.Diameter, GetNumberOfPlates());

            return value;
        }

        public double? GetBottomFlangePlateCapacityCompression()
        {
            double value = m_designCode.BoltedPlateCompressionCapacity(m_connector.PlateMaterial, BottomFlangePlateThickness, m_connector.BottomFlangePlateWidth, GetNumberOfPlates());

            return value;
        }

        /// <summary>
        /// Same construction as the top plate bearing, with the bottom plate's hole type,
        /// thickness, end distance and column count.
        /// </summary>
        public double? GetBottomFlangePlateBeamBearing()
        {
            double value = m_designCode.GetBoltGroupBearingResultantCapacity(m_connector.BottomFlangePlateNcol * BoltRows, m_designCode.GetBoltBearingCapacityOnConnectedPart(m_connector.BoltBeam,
                                   m_connector.BottomFlangePlateHoleType, BottomFlangePlateThickness, m_connector.PlateMaterial.Fy, m_connector.PlateMaterial.Fu, m_connector.BottomFlangePlateLeV, GetNumberOfPlates()));

            return value;
        }

        /// <summary>
        /// Same three steps as the top plate bolt shear, but the group length and bolt count use
        /// the bottom plate pitch and column count.
        /// </summary>
        public double? GetBottomFlangeBoltsShear()
        {
            double shearCapacity = m_designCode.GetPreloadedBoltsShearCapacity(m_connector.BottomFlangePlateHoleType,
                m_connector.PlateMaterial, m_connector.BoltBeam, BottomFlangePlateThickness, m_connector.BottomFlangePlateLeV, false, !m_connector.BottomFlangePlateVertSlot.IsVertical(), GetNumberOfPlates());
            var spacingLeg = (BoltRows - 1) * m_connector.BottomFlangePlateSpaV;
            shearCapacity = m_designCode.GetBoltShearCapacityDueReductionFactor(shearCapacity, spacingLeg, m_connector.PackingThickness, GetBeamBoltsDiameter());
            double value = m_designCode.GetBoltGroupShearResultantCapacity(BoltRows * m_connector.BottomFlangePlateNcol, shearCapacity);

            return value;
        }

        /// <summary>
        /// Same as the top plate strut action, with the bottom plate's thickness, width, columns
        /// and gauge.
        /// </summary>
        public double? GetBottomFlangePlateStrutAction()
        {
            double value = m_designCode.CapacityForStrutAction(m_connector.PlateMaterial, m_connector.BoltBeam,
                BottomFlangePlateThickness, m_connector.BottomFlangePlateWidth, m_connector.BottomFlangePlateNcol,
                m_designCode.GetFlangeMomentCapacityByStrutAndOutOfPlaneMoment(GetMomentOfStrutAction(), m_loads.OutOfPlaneMoment()), m_designCode.GetBoltsElasticMomentCapacity(
                m_connector.PlateMaterial.Fy, m_connector.BoltBeam.Diameter, m_connector.BottomFlangePlateNcol, BottomFlangePlateThickness, m_connector.BottomFlangePlateWidth, m_connector.BottomFlangePlateSpaH));

            return value;
        }

        #endregion

        #region Report
        private void ReportGeometryConnector()
        {

        }

        /// <summary>
        /// Delegates to the beam-side routine, so column splices report the same top and bottom
        /// plate geometry checks as beam splices.
        /// </summary>
        private void ReportGeometryConnectorSupportSide()
        {
            ReportGeometryConnectorBeamSide();
        }

        /// <summary>
        /// Each plate gets its own paragraph. The finally block calls ReportEnd even when a check
        /// throws, so paragraphs stay paired.
        /// </summary>
        private void ReportGeometryConnectorBeamSide()
        {
            // The heading depends on orientation, so column splices receive a different top plate
            // title.
            m_designer.ReportBegin(ConnectionDesignFramework.Reports.EParagraphType.GeometryCheck, global::JalsaLia.LanguageStrings.LanguageReport.TopFlangePlate(GetIsConnectorVerticallyLocated()));
            try
            {
                m_designer.ReportCheck(global::JalsaLia.LanguageStrings.LanguageReport.Thickness, CheckTopThicknessCoverPlate);
                m_designer.ReportCheck(global::JalsaLia.LanguageStrings.LanguageReport.HalfCoverSpliceLength, CheckTopLengthCoverPlate);
                m_designer.ReportCheck(global::JalsaLia.LanguageStrings.LanguageReport.LongitudinalEdgeDistance, CheckTopPlateLongEdgeDistance);
                m_designer.ReportCheck(global::JalsaLia.LanguageStrings.LanguageReport.TransversalEdgeDistance, CheckTopPlateTransvEdgeDistance);
                m_designer.ReportCheck(global::JalsaLia.LanguageStrings.LanguageReport.LongitudinalBoltSpacing, CheckTopPlateLongBoltsSpacing);
            }
            finally
            {
                m_designer.ReportEnd();
            }

            m_designer.ReportBegin(ConnectionDesignFramework.Reports.EParagraphType.GeometryCheck, global::JalsaLia.LanguageStrings.LanguageReport.BottomFlangePlate(GetIsConnectorVerticallyLocated()));
            try
            {
                m_designer.ReportCheck(global::JalsaLia.LanguageStrings.LanguageReport.Thickness, CheckBottomThicknessCoverPlate);
                m_designer.ReportCheck(global::JalsaLia.LanguageStrings.LanguageReport.HalfCoverSpliceLength, CheckBottomLengthCoverPlate);
                m_designer.ReportCheck(global::JalsaLia.LanguageStrings.LanguageReport.LongitudinalEdgeDistance, CheckBottomPlateLongEdgeDistance);
                m_designer.ReportCheck(global::JalsaLia.LanguageStrings.LanguageReport.TransversalEdgeDistance, CheckBottomPlateTransvEdgeDistance);
                m_designer.ReportCheck(global::JalsaLia.LanguageStrings.LanguageReport.LongitudinalBoltSpacing, CheckBottomPlateLongBoltsSpacing);
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        /// <summary>
        /// The beam-side paragraph appears only for beam splices.
        /// </summary>
        private void ReportGeometryBeamSide()
        {
            if (!IsBeamSpliceConnection())
                return;

            m_designer.ReportBegin(ConnectionDesignFramework.Reports.EParagraphType.GeometryCheck, global::JalsaLia.LanguageStrings.LanguageReport.BeamSide(m_connector.Location));
            try
            {
                // The bolt diameter minimum depends on packing, so it is reported only when the
                // packing exceeds MathEx.ZERO.
                if (m_connector.PackingThickness > MathEx.ZERO)
                    m_designer.ReportCheck(global::JalsaLia.LanguageStrings.LanguageReport.BoltDiameter, CheckBoltsDiameter);
                m_designer.ReportCheck(global::JalsaLia.LanguageStrings.LanguageReport.LongitudinalBoltSpacing, CheckBeamLongBoltsSpacing);
                m_designer.ReportCheck(global::JalsaLia.LanguageStrings.LanguageReport.TransversalEdgeDistance, CheckBeamTransvEdgeDistance);
                m_designer.ReportCheck(global::JalsaLia.LanguageStrings.LanguageReport.LongitudinalEdgeDistance, CheckBeamLongEdgeDistance);
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        /// <summary>
        /// The support-side paragraph appears for every type except BeamSplice. It holds only the
        /// transverse edge check.
        /// </summary>
        private void ReportGeometrySupportSide()
        {
            if (IsBeamSpliceConnection())
                return;

            m_designer.ReportBegin(ConnectionDesignFramework.Reports.EParagraphType.GeometryCheck, global::JalsaLia.LanguageStrings.LanguageReport.SupportSide(m_connector.Location));
            try
            {
                m_designer.ReportCheck(global::JalsaLia.LanguageStrings.LanguageReport.TransversalEdgeDistance, CheckSupportTransvEdgeDistance);
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        /// <summary>
        /// Calls both members of each beam/column pair; the orientation guards make one of each
        /// pair return null. Strut action lines are added only when ConsiderStrutAction is set.
        /// </summary>
        private void ReportTensionZoneCapacities()
        {
            m_designer.ReportBegin(ConnectionDesignFramework.Reports.EParagraphType.DesignCapacity, global::JalsaLia.LanguageStrings.LanguageReport.TensionZone);
            try
            {
                ReportBeamSpliceFlangeTension();

                ReportBeamSpliceTopConnectorTension();
                ReportColumnSpliceAnteriorConnectorTension();

                ReportBeamSpliceBottomConnectorTension();
                ReportColumnSplicePosteriorConnectorTension();

                ReportBeamFlangeBearingTension();

                ReportTopConnectorBeamBearingTension();
                ReportAnteriorConnectorColumnBearingTension();

                ReportTopConnectorBeamBoltShearTension();
                ReportAnteriorConnectorColumnBoltShearTension();

                ReportBottomConnectorBeamBearingTension();
                ReportPosteriorConnectorColumnBearingTension();

                ReportBottomConnectorBeamBoltShearTension();
                ReportPosteriorConnectorColumnBoltShearTension();

                if (m_designParameters.ConsiderStrutAction)
                {
                    ReportTopConnectorMomentStrutActionTension();
                    ReportPosteriorConnectorMomentStrutActionTension();
                    ReportBottomConnectorMomentStrutActionTension();
                    ReportAnteriorConnectorMomentStrutActionTension();
                }
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        /// <summary>
        /// Same structure as the tension zone, with compression demands. Compression never includes
        /// the tie force.
        /// </summary>
        private void ReportCompressionZoneCapacities()
        {
            m_designer.ReportBegin(ConnectionDesignFramework.Reports.EParagraphType.DesignCapacity, global::JalsaLia.LanguageStrings.LanguageReport.CompressionZone);
            try
            {
                ReportBeamSpliceFlangeCompression();

                ReportBeamSpliceTopConnectorCompression();
                ReportColumnSpliceAnteriorConnectorCompression();

                ReportBeamSpliceBottomConnectorCompression();
                ReportColumnSplicePosteriorConnectorCompression();

                ReportBeamFlangeBearingCompression();

                ReportTopConnectorBeamBearingCompression();
                ReportAnteriorConnectorColumnBearingCompression();

                ReportTopConnectorBeamBoltShearCompression();
                ReportAnteriorConnectorColumnBoltShearCompression();

                ReportBottomConnectorBeamBearingCompression();
                ReportPosteriorConnectorColumnBearingCompression();

                ReportBottomConnectorBeamBoltShearCompression();
                ReportPosteriorConnectorColumnBoltShearCompression();

                if (m_designParameters.ConsiderStrutAction)
                {
                    ReportTopConnectorMomentStrutActionCompression();
                    ReportPosteriorConnectorMomentStrutActionCompression();
                    ReportBottomConnectorMomentStrutActionCompression();
                    ReportAnteriorConnectorMomentStrutActionCompression();
                }
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        #endregion

        #region Optimization

        /// <summary>
        /// The thickness searches and the bolt-row search are handed to the optimizer first. Run
        /// then works on the shared connector, and FinalizeOptimization reads the resulting row
        /// count.
        /// </summary>
        public void Optimize()
        {
            OptimizeTopFlangePlateThickness();
            OptimizeBottomFlangePlateThickness();
            OptimizeFlangePlateBeamBoltsNumber();
            m_optimizer.Run();
            FinalizeOptimization();
        }

        #endregion

        #region IDesignReport Members

        /// <summary>
        /// Beam splices report the plate checks plus the beam-side paragraph. All other types
        /// report the plate checks plus the support-side paragraph.
        /// </summary>
        void IDesignReport.ReportGeometry()
        {
            ReportGeometryConnector();
            if (IsBeamSpliceConnection())
            {
                ReportGeometryConnectorBeamSide();
                ReportGeometryBeamSide();
            }
            else
            {
                ReportGeometryConnectorSupportSide();
                ReportGeometrySupportSide();
            }
        }

        /// <summary>
        /// Tension zone first, then compression zone, each in its own paragraph.
        /// </summary>
        void IDesignReport.ReportCapacities()
        {
            ReportTensionZoneCapacities();
            ReportCompressionZoneCapacities();
        }

        void IDesignReport.CollectWarnings()
        {

        }

        void IDesignReport.CollectNotes()
        {

        }

        #endregion

        #region IDesignReport Properties

        /// <summary>
        /// Exposes the connector's location. This explicit interface member is reachable only
        /// through IDesignReport.
        /// </summary>
        int IDesignReport.Location
        {
            get { return m_connector.Location; }
        }

        #endregion

        #region Friendly Properties

        /// <summary>
        /// Alias for PlateNrow, which the bolt-row optimization writes. Bearing, shear and length
        /// calculations all read it here.
        /// </summary>
        public int BoltRows
        {
            get { return m_connector.PlateNrow; }
        }

        public double TopFlangePlateThickness
        {
            get { return m_connector.TopFlangePlateTp; }
        }

        public double BottomFlangePlateThickness
        {
            get { return m_connector.BottomFlangePlateTp; }
        }

        /// <summary>
        /// Returns the top plate pitch. After FinalizeOptimization this equals the bottom plate
        /// pitch.
        /// </summary>
        public double FlangePlateSpaV
        {
            get { return m_connector.TopFlangePlateSpaV; }
        }

        #endregion

        #region IOptimizationNotification Members

        /// <summary>
        /// An auto-property that callers can set or read.
        /// </summary>
        public AfterOptimizationEvent AfterOptimization { get; set; }

        #endregion
    }
}
