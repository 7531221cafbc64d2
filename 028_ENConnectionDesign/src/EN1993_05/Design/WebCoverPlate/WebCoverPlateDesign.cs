/*
 * Designs one side of a bolted web cover plate splice, either for a continuous beam splice or for
 * a column splice. It checks the plate and member-web geometry, computes capacities, writes the
 * report paragraphs and warnings, and exposes hooks for the optimizer. Each capacity report pairs
 * a resistance method with a demand method and passes both, with a numeric identifier and
 * m_location, to the ConnectionDesigner. Resistances come from the design code object and read the
 * settable plate thickness, plate length and bolt row and column counts, so the optimizer can
 * change those properties and evaluate again through the same delegates. Packing thickness and the
 * smaller section's data are set by separate Assign calls after construction and must be in place
 * before the checks and resistances that read them. Many capacities return null when they do not
 * apply, mainly for a bearing-type column splice or when no axial tension acts.
 */
using System;
using System.Linq;
using ENConnectionDesign.EN1993_05.DesignCode;
using SteelFrameConnectionElements;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Reports;
using ENConnectionDesign.LanguageStrings;
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements.Design;
using MathExtensions;
using ENConnectionDesign.Loads;
using SteelFrameConnectionElements.Optimization;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Joint;

namespace ENConnectionDesign.EN1993_05.Design.WebCoverPlate
{
    /// <summary>
    /// Holds fixed inputs in readonly fields, late-assigned inputs in plain fields, and the design
    /// variables in public auto-properties. Every calculation reads the current state on each call
    /// rather than caching results, so a change by the optimizer is seen at once.
    /// </summary>
    class WebCoverPlateDesign : IDesignReport
    {
        /// <summary>
        /// Receives every ReportBegin, ReportCheck, ReportCapacity and ReportEnd call, and collects
        /// the warnings.
        /// </summary>
        readonly ConnectionDesigner m_designer;
        /// <summary>
        /// Used only by OptimizeBoltColumns and OptimizeBoltRows, which pass it getter and setter
        /// delegates over BoltsColumns or BoltsRows.
        /// </summary>
        readonly SteelFrameConnectionOptimizer m_optimizer;
        /// <summary>
        /// Supplies every code formula, tolerance, hole size and material strength; this class
        /// mostly chooses the arguments and combines the results.
        /// </summary>
        readonly DesignCodeEN m_designCode;
        /// <summary>
        /// Source of the design shear, axial force and in-plane moment. It may be null, in which
        /// case Report stops after printing the design code line.
        /// </summary>
        readonly MemberDesignLoadsShearConnectionsEN m_loads;
        readonly DesignParametersEN m_designParameters;

        readonly BoltGroupDesignInfo m_bolts;
        readonly WebPlateDesignInfo m_webPlate;
        readonly MemberSpliceDesignInfo m_member;
        /// <summary>
        /// Passed unchanged to every ReportCapacity call and to the member-side geometry title, so
        /// each side's results are kept apart.
        /// </summary>
        readonly int m_location;
        /// <summary>
        /// Selects between the column splice and continuous beam splice rules. For any other value,
        /// most switches fall to defaults such as 0, false or the beam title.
        /// </summary>
        readonly JointType m_positionType;

        /// <summary>
        /// Zero until AssignPackingThickness runs. It feeds the splice-length reductions of the
        /// bolt resistances and decides whether the bolt diameter check is reported at all.
        /// </summary>
        double m_packingThickness; 
        /// <summary>
        /// These six values stay at 0 until AssignSmallerSectionDepth runs. Available web height,
        /// minimum plate length, the bolt row limits and the major-axis minimum resistance all read
        /// them.
        /// </summary>
        double m_smallerSectionDepth;
        double m_smallerSectionKTop;
        double m_smallerSectionKBottom;
        double m_smallerSectionArea;
        double m_smallerSectionThickestElement;
        double m_smallerSectionFy;

        #region capacities
        /// <summary>
        /// Every Report…Capacity method has the same form: a resistance delegate, a demand
        /// delegate, an identifier number and the location. Slip resistance is compared with the
        /// largest resultant force on one bolt from shear, axial force and moment together.
        /// </summary>
        protected RCapacity ReportBoltsSlipCapacity()
        {
                return m_designer.ReportCapacity(GetBoltsSlipResistance, GetBoltMaximumResultantShear, 28, m_location);
        }

        protected RCapacity ReportBoltsShearCapacity()
        {
            // Bolt shear resistance is checked against the same maximum resultant bolt force as
            // slip, not against the per-bolt shear component.
            return m_designer.ReportCapacity(GetBoltShearCapacity, GetBoltMaximumResultantShear, 27, m_location);
        }

        protected RCapacity ReportBoltsPlateShearDirectionBearingCapacity()
        {
            // Plate bearing in the shear direction is set against the per-bolt share of design
            // shear only. Bearing in the axial direction, below, uses the per-bolt share of the
            // web axial force.
            return m_designer.ReportCapacity(GetSingleBoltPlateShearDirectionBearingCapacity, GetBoltForceComponentDueToShear, 29, m_location);
        }

        protected RCapacity ReportBoltsPlateAxialDirectionBearingCapacity()
        {
            return m_designer.ReportCapacity(GetSingleBoltPlateAxialDirectionBearingCapacity, GetBoltForceComponentDueToAxial, 26, m_location);
        }

        protected RCapacity ReportPlateGrossShearCapacity()
        {
            // The plate shear checks, block tearing and lateral torsional buckling are all
            // compared with the unmodified design shear from the loads.
            return m_designer.ReportCapacity(GetPlateGrossShearCapacity, GetDesignShear, 43, m_location);
        }

        protected RCapacity ReportPlateNetShearCapacity()
        {
            return m_designer.ReportCapacity(GetPlateNetShearCapacity, GetDesignShear, 46, m_location);
        }

        protected RCapacity ReportPlateBlockTearingCapacity()
        {
            return m_designer.ReportCapacity(GetPlateBlockTearingCapacity, GetDesignShear, 37, m_location);
        }

        protected RCapacity ReportPlateLateralTorsionalBucklingCapacity()
        {
            return m_designer.ReportCapacity(GetPlateLateralTorsionalBucklingCapacity, GetDesignShear, 44, m_location);
        }

        protected RCapacity ReportPlateBendingCapacity()
        {
            // Bending is compared with GetMomentDueToShear, which adds the web share of the
            // in-plane moment to the moment from the splice eccentricity.
            return m_designer.ReportCapacity(GetPlateBendingResistance, GetMomentDueToShear, 36, m_location);
        }

        protected RCapacity ReportPlateNetAreaTensionCapacity()
        {
            // The tension and compression checks on the plate are all compared with
            // GetDesignWebAxial, which is the web's share of the member axial force and not the
            // full axial force.
            return m_designer.ReportCapacity(GetPlateNetAreaTensionCapacity, GetDesignWebAxial, 45, m_location);
        }

        protected RCapacity ReportPlateBlockTearingTensionCapacity()
        {
            return m_designer.ReportCapacity(GetPlateBlockTearingTensionCapacity, GetDesignWebAxial, 38, m_location);
        }

        protected RCapacity ReportPlateGrossAreaTensionCapacity()
        {
            return m_designer.ReportCapacity(GetPlateGrossAreaTensionCapacity, GetDesignWebAxial, 52, m_location);
        }

        protected RCapacity ReportPlateCompressionCapacity()
        {
            return m_designer.ReportCapacity(GetPlateAxialCompressionCapacity, GetDesignWebAxial, 41, m_location);
        }

        protected RCapacity ReportBoltsMemberWebShearDirectionBearingCapacity()
        {
            // The member-web bearing checks use the same per-bolt demands as the plate bearing
            // checks. Only the resistance side differs, using web thickness and member strength.
            return m_designer.ReportCapacity(GetSingleBoltMemberWebShearDirectionBearingCapacity, GetBoltForceComponentDueToShear, 18, m_location);
        }

        protected RCapacity ReportBoltsMemberWebAxialDirectionBearingCapacity()
        {
            return m_designer.ReportCapacity(GetSingleBoltMemberWebAxialDirectionBearingCapacity, GetBoltForceComponentDueToAxial, 17, m_location);
        }

        protected RCapacity ReportMemberWebGrossShearCapacity()
        {
            // Web gross and net shear are compared with the full design shear, in the same way as
            // the plate shear checks.
            return m_designer.ReportCapacity(GetMemberWebShearGrossAreaCapacity, GetDesignShear, 10, m_location);
        }

        protected RCapacity ReportMemberNetShearCapacity()
        {
            return m_designer.ReportCapacity(GetMemberWebNetShearAreaCapacity, GetDesignShear, 13, m_location);
        }

        protected RCapacity ReportMemberNeAreaTensionCapacity()
        {
            // These two member tension checks are reported in the beam member paragraph for beam
            // splices, and in the structural integrity paragraph for column splices.
            return m_designer.ReportCapacity(GetMemberWebNetAreaTensionCapacity, GetDesignWebAxial, 12, m_location);
        }

        protected RCapacity ReportMemberBlockTearingTensionCapacity()
        {
            return m_designer.ReportCapacity(GetMemberWebBlockTearingTensionCapacity, GetDesignWebAxial, 7, m_location);
        }

        protected RCapacity ReportPlateMinimumShearResistanceMajorAxis()
        {
            // The major-axis minimum checks compare resistances with a demand derived from the
            // smaller section's compression resistance, not with the applied loads.
            return m_designer.ReportCapacity(GetPlateMinimumShearResistanceMajorAxis, GetPlateRequiredShearResistanceMajorAxis, 138, m_location);
        }

        protected RCapacity ReportBoltsMinimumShearResistanceMajorAxis()
        {
            return m_designer.ReportCapacity(GetBoltsMinimumShearResistanceMajorAxis, GetBoltRequiredShearResistanceMajorAxis, 140, m_location);
        }

        #endregion

        #region basic data

        double GetPlateFy()
        {
            // Plate strength depends on the current PlateThickness, so fy and fu are recomputed
            // each time the optimizer changes the thickness.
            return m_designCode.MinimumYieldStrength(this.PlateThickness, m_webPlate.fyn);
        }

        double GetPlateFu()
        {
            return m_designCode.TensileStrength(this.PlateThickness, m_webPlate.fyn);
        }

        double GetMemberFy()
        {
            // Member strengths use the thickest element of the member. The smaller-section variant
            // below uses the thickest element and nominal fy that were assigned for the smaller
            // section.
            return m_designCode.MinimumYieldStrength(m_member.ThickestElement, m_member.Fyn);
        }

        double GetSmallerMemberFy()
        {
            return m_designCode.MinimumYieldStrength(m_smallerSectionThickestElement, m_smallerSectionFy);
        }

        double GetMemberFu()
        {
            return m_designCode.TensileStrength(m_member.ThickestElement, m_member.Fyn);
        }

        double GetBoltFub()
        {
            return m_designCode.BoltUltimateTensileStrength(m_bolts.Grade);
        }

        double GetBoltPlateVerticalHoleSize()
        {
            // These four hole-size wrappers differ only in the member's or the plate's hole type
            // and slot direction, and in the boolean: true for the vertical size, false for the
            // horizontal.
            return m_designCode.BoltHoleDimension(m_bolts.Diameter, m_webPlate.HoleType, true, m_webPlate.SlotDirection);
        }

        double GetBoltPlateHorizontalHoleSize()
        {
            return m_designCode.BoltHoleDimension(m_bolts.Diameter, m_webPlate.HoleType, false, m_webPlate.SlotDirection);
        }

        double GetBoltMemberWebVerticalHoleSize()
        {
            return m_designCode.BoltHoleDimension(m_bolts.Diameter, m_member.HoleType, true, m_member.SlotDirection);
        }

        double GetBoltMemberWebHorizontalHoleSize()
        {
            return m_designCode.BoltHoleDimension(m_bolts.Diameter, m_member.HoleType, false, m_member.SlotDirection);
        }

        /// <summary>
        /// Gives the distance from the member edge to the first bolt row, following the plate
        /// position. For a centred group with Depth 400, 4 rows and longitudinal spacing 70: 400/2
        /// − 3·70/2 = 200 − 105 = 95. Any unlisted position gives 0.
        /// </summary>
        double GetMemberLongitudinalEdgeDistance()
        {
            switch (m_webPlate.ConnectionPosition)
            {
                case ConnectionPosition.TopLocated:
                    return m_webPlate.DistanceBeamTopEdge + m_webPlate.VerticalTopEdgeDistance;
                case ConnectionPosition.CenterLocated:
                    return m_member.Depth / 2 - (BoltsRows - 1) * m_bolts.LongitudinalSpacing / 2;
                case ConnectionPosition.BottomLocated:
                    return m_member.KBottom + m_webPlate.VerticalTopEdgeDistance;
                default:
                    return 0;
            }
        }

        /// <summary>
        /// Measures the edge distance on the member side of the gap, from the internal edge
        /// distance less half the gap. Example: InternalEdgeDistance 40 and Gap 10 give 35; a
        /// negative or near-zero result triggers warning 39.
        /// </summary>
        double GetMemberTransversalEdgeDistance()
        {
            return m_bolts.InternalEdgeDistance - m_member.Gap / 2;
        }

        /// <summary>
        /// Builds the plate length from its two end distances plus the spacings between rows.
        /// Example: top 40, bottom 40, 4 rows at 70 gives 80 + 3·70 = 290. It takes the row count
        /// as an argument so the row-limit methods can test candidate counts.
        /// </summary>
        double GetCalculatedPlateLength(int Rows)
        {
            return m_webPlate.VerticalTopEdgeDistance + m_webPlate.VerticalBottomEdgeDistance +
                 (Rows - 1) * m_bolts.LongitudinalSpacing;
        }

        /// <summary>
        /// Gives the length of the bolt group measured along the force, which the bolt resistances
        /// take as the splice length. A column splice spans the columns: 3 columns at 60 give 120.
        /// A beam splice spans the rows: 4 rows at 70 give 210. Any other joint type gives 0.
        /// </summary>
        double GetSpliceLength()
        {
            switch (m_positionType)
            {
                case JointType.ColumnSplice:
                    return (BoltsColumns - 1) * m_bolts.TransverseSpacing;
                case JointType.ContinuousBeamSplice:
                    return (BoltsRows - 1) * m_bolts.LongitudinalSpacing;
                default:
                    return 0;
            }
        }

        /// <summary>
        /// Gives 2 for a double plate and 1 otherwise. This count multiplies the plate areas and
        /// resistances and is passed into the bolt shear, slip and bearing formulas.
        /// </summary>
        int GetConnectorNumber()
        {
            if (!m_webPlate.DoublePlate)
                return 1;
            else
                return 2;
        }

        /// <summary>
        /// Uses the smaller section's depth and K values, because the plate must fit the shallower
        /// of the two joined members. The two zero arguments are passed as fixed values.
        /// </summary>
        double GetAvailableBeamWebHeight()
        {
            return m_designCode.MaximumConnectorLengthOnBeam(m_smallerSectionDepth, m_webPlate.DistanceBeamTopEdge,
                m_smallerSectionKTop, m_smallerSectionKBottom, 0, 0, m_webPlate.ConnectionPosition);
        }

        /// <summary>
        /// Finds the most rows that fit the available height, then steps back one if the resulting
        /// length exceeds the plate length maximum. Example: height 350, end distances 40 and 40,
        /// spacing 70 gives trunc(270/70) + 1 = 4 rows and a length of 290 ≤ 350. The result is
        /// never below 2.
        /// </summary>
        int GetMaximumNumberOfBoltRows()
        {
            int nForPlateLength = MathEx.Trunc((GetAvailableBeamWebHeight() - m_webPlate.VerticalTopEdgeDistance
                - m_webPlate.VerticalBottomEdgeDistance) / m_bolts.LongitudinalSpacing) + 1;
            if (MathEx.IsGreaterThan(GetCalculatedPlateLength(nForPlateLength), this.CheckPlateLength().MaxValue.Value))
                nForPlateLength--;
            return Math.Max(2, nForPlateLength);
        }

        /// <summary>
        /// Finds the fewest rows whose plate length reaches the code minimum. Example: minimum 250,
        /// end distances 40 and 40, spacing 70 gives trunc(170/70) + 1 = 3 rows, whose length 220
        /// &lt; 250, so 4 rows. The result is never below 2.
        /// </summary>
        int GetMinimumNumberOfBoltRows()
        {
            int nForPlateLength = MathEx.Trunc((this.CheckPlateLength().MinValue.Value - m_webPlate.VerticalTopEdgeDistance - m_webPlate.VerticalBottomEdgeDistance) / m_bolts.LongitudinalSpacing) + 1;
            if (MathEx.IsLessThan(GetCalculatedPlateLength(nForPlateLength), this.CheckPlateLength().MinValue.Value))
                nForPlateLength++;
            return Math.Max(2, nForPlateLength);
        }

        double GetPlateBlockShearAnv()
        {
            return m_designCode.FinPlateBlockShearAnv(this.PlateLength, this.PlateThickness, m_webPlate.VerticalTopEdgeDistance,
                this.GetBoltPlateVerticalHoleSize(), this.BoltsRows);
        }

        double GetPlateBlockShearAnt()
        {
            return m_designCode.WebCoverPlateBlockShearAnt(this.PlateThickness, m_webPlate.HorizontalEdgeDistance,
                m_bolts.TransverseSpacing, this.GetBoltPlateHorizontalHoleSize(), this.BoltsColumns);
        }

        double GetSpliceEccentricity()
        {
            // Measures the lever arm from half the gap plus the internal edge distance to the
            // centre of gravity of the bolt columns. It is shared by bending, lateral torsional
            // buckling and the maximum bolt force.
            return m_designCode.BoltGroupCGDistanceToSupport(0.5 * m_member.Gap + m_bolts.InternalEdgeDistance, m_bolts.TransverseSpacing, BoltsColumns);
        }

        /// <summary>
        /// Returns null when phiLT² − lambdaLT² is below zero within MathEx tolerance. That null
        /// makes the whole lateral torsional buckling capacity null instead of passing the design
        /// code a negative difference.
        /// </summary>
        double? GetReductionFactorForPlateLTB(double phiLT, double lambdaLT)
        {
            if (MathEx.IsLessThan(Math.Pow(phiLT, 2) - Math.Pow(lambdaLT, 2), MathEx.ZERO))
                return null;
            else
                return m_designCode.ReductionFactorForGeneralLateralTorsionalBuckling(phiLT, lambdaLT);
        }

        /// <summary>
        /// Turns ReferencesStorage off while the two shear capacities are computed for use inside
        /// the bending check, and restores the previous state in finally, even if a call throws.
        /// Precondition: call it only when the joint is not a bearing-type column splice, because
        /// both inner capacities are null then and .Value would throw.
        /// </summary>
        double GetPlateShearCapacity()
        {
            double capacity;
            bool referencesEnabled = ReferencesStorage.Enabled;
            try
            {
                ReferencesStorage.Enabled = false;
                capacity = Math.Min(GetPlateGrossShearCapacity().Value, GetPlateNetShearCapacity().Value);
            }
            finally
            {
                ReferencesStorage.Enabled = referencesEnabled;
            }
            return capacity;
        }

        double GetSimpleBlockTearingTensionCapacity(double fy, double fu, double Ant, double Anv, int ConnectorNumber)
        {
            return m_designCode.DesignConcentricBlockTearingResistance(fy, fu, Ant, Anv, ConnectorNumber);
        }

        /// <summary>
        /// Compression resistance of the smaller section from its assigned area and fy. It is the
        /// base for the major-axis minimum shear demand.
        /// </summary>
        double GetSmallerSectionCompressionCapacity()
        {
            return m_designCode.DesignSectionCompressionResistanceClass1_2_3(GetSmallerMemberFy(), m_smallerSectionArea);
        }
        #endregion

        #region conditions

        /// <summary>
        /// Treats a column splice as bearing type only when the gap is no larger than the length
        /// tolerance. For such a joint the shear-direction bolt, plate and web capacities, plate
        /// compression and slip all return null.
        /// </summary>
        bool IsBearingTypeColumnSplice()
        {
            if (m_positionType == JointType.ColumnSplice)
                return !MathEx.IsGreaterThan(m_member.Gap, DesignCodeEN.ToleranceForLengths());
            return false;
        }

        bool HasSingleLineOfBolts()
        {
            // True for zero or one column of bolts.
            return this.BoltsColumns <= 1;
        }

        bool IsSlipResistanceApplicable()
        {
            return m_designParameters.ConsiderSlipResistance;
        }

        /// <summary>
        /// Applies only when the axial force is positive beyond the force tolerance, which the code
        /// handles as tension. It holds for every continuous beam splice, but for a column splice
        /// only when structural integrity is to be considered.
        /// </summary>
        bool AxialTensionCapacitiesApply()
        {
            return MathEx.IsGreaterThan(GetAxial(), DesignCodeEN.ToleranceForForces()) &&
                (m_positionType == JointType.ContinuousBeamSplice ||
                (m_positionType == JointType.ColumnSplice && m_designParameters.ConsiderStructuralIntegrity));
        }

        /// <summary>
        /// Counts a slot as aligned with the force only when both the plate and the member slots
        /// point the same way: vertical for a column splice, horizontal for a beam splice. Mixed
        /// directions, or any other joint type, give false.
        /// </summary>
        bool IsHoleSlotAlignedWithForceDirection()
        {
            if (m_positionType == JointType.ColumnSplice)
                return m_webPlate.SlotDirection == SlotDirection.Vertical && m_member.SlotDirection == SlotDirection.Vertical;
            else if (m_positionType == JointType.ContinuousBeamSplice)
                return m_webPlate.SlotDirection == SlotDirection.Horizontal && m_member.SlotDirection == SlotDirection.Horizontal;
            return false;
        }

        #endregion

        #region check constrains

        double GetMinimumPlateThickness()
        {
            return m_designCode.MinimumCoverPlateThickness();
        }

        SmallDimensionCheckConstrains CheckWebTransverseInternalEdgeDistance()
        {
            // Checks the member-side edge distance, which is the internal edge distance less half
            // the gap, against limits from the member's hole type, bolt diameter and web
            // thickness.
            return new SmallDimensionCheckConstrains(GetMemberTransversalEdgeDistance(),
                m_designCode.MinimumEdgeDistance(m_member.HoleType, m_bolts.Diameter, false, m_member.SlotDirection),
                m_designCode.MaximumEdgeDistance(m_member.HoleType, m_member.SlotDirection, m_member.Tw));
        }

        SmallDimensionCheckConstrains CheckBoltsWebLongitudinalSpacing()
        {
            // The web spacing checks use the member's hole sizes and its web thickness for the
            // maximum spacing. The plate versions below use the plate's hole sizes and
            // PlateThickness.
            return new SmallDimensionCheckConstrains(m_bolts.LongitudinalSpacing,
                m_designCode.MinimumLongitudinalBoltSpacing(this.GetBoltMemberWebVerticalHoleSize()),
                m_designCode.MaximumBoltSpacing(m_member.Tw));
        }

        SmallDimensionCheckConstrains CheckBoltsWebTransverseSpacing()
        {
            return new SmallDimensionCheckConstrains(m_bolts.TransverseSpacing,
                 m_designCode.MinimumTransverseBoltSpacing(this.GetBoltMemberWebHorizontalHoleSize()),
                 m_designCode.MaximumBoltSpacing(m_member.Tw));
        }

        /// <summary>
        /// The plate length must lie between the code minimum for the smaller section's depth and
        /// the available web height. The row-limit methods read these same bounds.
        /// </summary>
        SmallDimensionCheckConstrains CheckPlateLength()
        {
            return new SmallDimensionCheckConstrains(this.PlateLength, m_designCode.WebCoverPlateMinimumLength(m_smallerSectionDepth),
                GetAvailableBeamWebHeight());
        }

        SmallDimensionCheckConstrains CheckPlateThickness()
        {
            return new SmallDimensionCheckConstrains(this.PlateThickness, GetMinimumPlateThickness());
        }

        /// <summary>
        /// Both row bounds are recomputed on every call, so they follow the current plate end
        /// distances, bolt spacing and smaller-section data.
        /// </summary>
        IntegerCheckConstrains CheckBoltRowsNumber()
        {
            return new IntegerCheckConstrains(this.BoltsRows, GetMinimumNumberOfBoltRows(), GetMaximumNumberOfBoltRows());
        }

        SmallDimensionCheckConstrains CheckBoltDiameterWithPackingThickness()
        {
            // Gives the minimum bolt diameter for the assigned packing thickness.
            // ReportGeometryConnector reports it only when the packing is greater than zero.
            return new SmallDimensionCheckConstrains(m_bolts.Diameter, m_designCode.PackedSpliceBoltMinimumDiameter(m_packingThickness));
        }

        SmallDimensionCheckConstrains CheckBoltsPlateLongitudinalSpacing()
        {
            return new SmallDimensionCheckConstrains(m_bolts.LongitudinalSpacing,
                 m_designCode.MinimumLongitudinalBoltSpacing(this.GetBoltPlateVerticalHoleSize()),
                 m_designCode.MaximumBoltSpacing(this.PlateThickness));
        }

        SmallDimensionCheckConstrains CheckBoltsPlateTransverseSpacing()
        {
            return new SmallDimensionCheckConstrains(m_bolts.TransverseSpacing,
                 m_designCode.MinimumTransverseBoltSpacing(this.GetBoltPlateHorizontalHoleSize()),
                 m_designCode.MaximumBoltSpacing(this.PlateThickness));
        }

        SmallDimensionCheckConstrains CheckPlateLongitudinalEdgeDistance()
        {
            // The longitudinal and transversal plate edge checks share the same minimum and
            // maximum formulas. Only the measured distance differs: the vertical top edge distance
            // versus the horizontal edge distance.
            return new SmallDimensionCheckConstrains(m_webPlate.VerticalTopEdgeDistance,
                m_designCode.MinimumEdgeDistance(m_webPlate.HoleType, m_bolts.Diameter, false, m_webPlate.SlotDirection),
                m_designCode.MaximumEdgeDistance(m_webPlate.HoleType, m_webPlate.SlotDirection, this.PlateThickness));
        }

        SmallDimensionCheckConstrains CheckPlateTransversalEdgeDistance()
        {
            return new SmallDimensionCheckConstrains(m_webPlate.HorizontalEdgeDistance,
               m_designCode.MinimumEdgeDistance(m_webPlate.HoleType, m_bolts.Diameter, false, m_webPlate.SlotDirection),
               m_designCode.MaximumEdgeDistance(m_webPlate.HoleType, m_webPlate.SlotDirection, this.PlateThickness));
        }
        #endregion

        #region calculations
        /// <summary>
        /// Returns null for a bearing-type column splice, when slip is not considered, or when the
        /// bolts have no slip class. Otherwise it takes the per-bolt slip resistance for the chosen
        /// limit state and reduces it for the splice length and packing thickness.
        /// </summary>
        double? GetBoltsSlipResistance()
        {
            if (IsBearingTypeColumnSplice())
                return null;
            if (!IsSlipResistanceApplicable() || m_bolts.SlipClass == BoltSlipClass.ClassNone)
                return null;
            switch (m_designParameters.SlipLimitState)
            {
                case SlipResistanceLimitState.Serviceability:
                    double fpc = m_designCode.BoltDesignSlipResistanceSLS(m_bolts.SlipClass, GetBoltFub(),
                        m_bolts.Diameter, m_bolts.Pitch, GetConnectorNumber(),
                        m_webPlate.HoleType, IsHoleSlotAlignedWithForceDirection());
                    return m_designCode.BoltDesignSlipResistanceSLSInCoverSplice(m_bolts.Diameter, m_packingThickness, GetSpliceLength(), fpc);

                case SlipResistanceLimitState.Ultimate:
                    double faf = m_designCode.BoltDesignSlipResistanceULS(m_bolts.SlipClass, GetBoltFub(),
                        m_bolts.Diameter, m_bolts.Pitch, GetConnectorNumber(),
                        m_webPlate.HoleType, IsHoleSlotAlignedWithForceDirection());
                    return m_designCode.BoltDesignSlipResistanceULSInCoverSplice(m_bolts.Diameter, m_packingThickness, GetSpliceLength(), faf);

                default:
                    return 0;
            }
        }

        /// <summary>
        /// Bolt shear resistance for the connector count, grade, diameter and pitch, reduced for
        /// splice length and packing in the same way as bearing and slip.
        /// </summary>
        double GetBoltsShearResistance()
        {
            double Fs = m_designCode.BoltShearResistance(GetConnectorNumber(), m_bolts.Grade, m_bolts.Diameter, m_bolts.Pitch);
            return m_designCode.SingleBoltDesignShearResistanceInCoverSplice(m_bolts.Diameter, m_packingThickness, GetSpliceLength(), Fs);
        }

        /// <summary>
        /// A single column uses the overload without transverse spacing. Two or more columns also
        /// pass TransverseSpacing, so the inner-column bearing rules can apply. The result then
        /// gets the cover splice reduction for splice length and packing.
        /// </summary>
        double GetSingleBoltPlateShearDirectionBearingResistance()
        {
            double FbPlate;
            if (this.BoltsColumns == 1)
                FbPlate =
                    m_designCode.SingleBoltVerticalBearingResistance(m_webPlate.VerticalTopEdgeDistance, m_webPlate.HorizontalEdgeDistance, m_bolts.LongitudinalSpacing,
                    GetBoltFub(), GetPlateFu(), m_bolts.Diameter, this.GetBoltPlateVerticalHoleSize(), this.PlateThickness,
                    GetConnectorNumber(), m_webPlate.HoleType, m_webPlate.SlotDirection == SlotDirection.Vertical);
            else
                FbPlate =
                    m_designCode.SingleBoltVerticalBearingResistance(m_webPlate.VerticalTopEdgeDistance, m_webPlate.HorizontalEdgeDistance,
                    m_bolts.LongitudinalSpacing, m_bolts.TransverseSpacing, GetBoltFub(), GetPlateFu(), m_bolts.Diameter,
                    this.GetBoltPlateVerticalHoleSize(), PlateThickness, GetConnectorNumber(), m_webPlate.HoleType, m_webPlate.SlotDirection == SlotDirection.Vertical);
            return m_designCode.DesignBoltBearingResistanceInCoverSplice(m_bolts.Diameter, m_packingThickness, GetSpliceLength(), FbPlate);
        }
        #endregion

        #region capacity implementation

        /// <summary>
        /// Shear and shear-direction bearing return null for a bearing-type column splice. The
        /// underlying resistances stay reachable through GetBoltsMinimumShearResistanceMajorAxis,
        /// which has no such guard.
        /// </summary>
        double? GetBoltShearCapacity()
        {
            if (IsBearingTypeColumnSplice())
                return null;
            return GetBoltsShearResistance();
        }

        double? GetSingleBoltPlateShearDirectionBearingCapacity()
        {
            if (IsBearingTypeColumnSplice())
                return null;
            return GetSingleBoltPlateShearDirectionBearingResistance();
        }

        /// <summary>
        /// Computes plate bearing along the axial direction, used only when
        /// AxialTensionCapacitiesApply. It takes the horizontal hole size and BoltsColumns, and
        /// counts horizontal slots as aligned.
        /// </summary>
        double? GetSingleBoltPlateAxialDirectionBearingCapacity()
        {
            if (!AxialTensionCapacitiesApply())
                return null;
            double FbwPlateNew = m_designCode.SingleBoltHorizontalBearingResistance(m_webPlate.VerticalTopEdgeDistance,
                m_webPlate.HorizontalEdgeDistance, m_bolts.LongitudinalSpacing, m_bolts.TransverseSpacing, GetBoltFub(),
                GetPlateFu(), m_bolts.Diameter, this.GetBoltPlateHorizontalHoleSize(), this.PlateThickness,
                this.BoltsColumns, GetConnectorNumber(), m_webPlate.HoleType, m_webPlate.SlotDirection == SlotDirection.Horizontal);
            return m_designCode.DesignBoltBearingResistanceInCoverSplice(m_bolts.Diameter, m_packingThickness, GetSpliceLength(), FbwPlateNew);
        }

        double? GetPlateGrossShearCapacity()
        {
            if (IsBearingTypeColumnSplice())
                return null;
            // Gross shear area from plate length, thickness and connector count. The same area is
            // reused as the gross tension area in GetPlateGrossAreaTensionCapacity.
            double Avg = m_designCode.FinPlateShearGrossArea(this.PlateLength, this.PlateThickness, GetConnectorNumber());
            return m_designCode.PlateDesignShearResistanceAtGrossSection(Avg, GetPlateFy());
        }

        double? GetPlateNetShearCapacity()
        {
            if (IsBearingTypeColumnSplice())
                return null;
            // Net shear area deducts one vertical hole size for each bolt row along the plate
            // length.
            double Avn = m_designCode.FinPlateShearNetArea(this.PlateLength, this.PlateThickness, this.GetBoltPlateVerticalHoleSize(), this.BoltsRows);
            return m_designCode.PlateDesignShearResistanceAtNetSection(GetConnectorNumber(), Avn, GetPlateFu());
        }

        double? GetPlateBlockTearingCapacity()
        {
            if (IsBearingTypeColumnSplice())
                return null;
            // Block tearing under shear uses the eccentric form, with Ant taken across the bolt
            // columns and Anv down the rows from the top edge distance.
            return m_designCode.DesignEccentricBlockTearingResistance(GetConnectorNumber(), GetPlateFy(), GetPlateFu(), GetPlateBlockShearAnt(), GetPlateBlockShearAnv());
        }

        /// <summary>
        /// Steps: slenderness from the full gap plus internal edge distance, then phiLT, then the
        /// reduction factor, then the buckling and bending resistances from the elastic modulus.
        /// These are combined with the splice eccentricity and the half-gap lever arm. If the
        /// reduction factor is null, the whole capacity is null.
        /// </summary>
        double? GetPlateLateralTorsionalBucklingCapacity()
        {
            if (IsBearingTypeColumnSplice())
                return null;

            double kappa = m_designCode.FinPlateKappaFactor();
            double W = this.m_designCode.PlateElasticSectionModulus(this.PlateLength, this.PlateThickness, GetConnectorNumber());
            double lambdaLT = m_designCode.FinPlateLateralTorsionalBucklingSlenderness(m_member.Gap +
                m_bolts.InternalEdgeDistance, this.PlateLength, this.PlateThickness);
            double imperfectionFactor = m_designCode.FinPlateImperfectionFactor();
            double phiLT = m_designCode.FactorPHILTForLateralTorsionalBuckling(imperfectionFactor, lambdaLT);
            double? xLT = GetReductionFactorForPlateLTB(phiLT, lambdaLT);
            if (xLT == null)
                return null;
            double MbRd = this.m_designCode.DesignResistanceForLateralTorsionalBucklingClass1_2(xLT.Value, W, this.GetPlateFy());
            double MyRd = this.m_designCode.DesignResistanceForMajorAxisBendingClass1_2(W, this.GetPlateFy());
            return m_designCode.FinPlateLateralTorsionalBucklingResistance(MbRd, MyRd, GetSpliceEccentricity(),
                0.5 * m_member.Gap + m_bolts.InternalEdgeDistance, this.PlateThickness, kappa);
        }

        /// <summary>
        /// Bending resistance is reduced for the design shear acting with it. The plate shear
        /// capacity used here is the smaller of the gross and net values, read with references
        /// recording switched off.
        /// </summary>
        double? GetPlateBendingResistance()
        {
            if (IsBearingTypeColumnSplice())
                return null;
            double W = this.m_designCode.PlateElasticSectionModulus(this.PlateLength, this.PlateThickness, GetConnectorNumber());
            return m_designCode.BendingResistanceWithCoexistingShear(GetDesignShear(), GetPlateShearCapacity(), GetPlateFy(), W);
        }

        double? GetPlateNetAreaTensionCapacity()
        {
            if (!AxialTensionCapacitiesApply())
                return null;
            // Net tension area along the plate length, less one vertical hole per row, multiplied
            // by the connector count.
            double AntPlate = m_designCode.DesignFinPlateAnetTension(this.PlateThickness, this.PlateLength,
                this.GetBoltPlateVerticalHoleSize(), this.BoltsRows, GetConnectorNumber());
            return m_designCode.DesignUltimateNetSectionTensionResistance(AntPlate, GetPlateFu());
        }

        double? GetPlateBlockTearingTensionCapacity()
        {
            if (!AxialTensionCapacitiesApply())
                return null;

            // Checks two block tearing failure paths with the concentric formula and returns the
            // smaller. Case II differs by including the top edge distance in its net tension area.
            double AntPlateI = m_designCode.DesignFinPlateNetAreaTensionCaseI(this.PlateThickness, m_bolts.LongitudinalSpacing,
                this.GetBoltPlateVerticalHoleSize(), this.BoltsRows);
            double AnvPlateI = m_designCode.WebCoverPlateShearAreaAnvTensionCaseI(this.PlateThickness, m_webPlate.HorizontalEdgeDistance,
                m_bolts.TransverseSpacing, this.GetBoltPlateHorizontalHoleSize(), this.BoltsColumns);
            double BlockTearingTensionCaseI = GetSimpleBlockTearingTensionCapacity(GetPlateFy(), GetPlateFu(), AntPlateI, AnvPlateI, GetConnectorNumber());

            double AntPlateII = m_designCode.DesignFinPlateNetAreaTensionCaseII(this.PlateThickness, m_bolts.LongitudinalSpacing,
                m_webPlate.VerticalTopEdgeDistance, this.GetBoltPlateVerticalHoleSize(), this.BoltsRows);
            double AnvPlateII = m_designCode.WebCoverPlateShearAreaAnvTensionCaseII(this.PlateThickness, m_webPlate.HorizontalEdgeDistance,
                m_bolts.TransverseSpacing, this.GetBoltPlateHorizontalHoleSize(), this.BoltsColumns);
            double BlockTearingTensionCaseII = GetSimpleBlockTearingTensionCapacity(GetPlateFy(), GetPlateFu(), AntPlateII, AnvPlateII, GetConnectorNumber());

            return Math.Min(BlockTearingTensionCaseI, BlockTearingTensionCaseII);
        }

        double? GetPlateGrossAreaTensionCapacity()
        {
            if (!AxialTensionCapacitiesApply())
                return null;
            double Avg = m_designCode.FinPlateShearGrossArea(this.PlateLength, this.PlateThickness, GetConnectorNumber());
            return m_designCode.DesignPlasticGrossSectionTensionResistance(Avg, GetPlateFy());
        }

        /// <summary>
        /// Returns null when the axial force is tension beyond tolerance, so compression and the
        /// tension checks never both apply. The area is PlateLength × PlateThickness; for example
        /// 290 × 10 = 2900, with the connector count passed on.
        /// </summary>
        double? GetPlateAxialCompressionCapacity()
        {
            if (IsBearingTypeColumnSplice())
                return null;
            if (MathEx.IsGreaterThan(GetAxial(), DesignCodeEN.ToleranceForForces()))
                return null;
            return m_designCode.DesignSectionCompressionResistanceClass1_2_3(this.GetPlateFy(), this.PlateLength * this.PlateThickness, GetConnectorNumber());
        }

        /// <summary>
        /// Member-web bearing passes null for the top edge distance and uses the internal edge
        /// distance as the end distance. Its final flag is the inverse of
        /// IsHoleSlotAlignedWithForceDirection, whereas the plate version tests the plate slot
        /// direction.
        /// </summary>
        double? GetSingleBoltMemberWebShearDirectionBearingCapacity()
        {
            if (IsBearingTypeColumnSplice())
                return null;
            double FbW;
            if (this.BoltsColumns == 1)
                FbW = m_designCode.SingleBoltVerticalBearingResistance(null, m_bolts.InternalEdgeDistance,
                    m_bolts.LongitudinalSpacing, null, GetBoltFub(), GetMemberFu(), m_bolts.Diameter,
                    this.GetBoltMemberWebVerticalHoleSize(), m_member.Tw, m_member.HoleType, !IsHoleSlotAlignedWithForceDirection());
            else
                FbW = m_designCode.SingleBoltVerticalBearingResistance(null, m_bolts.InternalEdgeDistance,
                    m_bolts.LongitudinalSpacing, m_bolts.TransverseSpacing, GetBoltFub(), GetMemberFu(), m_bolts.Diameter,
                    this.GetBoltMemberWebVerticalHoleSize(), m_member.Tw, m_member.HoleType, !IsHoleSlotAlignedWithForceDirection());
            return m_designCode.DesignBoltBearingResistanceInCoverSplice(m_bolts.Diameter, m_packingThickness, GetSpliceLength(), FbW);
        }

        double? GetSingleBoltMemberWebAxialDirectionBearingCapacity()
        {
            if (!AxialTensionCapacitiesApply())
                return null;
            // Axial-direction bearing on the web passes IsHoleSlotAlignedWithForceDirection
            // uninverted, and BoltsColumns, with the member's horizontal hole size.
            double FbW = m_designCode.SingleBoltHorizontalBearingResistance(null, m_bolts.InternalEdgeDistance,
                m_bolts.LongitudinalSpacing, m_bolts.TransverseSpacing, GetBoltFub(), GetMemberFu(), m_bolts.Diameter,
                this.GetBoltMemberWebHorizontalHoleSize(), m_member.Tw, this.BoltsColumns, m_member.HoleType, IsHoleSlotAlignedWithForceDirection());
            return m_designCode.DesignBoltBearingResistanceInCoverSplice(m_bolts.Diameter, m_packingThickness, GetSpliceLength(), FbW);
        }

        double? GetMemberWebShearGrossAreaCapacity()
        {
            if (IsBearingTypeColumnSplice())
                return null;

            // The root zones are K minus the flange thickness. The web height excludes both
            // flanges: Depth 400 with flanges of 15 gives hw = 370, and KTop 35 gives AlphaTop =
            // 20.
            double AlphaTop = m_member.KTop - m_member.TfTop;
            double AlphaBottom = m_member.KBottom - m_member.TfBottom;
            double hw = m_member.Depth - m_member.TfTop - m_member.TfBottom;
            double Avz = m_designCode.BeamWebShearArea(m_member.Area, m_member.BfTop, m_member.BfBottom,
                m_member.TfTop, m_member.TfBottom, m_member.Tw, AlphaTop, AlphaBottom, hw);
            return m_designCode.DesignPlasticShearResistance(Avz, GetMemberFy());
        }

        double? GetMemberWebNetShearAreaCapacity()
        {
            if (IsBearingTypeColumnSplice())
                return null;
            double AlphaTop = m_member.KTop - m_member.TfTop;
            double AlphaBottom = m_member.KBottom - m_member.TfBottom;
            double hw = m_member.Depth - m_member.TfTop - m_member.TfBottom;
            double Avz = m_designCode.BeamWebShearArea(m_member.Area, m_member.BfTop, m_member.BfBottom,
                m_member.TfTop, m_member.TfBottom, m_member.Tw, AlphaTop, AlphaBottom, hw);
            // The net area starts from the gross web shear area and deducts one vertical hole per
            // bolt row through the web thickness.
            double Avz0W = m_designCode.ShearNetAreaAtBeamWeb(Avz, this.GetBoltMemberWebVerticalHoleSize(),
                m_member.Tw, this.BoltsRows);
            return m_designCode.DesignShearResistanceAtNetSection(Avz0W, GetMemberFu());
        }

        double? GetMemberWebNetAreaTensionCapacity()
        {
            if (!AxialTensionCapacitiesApply())
                return null;
            double AntBeam = m_designCode.DesignFinPBeamAnetTension(m_member.Tw, this.PlateLength,
                this.GetBoltMemberWebHorizontalHoleSize(), this.BoltsRows);
            return m_designCode.DesignUltimateNetSectionTensionResistance(AntBeam, GetMemberFu());
        }

        double? GetMemberWebBlockTearingTensionCapacity()
        {
            if (!AxialTensionCapacitiesApply())
                return null;

            // The same two block tearing paths as the plate, built on web thickness and the
            // internal edge distance. The connector count is fixed at 1, because a single member
            // web takes the load. Case II uses the member's edge distance to the first bolt row.
            double AntBeamI = m_designCode.DesignFinPBeamNetAreaTensionCaseI(m_member.Tw, m_bolts.LongitudinalSpacing,
                this.GetBoltMemberWebVerticalHoleSize(), this.BoltsRows);
            double AnvBeamI = m_designCode.WCPBeamShearAreaAnvTensionCaseI(m_member.Tw, m_bolts.InternalEdgeDistance,
                m_bolts.TransverseSpacing, this.GetBoltMemberWebHorizontalHoleSize(), this.BoltsColumns);
            double BlockTearingTensionCaseI = GetSimpleBlockTearingTensionCapacity(GetMemberFy(), GetMemberFu(), AntBeamI, AnvBeamI, 1);

            double AntBeamII = m_designCode.DesignFinPBeamNetAreaTensionCaseII(m_member.Tw, m_bolts.LongitudinalSpacing,
                 GetMemberLongitudinalEdgeDistance(), this.GetBoltMemberWebVerticalHoleSize(), this.BoltsRows);
            double AnvBeamII = m_designCode.WCPBeamShearAreaAnvTensionCaseII(m_member.Tw, m_bolts.InternalEdgeDistance,
                m_bolts.TransverseSpacing, this.GetBoltMemberWebHorizontalHoleSize(), this.BoltsColumns);
            double BlockTearingTensionCaseII = GetSimpleBlockTearingTensionCapacity(GetMemberFy(), GetMemberFu(), AntBeamII, AnvBeamII, 1);

            return Math.Min(BlockTearingTensionCaseI, BlockTearingTensionCaseII);
        }

        /// <summary>
        /// Minimum plate shear resistance from fy, thickness and length. It has no applicability
        /// guard, so it is reported for every joint type.
        /// </summary>
        double? GetPlateMinimumShearResistanceMajorAxis()
        {
            return m_designCode.WebCoverPlatesMinimumShearResistance(this.GetPlateFy(), this.PlateThickness, this.PlateLength);
        }

        double? GetBoltsMinimumShearResistanceMajorAxis()
        {
            // The smaller of bolt shear and shear-direction plate bearing, with no bearing-type
            // guard, so it is always numeric.
            return Math.Min(GetBoltsShearResistance(), GetSingleBoltPlateShearDirectionBearingResistance());
        }

        #endregion  

        #region bolt internal forces        

        /// <summary>
        /// Sets X to half the row span and Y to half the column span. Example: 4 rows at 70 give X
        /// = 105; 2 columns at 60 give Y = 30. With the group inertia and the total bolt count rows
        /// × columns, these go to the design code to find the most loaded bolt's resultant.
        /// </summary>
        double GetBoltMaximumResultantForce(double shear, double axial, double moment, double eccentricity)
        {
            double I = m_designCode.BoltGroupInertia(BoltsRows, BoltsColumns, m_bolts.LongitudinalSpacing, m_bolts.TransverseSpacing);
            double Y = 0.5 * (BoltsColumns - 1) * m_bolts.TransverseSpacing;
            double X = 0.5 * (BoltsRows - 1) * m_bolts.LongitudinalSpacing;
            return m_designCode.WebSpliceCriticBoltResultantShear(shear, axial, moment, m_member.Depth, m_member.TfTop, m_member.TfBottom,
                m_member.Tw, m_member.Area, m_member.Ixx, X, Y, eccentricity, I, BoltsColumns * BoltsRows);
        }
        #endregion

        #region internal data

        double GetDesignShear()
        {
            return m_loads.Rup();
        }

        double GetAxial()
        {
            return m_loads.Axial();
        }

        double GetMoment()
        {
            return m_loads.InPlaneMoment();
        }

        double GetDesignWebMoment()
        {
            // Gives the part of the in-plane moment that goes to the web, from the member's Ixx
            // and its web and flange dimensions.
            return m_designCode.WebSpliceMoment(GetMoment(), m_member.Ixx, m_member.Depth,
                m_member.TfTop, m_member.TfBottom, m_member.Tw);
        }

        double GetDesignWebAxial()
        {
            // Gives the part of the member axial force that goes to the web, based on area. All
            // tension and axial-direction demands use this value.
            return m_designCode.WebSpliceForceDueToAxial(GetAxial(), m_member.Area, m_member.Depth,
                m_member.TfTop, m_member.TfBottom, m_member.Tw);
        }

        /// <summary>
        /// Uses the full shear, axial force and moment with the splice eccentricity. The major-axis
        /// bolt demand calls the same helper with only shear and a different eccentricity.
        /// </summary>
        double GetBoltMaximumResultantShear()
        {
            return GetBoltMaximumResultantForce(GetDesignShear(), GetAxial(), GetMoment(), GetSpliceEccentricity());
        }

        double GetMomentDueToShear()
        {
            return GetDesignWebMoment() + m_designCode.WebSpliceMomentDueEccentricity(GetDesignShear(), GetSpliceEccentricity());
        }

        double GetBoltForceComponentDueToShear()
        {
            // Per-bolt share of design shear over the total bolt count; 4 rows × 2 columns gives 8
            // bolts.
            return m_designCode.BoltForceComponentDueToShear(GetDesignShear(), BoltsColumns * BoltsRows);
        }

        double GetBoltForceComponentDueToAxial()
        {
            return m_designCode.BoltForceComponentDueToAxial(GetDesignWebAxial(), BoltsColumns * BoltsRows);
        }

        /// <summary>
        /// Demand derived from the smaller section's compression resistance, so it depends on
        /// AssignSmallerSectionDepth and not on the loads.
        /// </summary>
        double GetPlateRequiredShearResistanceMajorAxis()
        {
            return m_designCode.WebMinimumRequiredMajorAxisShearResistance(GetSmallerSectionCompressionCapacity());
        }

        double GetBoltRequiredShearResistanceMajorAxis()
        {
            // This eccentricity omits the half gap used in GetSpliceEccentricity. With Gap 10 and
            // InternalEdgeDistance 40, the starting distance is 40 rather than 45. Axial force and
            // moment are zero here.
            double smallerSectionBearingEccentricity = m_designCode.BoltGroupCGDistanceToSupport(this.m_bolts.InternalEdgeDistance,
                this.m_bolts.TransverseSpacing, this.BoltsColumns);
            return GetBoltMaximumResultantForce(GetPlateRequiredShearResistanceMajorAxis(), 0, 0, smallerSectionBearingEccentricity);
        }

        #endregion

        #region design report
        /// <summary>
        /// Each report paragraph opens with ReportBegin and closes in finally, so ReportEnd is
        /// reached even when a check throws. The order of ReportCheck calls is the order of lines
        /// in the report.
        /// </summary>
        void ReportGeometryConnector()
        {
            m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageReport.WebPlate);
            try
            {
                m_designer.ReportCheck(LanguageReport.Length, this.CheckPlateLength);
                m_designer.ReportCheck(LanguageReport.Thickness, this.CheckPlateThickness);
                m_designer.ReportCheck(LanguageReport.BoltsNumber, CheckBoltRowsNumber);
                // The packing diameter check appears only when packing thickness is above zero,
                // and transverse spacing only when there are two or more columns.
                if (MathEx.IsGreaterThan(m_packingThickness, MathEx.ZERO))
                    m_designer.ReportCheck(LanguageReport.BoltDiameter, CheckBoltDiameterWithPackingThickness);

                m_designer.ReportCheck(LanguageReport.LongitudinalBoltSpacing, CheckBoltsPlateLongitudinalSpacing);

                if (this.BoltsColumns > 1)
                    m_designer.ReportCheck(LanguageReport.TransversalBoltSpacing, CheckBoltsPlateTransverseSpacing);

                m_designer.ReportCheck(LanguageReport.LongitudinalEdgeDistance, CheckPlateLongitudinalEdgeDistance);
                m_designer.ReportCheck(LanguageReport.TransversalEdgeDistance, CheckPlateTransversalEdgeDistance);
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        /// <summary>
        /// The member-side paragraph is titled per location. It has no longitudinal edge check,
        /// only the spacings and the transverse internal edge distance.
        /// </summary>
        void ReportGeometryMemberSide()
        {
            m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageReport.BeamSide(m_location));
            try
            {
                m_designer.ReportCheck(LanguageReport.LongitudinalBoltSpacing, CheckBoltsWebLongitudinalSpacing);

                if (this.BoltsColumns > 1)
                    m_designer.ReportCheck(LanguageReport.TransversalBoltSpacing, CheckBoltsWebTransverseSpacing);
                m_designer.ReportCheck(LanguageReport.TransversalEdgeDistance, CheckWebTransverseInternalEdgeDistance);
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        void ReportConnectorCapacities()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.WebPlate);
            try
            {
                this.ReportBoltsSlipCapacity();
                this.ReportBoltsShearCapacity();
                this.ReportBoltsPlateShearDirectionBearingCapacity();
                this.ReportBoltsPlateAxialDirectionBearingCapacity();

                this.ReportPlateGrossShearCapacity();
                this.ReportPlateNetShearCapacity();
                this.ReportPlateBlockTearingCapacity();
                this.ReportPlateBendingCapacity();
                this.ReportPlateLateralTorsionalBucklingCapacity();
                this.ReportPlateCompressionCapacity();

                // Tension checks go in this paragraph only for beam splices. For column splices
                // they appear in the structural integrity paragraphs added by ReportCapacities.
                if (m_positionType == JointType.ContinuousBeamSplice)
                {
                    this.ReportPlateGrossAreaTensionCapacity();
                    this.ReportPlateNetAreaTensionCapacity();
                    this.ReportPlateBlockTearingTensionCapacity();
                }
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        /// <summary>
        /// These capacities return null unless structural integrity is considered and tension acts.
        /// </summary>
        void ReportConnectorStructuralIntegrityCapacities()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.StructuralIntegrityPlateSide);
            try
            {
                this.ReportPlateNetAreaTensionCapacity();
                this.ReportPlateGrossAreaTensionCapacity();
                this.ReportPlateBlockTearingTensionCapacity();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        void ReportMemberStructuralIntegrityCapacities()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, MemberTitleStructuralIntegrity());
            try
            {
                this.ReportMemberNeAreaTensionCapacity();
                this.ReportMemberBlockTearingTensionCapacity();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        void ReportMinimumResistanceMajorAxis()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.MinimumWebPlateCapacitiesMajor);
            try
            {
                this.ReportPlateMinimumShearResistanceMajorAxis();
                this.ReportBoltsMinimumShearResistanceMajorAxis();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        string MemberTitle()
        {
            // Column for a column splice; Beam for a beam splice and for any other joint type.
            switch (m_positionType)
            {
                case JointType.ContinuousBeamSplice:
                    return LanguageReport.Beam;
                case JointType.ColumnSplice:
                    return LanguageReport.Column;
            }
            return LanguageReport.Beam;
        }

        string MemberTitleStructuralIntegrity()
        {
            switch (m_positionType)
            {
                case JointType.ContinuousBeamSplice:
                    return LanguageReport.StructuralIntegrityBeamSide;
                case JointType.ColumnSplice:
                    return LanguageReport.StructuralIntegrityColumnSide;
            }
            return LanguageReport.Beam;
        }

        void ReportMemberCapacities()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, MemberTitle());
            try
            {    
                this.ReportBoltsMemberWebShearDirectionBearingCapacity();
                this.ReportBoltsMemberWebAxialDirectionBearingCapacity();
                this.ReportMemberWebGrossShearCapacity();
                this.ReportMemberNetShearCapacity();
                
                if (m_positionType == JointType.ContinuousBeamSplice)
                {
                    this.ReportMemberNeAreaTensionCapacity();
                    this.ReportMemberBlockTearingTensionCapacity();
                }
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }
        #endregion

        #region warnings

        /// <summary>
        /// Returns null for the four listed grades and identifier 12 for any other grade. It is
        /// only consulted when slip resistance is considered.
        /// </summary>
        int? CheckBoltGradeForSplicesSlipResistance()
        {
            switch (m_bolts.Grade)
            {
                case BoltGrade.G4_6:
                case BoltGrade.G8_8:
                case BoltGrade.CLASS_5_6:
                case BoltGrade.G10_9:
                    return null;
            }
            return 12;
        }

        /// <summary>
        /// Returns 13 unless slip is considered and a slip class is set. Since CollectWarnings
        /// calls it only when slip is considered, in practice it flags a missing slip class.
        /// </summary>
        int? CheckBoltSlipClassForSplicesSlipResistance()
        {
            if (IsSlipResistanceApplicable())
            {
                if (m_bolts.SlipClass != BoltSlipClass.ClassNone)
                    return null;
            }
            return 13;
        }

        /// <summary>
        /// Returns 39 when the member-side edge distance falls below the length tolerance, for
        /// example InternalEdgeDistance 5 and Gap 12 giving −1.
        /// </summary>
        int? CheckMemberTransverseDistance()
        {
            if (MathEx.IsLessThan(GetMemberTransversalEdgeDistance(), DesignCodeEN.ToleranceForLengths()))
                return 39;
            return null;
        }
        #endregion

        /// <summary>
        /// Stores only the fixed inputs. PlateThickness, PlateLength, BoltsRows, BoltsColumns, the
        /// packing and the smaller-section fields start at their defaults and must be set before
        /// any check or capacity is read.
        /// </summary>
        public WebCoverPlateDesign(MemberDesignLoadsShearConnectionsEN loads, ConnectionDesigner designer,
            SteelFrameConnectionOptimizer optimizer, DesignCodeEN designCodeEN,
            BoltGroupDesignInfo bolts, WebPlateDesignInfo webPlate, MemberSpliceDesignInfo member, DesignParametersEN designParameters,
            int location, JointType positionType)
        {
            m_designer = designer;
            m_optimizer = optimizer;
            m_designCode = designCodeEN;
            m_designParameters = designParameters;
            m_loads = loads;
            m_location = location;
            m_positionType = positionType;
            m_bolts = bolts;
            m_webPlate = webPlate;
            m_member = member;
        }

        /// <summary>
        /// Takes the total packing. Its only effects are the splice-length reductions of bolt
        /// resistances and whether the bolt diameter check is reported.
        /// </summary>
        public void AssignPackingThickness(double totalPackingThickness)
        {
            m_packingThickness = totalPackingThickness;
        }

        /// <summary>
        /// Takes the data of the shallower section, which limits plate length and row counts. The
        /// fy value is nominal and is converted by thickest element in GetSmallerMemberFy.
        /// </summary>
        public void AssignSmallerSectionDepth(double smallerSectionDepth, double smallerSectionKTop, double smallerSectionKBottom, 
            double smallerSectionArea, double smallerSectionThickestElement, double smallerSectionFy)
        {
            m_smallerSectionDepth = smallerSectionDepth;
            m_smallerSectionKTop = smallerSectionKTop;
            m_smallerSectionKBottom = smallerSectionKBottom;
            m_smallerSectionArea = smallerSectionArea;
            m_smallerSectionThickestElement = smallerSectionThickestElement;
            m_smallerSectionFy = smallerSectionFy;
        }

        #region IDesignReport Members

        public int Location
        {
            get { return m_location; }
        }

        /// <summary>
        /// Registers the ten plate capacity reports whose results depend on PlateThickness. Bolt
        /// and member-web capacities are left to the bolt optimizations.
        /// </summary>
        public void AddCapacitiesForPlateThicknessOptimization(CapacityInfo procedures)
        {
            procedures.AddCapacity(this.ReportPlateGrossShearCapacity);
            procedures.AddCapacity(this.ReportPlateNetShearCapacity);
            procedures.AddCapacity(this.ReportPlateBlockTearingCapacity);
            procedures.AddCapacity(this.ReportPlateLateralTorsionalBucklingCapacity);
            procedures.AddCapacity(this.ReportPlateBendingCapacity);
            procedures.AddCapacity(this.ReportPlateBlockTearingTensionCapacity);
            procedures.AddCapacity(this.ReportPlateGrossAreaTensionCapacity);
            procedures.AddCapacity(this.ReportPlateNetAreaTensionCapacity);
            procedures.AddCapacity(this.ReportPlateCompressionCapacity);
            procedures.AddCapacity(this.ReportPlateMinimumShearResistanceMajorAxis);
        }

        public void AddChecksForPlateThicknessOptimization(CapacityInfo procedures)
        {
            procedures.AddCheck(this.CheckPlateThickness);
        }

        /// <summary>
        /// Gives the optimizer a getter and a setter for BoltsColumns, a condition that holds while
        /// there are fewer than 5 columns, and the bolt capacity reports. No update delegate is
        /// passed.
        /// </summary>
        public void OptimizeBoltColumns()
        {
            CapacityInfo procedures = new CapacityInfo();
            procedures.Reset();
            procedures.AddCapacity(this.ReportBoltsSlipCapacity);
            procedures.AddCapacity(this.ReportBoltsShearCapacity);
            procedures.AddCapacity(this.ReportBoltsPlateShearDirectionBearingCapacity);
            procedures.AddCapacity(this.ReportBoltsPlateAxialDirectionBearingCapacity);
            procedures.AddCapacity(this.ReportBoltsMemberWebShearDirectionBearingCapacity);
            procedures.AddCapacity(this.ReportBoltsMemberWebAxialDirectionBearingCapacity);
            procedures.AddCapacity(this.ReportBoltsMinimumShearResistanceMajorAxis);

            m_optimizer.OptimizeNRowBolts(null, delegate() { return this.BoltsColumns; }, delegate(int value) { this.BoltsColumns = value; },
                delegate() { return this.BoltsColumns < 5; }, procedures);
        }

        /// <summary>
        /// Registers the plate length and row-count checks as well as the bolt capacities. The
        /// limit condition recomputes GetMaximumNumberOfBoltRows each time, so it follows the
        /// smaller-section data and spacing.
        /// </summary>
        public void OptimizeBoltRows(UpdateDataDelegate update)
        {
            CapacityInfo procedures = new CapacityInfo();
            procedures.Reset();
            procedures.AddCheck(this.CheckPlateLength);
            procedures.AddCheckInteger(this.CheckBoltRowsNumber);
            procedures.AddCapacity(this.ReportBoltsSlipCapacity);
            procedures.AddCapacity(this.ReportBoltsShearCapacity);
            procedures.AddCapacity(this.ReportBoltsPlateShearDirectionBearingCapacity);
            procedures.AddCapacity(this.ReportBoltsPlateAxialDirectionBearingCapacity);
            procedures.AddCapacity(this.ReportBoltsMemberWebShearDirectionBearingCapacity);
            procedures.AddCapacity(this.ReportBoltsMemberWebAxialDirectionBearingCapacity);
            procedures.AddCapacity(this.ReportBoltsMinimumShearResistanceMajorAxis);
            
            m_optimizer.OptimizeNRowBolts(update, delegate() { return this.BoltsRows; }, delegate(int value) { this.BoltsRows = value; },
                delegate () { return this.BoltsRows <= GetMaximumNumberOfBoltRows(); }, procedures);
        }

        /// <summary>
        /// Read-only view of the code minimum for cover plate thickness. It does not depend on any
        /// current state.
        /// </summary>
        public double MinimumPlateThickness
        {
            get { return this.GetMinimumPlateThickness(); }
        }

        /// <summary>
        /// These four properties are the design variables that the optimizers and external code
        /// change. Every geometry check and capacity reads them when called.
        /// </summary>
        public double PlateThickness { get; set; }
        
        public int BoltsRows { get; set; }

        public int BoltsColumns { get; set; }

        public double PlateLength { get; set; }

        /// <summary>
        /// Writes the design code line and a blank line before the null check, so those two lines
        /// appear even without loads. The detailed template runs only when loads exist.
        /// </summary>
        public void Report()
        {
            m_designer.ReportText(string.Format("\t{0}: {1}", LanguageReport.DesignCode, m_designCode.Description));
            m_designer.ReportText(string.Empty);
            if (m_loads == null)
                return;

            DesignTemplate feedBack = new DesignTemplate(m_designer, this, new EquationNomenclature(), m_loads.DataTable);
            feedBack.Report();
        }

        public void ReportGeometry()
        {
            this.ReportGeometryConnector();
            this.ReportGeometryMemberSide();
        }

        /// <summary>
        /// Connector and member capacities are always reported. Column splices add the structural
        /// integrity paragraphs, and the major-axis minimum resistance paragraph comes last in
        /// every case.
        /// </summary>
        public void ReportCapacities()
        {
            this.ReportConnectorCapacities();
            this.ReportMemberCapacities();
            if (m_positionType == JointType.ColumnSplice)
            {
                this.ReportConnectorStructuralIntegrityCapacities();
                this.ReportMemberStructuralIntegrityCapacities();
            }
            this.ReportMinimumResistanceMajorAxis();
        }

        /// <summary>
        /// Bolt grade warnings are always added. The two slip warnings are added only when slip
        /// resistance is considered. The edge distance warning is filed as a potential problem, and
        /// passes null when the distance is acceptable.
        /// </summary>
        public void CollectWarnings()
        {
            DesignWarnings structuredWarnings = new DesignWarnings(this, m_designer, m_designCode);
            structuredWarnings.AddBoltWarnings(this.m_bolts.Grade);
            if (this.IsSlipResistanceApplicable())
            {
                m_designer.AddWarning(this, this.CheckBoltGradeForSplicesSlipResistance());
                m_designer.AddWarning(this, CheckBoltSlipClassForSplicesSlipResistance());
            }
            m_designer.AddWarning(this, CheckMemberTransverseDistance(), WarningTypes.PotentialProblem);
        }

        public void CollectNotes()
        {
        }
        #endregion
    }
}
