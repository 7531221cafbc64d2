/*
 * Evaluates the design checks for a web cover plate splice against the design code object.
 * Capacity getters return nullable values, and they return null when a check does not fit the
 * configuration: bolt checks on a welded plate, weld checks on a bolted plate, shear and bending
 * on a bearing-type column splice, or tension checks when the axial force is not tensile. Load
 * getters turn the member loads into a web shear, an axial force and a moment about the splice
 * eccentricity. Bolt loads come from an elastic bolt group model that is rebuilt on every call.
 * Each Report method pairs one capacity getter with one load getter and a report key, and hands
 * them with m_location to m_designer.ReportCapacity. Dimension checks wrap each value with its
 * code minimum and maximum.
 */
using System;
using ASConnectionDesign.AS4100_1998.DesignCode;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using General.DataRepository;
using MathExtensions;
using SteelFrameConnectionElements;

namespace ASConnectionDesign.AS4100_1998.Design.WebCoverPlate
{
    internal partial class WebCoverPlateDesign
    {
        #region Individual Bolt Capacities Methods

        /// <summary>
        /// Pairs the per-bolt shear capacity with the largest bolt force from the elastic bolt
        /// group. Every Report method in this region follows the same pattern: a capacity getter, a
        /// load getter, a calculation-language key and the location.
        /// </summary>
        private RCapacity ReportIndividualBoltCriticallyLoadedShearCapacity()
        {
            return m_designer.ReportCapacity(GetBoltIndividualCapacityInShear,
                                             GetBoltCriticallyMaximumLoad,
                                             (int)CalcLangConnectionDesignAs.CDWCP_IndividualBoltShearInInteriorSurface,
                                             m_location);
        }

        /// <summary>
        /// The slip check takes its load from GetBoltCriticallyMaximumServiceLoad, which returns 0
        /// when the loads are ultimate, so only service loads give a non-zero slip demand.
        /// </summary>
        private RCapacity ReportBoltsSlipCapacity()
        {
            return m_designer.ReportCapacity(GetBoltsSlipResistance,
                                             GetBoltCriticallyMaximumServiceLoad,
                                             (int)CalcLangConnectionDesignAs.CDWCP_BoltsSlipInInteriorSurface,
                                             m_location);
        }

        private RCapacity ReportIndividualBoltBearingAgainstPlateCapacity()
        {
            return m_designer.ReportCapacity(GetIndividualBoltBearingAgainstPlateCapacity,
                                             GetBoltCriticallyMaximumLoad,
                                             (int)CalcLangConnectionDesignAs.CDWCP_BoltBearingAgainstPlate,
                                             m_location);
        }

        private RCapacity ReportIndividualBoltBearingAgainstWebCapacity()
        {
            return m_designer.ReportCapacity(GetIndividualBoltBearingAgainstWebCapacity,
                                             GetBoltCriticallyMaximumLoad,
                                             (int)CalcLangConnectionDesignAs.CDWCP_BoltBearingAgainstMember,
                                             m_location);
        }

        /// <summary>
        /// Vertical tearing against the plate and against the web both use the same load: the
        /// summed vertical force components on the first bolt.
        /// </summary>
        private RCapacity ReportIndividualBoltVerticalTearingAgainstPlateCapacity()
        {
            return m_designer.ReportCapacity(GetIndividualBoltVerticalTearingAgainstPlateCapacity,
                                             GetIndividualBoltTearingVertical,
                                             (int)CalcLangConnectionDesignAs.CDWCP_BoltVerticalTearingAgainstPlate,
                                             m_location);
        }

        private RCapacity ReportIndividualBoltHorizontalPositiveTearingAgainstPlateCapacity()
        {
            return m_designer.ReportCapacity(GetIndividualBoltHorizontalPositiveTearingAgainstPlateCapacity,
                                             GetIndividualBoltTearingHorizontalPositive,
                                             (int)CalcLangConnectionDesignAs.CDWCP_BoltHorizontalTearingAgainstPlatePositive,
                                             m_location);
        }

        /// <summary>
        /// The negative horizontal case flips the sign of the direct force component, so tear-out
        /// toward the splice centre gets its own demand.
        /// </summary>
        private RCapacity ReportIndividualBoltHorizontalNegativeTearingAgainstPlateCapacity()
        {
            return m_designer.ReportCapacity(GetIndividualBoltHorizontalNegativeTearingAgainstPlateCapacity,
                                             GetIndividualBoltTearingHorizontalNegative,
                                             (int)CalcLangConnectionDesignAs.CDWCP_BoltHorizontalTearingAgainstPlateNegative,
                                             m_location);
        }

        private RCapacity ReportIndividualBoltVerticalTearingAgainstWebCapacity()
        {
            return m_designer.ReportCapacity(GetIndividualBoltVerticalTearingAgainstWebCapacity,
                                             GetIndividualBoltTearingVertical,
                                             (int)CalcLangConnectionDesignAs.CDWCP_BoltVerticalTearingAgainstMember,
                                             m_location);
        }

        /// <summary>
        /// Horizontal tear-out in the member web is compared with the positive horizontal load
        /// only.
        /// </summary>
        private RCapacity ReportIndividualBoltHorizontalTearingAgainstWebCapacity()
        {
            return m_designer.ReportCapacity(GetIndividualBoltHorizontalTearingAgainstWebCapacity,
                                             GetIndividualBoltTearingHorizontalPositive,
                                             (int)CalcLangConnectionDesignAs.CDWCP_BoltHorizontalTearingAgainstMember,
                                             m_location);
        }

        #endregion

        #region Plate Capacities Capacities Methods

        /// <summary>
        /// Plate shear yield with bending reduction, net shear rupture and block shear are all
        /// compared with the full design web shear.
        /// </summary>
        private RCapacity ReportPlateShearWithBendingReductionCapacity()
        {
            return m_designer.ReportCapacity(GetPlateShearWithBendingReductionCapacity,
                                             GetDesignWebShear,
                                             (int)CalcLangConnectionDesignAs.CDWCP_PlateShearCapacity,
                                             m_location);
        }

        private RCapacity ReportPlateNetShearRuptureCapacity()
        {
            return m_designer.ReportCapacity(GetPlateNetShearCapacity,
                                             GetDesignWebShear,
                                             (int)CalcLangConnectionDesignAs.CDWCP_PlateNetShearRupture,
                                             m_location);
        }

        private RCapacity ReportPlateBlockShearCapacity()
        {
            return m_designer.ReportCapacity(GetPlateBlockShearCapacity,
                                             GetDesignWebShear,
                                             (int)CalcLangConnectionDesignAs.CDWCP_PlateBlockShearRupture,
                                             m_location);
        }

        /// <summary>
        /// Bending capacities are compared with the web moment, which is the web shear times the
        /// splice eccentricity.
        /// </summary>
        private RCapacity ReportPlateBendingCapacity()
        {
            return m_designer.ReportCapacity(GetPlateBendingResistance,
                                             GetDesignWebMoment,
                                             (int)CalcLangConnectionDesignAs.CDWCP_PlateBendingCapacity,
                                             m_location);
        }

        private RCapacity ReportPlateFlexuralRuptureCapacity()
        {
            return m_designer.ReportCapacity(GetPlateFlexuralRuptureCapacity,
                                             GetDesignWebMoment,
                                             (int)CalcLangConnectionDesignAs.CDWCP_PlateFlexuralRupture,
                                             m_location);
        }

        /// <summary>
        /// Tension and compression capacities are compared with the design web axial force, which
        /// for a moment connection is only the web's share of the member axial force.
        /// </summary>
        private RCapacity ReportPlateGrossAreaTensionCapacity()
        {
            return m_designer.ReportCapacity(GetPlateGrossAreaTensionCapacity,
                                             GetDesignWebAxial,
                                             (int)CalcLangConnectionDesignAs.CDWCP_PlateGrossAreaTension,
                                             m_location);
        }

        private RCapacity ReportPlateNetAreaTensionCapacity()
        {
            return m_designer.ReportCapacity(GetPlateNetAreaTensionCapacity,
                                             GetDesignWebAxial,
                                             (int)CalcLangConnectionDesignAs.CDWCP_PlateNetAreaTension,
                                             m_location);
        }

        private RCapacity ReportPlateBlockShearTensionCapacity()
        {
            return m_designer.ReportCapacity(GetPlateBlockShearTensionCapacity,
                                             GetDesignWebAxial,
                                             (int)CalcLangConnectionDesignAs.CDWCP_PlateBlockShearRuptureTension,
                                             m_location);
        }

        private RCapacity ReportMemberWebBlockShearTensionCapacity()
        {
            return m_designer.ReportCapacity(GetMemberWebBlockShearTensionCapacity,
                                             GetDesignWebAxial,
                                             (int)CalcLangConnectionDesignAs.CDWCP_MemberWebBlockShearRuptureTension,
                                             m_location);
        }

        private RCapacity ReportPlateCompressionCapacity()
        {
            return m_designer.ReportCapacity(GetPlateAxialCompressionCapacity,
                                             GetDesignWebAxial,
                                             (int)CalcLangConnectionDesignAs.CDWCP_PlateAxialCompression,
                                             m_location);
        }

        /// <summary>
        /// The combined bending and axial capacity is reported against the web moment, while the
        /// axial demand is built into the capacity value itself.
        /// </summary>
        private RCapacity ReportPlateBendingAndAxialCapacity()
        {
            return m_designer.ReportCapacity(GetPlateBendingAndAxialCapacity,
                                             GetDesignWebMoment,
                                             (int)CalcLangConnectionDesignAs.CDWCP_InteractionBendingAxialCapacity,
                                             m_location);
        }

        #endregion

        #region Fillet Weld Capacities

        /// <summary>
        /// The weld capacity comes per unit length and is compared with the resultant force on the
        /// weld group.
        /// </summary>
        private RCapacity ReportWeldGroupCapacity()
        {
            return m_designer.ReportCapacity(GetWeldGroupCapacity,
                                             GetWeldGroupLoad,
                                             (int)CalcLangConnectionDesignAs.CDWCP_WeldGroupCapacity,
                                             m_location);
        }

        #endregion


        #region Dependent Parameters

        /// <summary>
        /// Yield stress of the plate, from the design code based on plate thickness, nominal yield
        /// stress and plate type.
        /// </summary>
        private double GetPlateFy()
        {
            return m_designCode.MinimumYieldStressConnectors(PlateThickness,
                                                             m_webPlate.fyn,
                                                             m_webPlate.PlateType);
        }

        private double GetPlateFu()
        {
            return m_designCode.TensileStrengthConnectors(PlateThickness,
                                                          m_webPlate.fyn,
                                                          m_webPlate.PlateType);
        }

        /// <summary>
        /// The member's strengths depend on its thickest element and whether it is built up, not on
        /// the web thickness alone.
        /// </summary>
        private double GetMemberFy()
        {
            return m_designCode.MinimumYieldStressMembers(m_member.ThickestElement,
                                                          m_member.Fyn,
                                                          m_member.IsBuiltUp);
        }

        private double GetMemberFu()
        {
            return m_designCode.TensileStrengthMembers(m_member.ThickestElement,
                                                       m_member.Fyn,
                                                       m_member.IsBuiltUp);
        }

        /// <summary>
        /// The boolean argument selects the vertical dimension (true) or the horizontal dimension
        /// (false). For slotted holes the result depends on the slot direction.
        /// </summary>
        private double GetBoltPlateVerticalHoleSize()
        {
            return m_designCode.BoltHoleDimension(m_bolts.Diameter,
                                                  m_webPlate.HoleType,
                                                  true,
                                                  m_webPlate.SlotDirection);
        }

        private double GetBoltPlateHorizontalHoleSize()
        {
            return m_designCode.BoltHoleDimension(m_bolts.Diameter,
                                                  m_webPlate.HoleType,
                                                  false,
                                                  m_webPlate.SlotDirection);
        }

        private double GetBoltMemberWebVerticalHoleSize()
        {
            return m_designCode.BoltHoleDimension(m_bolts.Diameter,
                                                  m_member.HoleType,
                                                  true,
                                                  m_member.SlotDirection);
        }

        private double GetBoltMemberWebHorizontalHoleSize()
        {
            return m_designCode.BoltHoleDimension(m_bolts.Diameter,
                                                  m_member.HoleType,
                                                  false,
                                                  m_member.SlotDirection);
        }

        /// <summary>
        /// Distance from the member's top edge to the first bolt row. For a centred group on a 400
        /// deep member with 3 rows at 70 spacing, this gives 200 - 70 = 130. Any position that is
        /// not listed gives 0.
        /// </summary>
        private double GetMemberLongitudinalEdgeDistance()
        {
            switch (m_webPlate.ConnectionPosition)
            {
                case SteelFrameConnectionElements.ConnectionPosition.TopLocated:
                    return m_webPlate.DistanceBeamTopEdge + m_webPlate.VerticalTopEdgeDistance;
                case SteelFrameConnectionElements.ConnectionPosition.CenterLocated:
                    return m_member.Depth/2 - (BoltsRows - 1)*m_bolts.LongitudinalSpacing/2;
                case SteelFrameConnectionElements.ConnectionPosition.BottomLocated:
                    return m_member.KBottom + m_webPlate.VerticalTopEdgeDistance;
                default:
                    return 0.0;
            }
        }

        /// <summary>
        /// Distance from the bolt column nearest the splice to the member end: the internal
        /// distance to the splice centre less half the gap. For example, 50 - 10/2 = 45.
        /// </summary>
        private double GetMemberTransversalEdgeDistance()
        {
            return m_bolts.InternalDistanceToSpliceCentre - m_member.Gap/2;
        }

        /// <summary>
        /// Length of a plate with Rows rows, for example 35 + 35 + (3 - 1) * 70 = 210. With one row
        /// it reduces to the two edge distances.
        /// </summary>
        private double GetCalculatedPlateLength(int Rows, double levTop, double levBottom, double spacing)
        {
            return levTop + levBottom + (Rows - 1)*spacing;
        }

        /// <summary>
        /// The span of the bolts in the force direction: across the columns for a column splice,
        /// along the rows for a beam splice. Any other joint type gives 0.
        /// </summary>
        private double GetSpliceLength()
        {
            switch (m_positionType)
            {
                case JointType.ColumnSplice:
                    return (BoltsColumns - 1)*m_bolts.TransverseSpacing;
                case JointType.BeamSplice:
                    return (BoltsRows - 1)*m_bolts.LongitudinalSpacing;
                default:
                    return 0;
            }
        }

        /// <summary>
        /// A double plate counts as 2 connectors. The capacity getters pass this count so that
        /// results cover both plates.
        /// </summary>
        private int GetConnectorNumber()
        {
            if (m_webPlate.DoublePlate)
                return 2;
            return 1;
        }

        /// <summary>
        /// Maximum plate length allowed by the smaller spliced section. It uses that section's
        /// depth and k values and the plate's offset from the top edge, with the two other offsets
        /// passed as 0.
        /// </summary>
        private double GetAvailableBeamWebHeight() => m_designCode.ConnectorMaximumLength(m_webPlate.ConnectionPosition == SteelFrameConnectionElements.ConnectionPosition.TopLocated,
            m_smallerSectionDepth,
            m_webPlate.DistanceBeamTopEdge,
            0,
            0,
            m_smallerSectionKTop,
            m_smallerSectionKBottom);

        /// <summary>
        /// Shortest possible plate: two bolt rows at the code minimum spacing, with minimum
        /// rolled-edge distances at both ends.
        /// </summary>
        private double GetMinimumPlateLength()
        {
            var topLevEdge = m_designCode.GetMinimumEdgeDistance(m_bolts.Diameter, ElementEdgeType.RolledEdge);
            var spacing = m_designCode.GetMinimumBoltSpacing(m_bolts.Diameter);
            return GetCalculatedPlateLength(2, topLevEdge, topLevEdge, spacing);
        }

        /// <summary>
        /// Only a positive axial force above the force tolerance counts as tension, so zero or
        /// negative axial turns off every tension check.
        /// </summary>
        private bool AxialTensionCapacitiesApply()
        {
            return (GetAxial()).IsGreaterThan(DesignCodeAS.ToleranceForForces());
        }

        /// <summary>
        /// Counts the rows that fit in the available web height. With 300 available, edges 35 and
        /// 35, and spacing 70: trunc(230 / 70) + 1 = 4. If the resulting plate is longer than the
        /// plate length limit, one row is removed, at most once. The result is never below 2.
        /// </summary>
        private int GetMaximumNumberOfBoltRows()
        {
            var rows = MathEx.Trunc((GetAvailableBeamWebHeight() -
                      m_webPlate.VerticalTopEdgeDistance -
                      m_webPlate.VerticalBottomEdgeDistance)/
                     m_bolts.LongitudinalSpacing) + 1;
            if (GetCalculatedPlateLength(rows,
               m_webPlate.VerticalTopEdgeDistance,
               m_webPlate.VerticalBottomEdgeDistance,
               m_bolts.LongitudinalSpacing).IsGreaterThan(CheckPlateLength().MaxValue.Value))
                rows--;
            return Math.Max(2, rows);
        }

        private int GetMinimumNumberOfBoltRows()
        {
           return m_designCode.WebCoverPlateMinimumBoltsNumber();
        }

        /// <summary>
        /// The lever arm for the web moment. A welded plate measures from the weld group centroid
        /// to the splice centre. A bolted plate uses the outermost bolt column, for example 50 + (2
        /// - 1) * 70 = 120.
        /// </summary>
        private double GetSpliceEccentricity()
        {
            if (m_webPlate.IsWelded)
            {
                var weldGroupCentroid = m_designCode.WCPWeldGroupCentroid(GetHorizontalFilletLength(),
                    PlateLength);
                return m_webPlate.WidthToSpliceCentre - weldGroupCentroid;
            }
            return m_bolts.InternalDistanceToSpliceCentre + (BoltsColumns - 1)*m_bolts.TransverseSpacing;
        }

        /// <summary>
        /// Length of each horizontal fillet: the plate width to the splice centre, less the weld
        /// setback and half the member gap.
        /// </summary>
        public double GetHorizontalFilletLength()
        {
            return m_webPlate.WidthToSpliceCentre - m_webPlate.WeldSetback - m_member.Gap/2;
        }

        /// <summary>
        /// A column splice whose gap is within the length tolerance counts as bearing type. For
        /// such a splice the plate shear, bending and compression checks return null.
        /// </summary>
        private bool IsBearingTypeColumnSplice()
        {
            return m_positionType == JointType.ColumnSplice &&
                   !m_member.Gap.IsGreaterThan(DesignCodeAS.ToleranceForLengths());
        }

        private bool HasSingleLineOfBolts()
        {
            return BoltsColumns <= 1;
        }
        
        private bool IsSlipResistanceApplicable()
        {
            return m_designCode.ConsiderSlipResistance;
        }

        /// <summary>
        /// True only when both the plate slots and the member slots run along the direction that
        /// matches the joint type. Any other joint type gives false.
        /// </summary>
        private bool IsHoleSlotAlignedWithForceDirection()
        {
            switch (m_positionType)
            {
                case JointType.BeamSplice:
                    return m_webPlate.SlotDirection == SlotDirection.Vertical &&
                           m_member.SlotDirection == SlotDirection.Vertical;
                case JointType.ColumnSplice:
                    return m_webPlate.SlotDirection == SlotDirection.Horizontal &&
                           m_member.SlotDirection == SlotDirection.Horizontal;
            }
            return false;
        }

        private double GetMinimumPlateThickness()
        {
            return m_designCode.MinimumCoverPlateThickness();
        }

        /// <summary>
        /// Label for reports: Column for column splices and Beam for every other joint type.
        /// </summary>
        private string MemberTitle()
        {
            switch (m_positionType)
            {
                case JointType.ColumnSplice:
                    return LanguageStrings.LanguageReport.Column;
                default:
                    return LanguageStrings.LanguageReport.Beam;
            }
        }

        #endregion

        #region Dimension Checks

        /// <summary>
        /// Builds the edge distance check. The value is the code's calculated edge distance, which
        /// depends on hole type, stress direction and slot direction. The minimum uses the design
        /// code's current edge type.
        /// </summary>
        private SmallDimensionCheckConstrains CheckEdgeDistance(HoleTypes holeType,
                                                                bool hasVerticalStress,
                                                                SlotDirection slotDirection,
                                                                double diameter,
                                                                double centerEdgeDistance)
        {
            return new SmallDimensionCheckConstrains(
                m_designCode.CalculatedEdgeDistance(holeType,
                                                    hasVerticalStress,
                                                    slotDirection,
                                                    diameter,
                                                    centerEdgeDistance),
                                                    m_designCode.GetMinimumEdgeDistance(m_bolts.Diameter, m_designCode.EdgeType));
        }

        /// <summary>
        /// Checks the transverse edge distance in the member web, measured from the inner bolt
        /// column to the member end.
        /// </summary>
        private SmallDimensionCheckConstrains CheckWebTransverseInternalEdgeDistance()
        {
            return CheckEdgeDistance(m_member.HoleType,
                                     false,
                                     m_member.SlotDirection,
                                     m_bolts.Diameter,
                                     GetMemberTransversalEdgeDistance());
        }

        private SmallDimensionCheckConstrains CheckPlateLongitudinalEdgeDistance()
        {
            return CheckEdgeDistance(m_webPlate.HoleType,
                                     true,
                                     m_webPlate.SlotDirection,
                                     m_bolts.Diameter,
                                     m_webPlate.VerticalTopEdgeDistance);
        }

        private SmallDimensionCheckConstrains CheckPlateTransversalEdgeDistance()
        {
            return CheckEdgeDistance(m_webPlate.HoleType,
                                     false,
                                     m_webPlate.SlotDirection,
                                     m_bolts.Diameter,
                                     m_webPlate.HorizontalEdgeDistance);
        }

        /// <summary>
        /// Spacing must be at least the code minimum for the bolt diameter. It may be at most the
        /// smaller of the maximum spacings allowed for the two plies, so the thinner ply governs.
        /// </summary>
        private SmallDimensionCheckConstrains CheckBoltSpacing(double spacing, double thickness1, double thickness2)
        {
            return new SmallDimensionCheckConstrains(spacing,
                                                     m_designCode.GetMinimumBoltSpacing((m_bolts.Diameter)),
                                                     Math.Min(m_designCode.GetMaximumBoltSpacing(thickness1),
                                                              m_designCode.GetMaximumBoltSpacing(thickness2)));
        }

        private SmallDimensionCheckConstrains CheckBoltsLongitudinalSpacing()
        {
            return CheckBoltSpacing(m_bolts.LongitudinalSpacing, PlateThickness, m_member.Tw);
        }

        private SmallDimensionCheckConstrains CheckBoltsTransverseSpacing()
        {
            return CheckBoltSpacing(m_bolts.TransverseSpacing, PlateThickness, m_member.Tw);
        }

        /// <summary>
        /// The plate length has no minimum here; its maximum is the available web height of the
        /// smaller section.
        /// </summary>
        private SmallDimensionCheckConstrains CheckPlateLength()
        {
            return new SmallDimensionCheckConstrains(PlateLength, null, GetAvailableBeamWebHeight());
        }

        private SmallDimensionCheckConstrains CheckPlateThickness()
        {
            return new SmallDimensionCheckConstrains(PlateThickness, GetMinimumPlateThickness());
        }

        /// <summary>
        /// Both limits of the weld size depend on the plate thickness.
        /// </summary>
        private SmallDimensionCheckConstrains CheckWeldSize()
        {
            return new SmallDimensionCheckConstrains(WeldSize,
                                       m_designCode.MinimumFilletWeldSize(PlateThickness),
                                       m_designCode.MaximumFilletWeldSize(PlateThickness));
        }

        /// <summary>
        /// The number of rows must lie between the code minimum and the count that fits on the web.
        /// </summary>
        private IntegerCheckConstrains CheckBoltRowsNumber()
        {
            return new IntegerCheckConstrains(BoltsRows, GetMinimumNumberOfBoltRows(), GetMaximumNumberOfBoltRows());
        }

        #endregion

        #region Bolt Capacities

        /// <summary>
        /// Slip resistance only applies to a bolted, non-bearing joint when the code requires slip
        /// checks. The first of these conditions that fails makes the method return null.
        /// </summary>
        private double? GetBoltsSlipResistance()
        {
            if (m_webPlate.IsWelded)
                return null;
            if (IsBearingTypeColumnSplice())
                return null;
            if (!IsSlipResistanceApplicable())
                return null;
            // The slip factor is derived separately for web and plate holes, and the smaller one
            // governs the whole group.
            double webSlipFactor = m_designCode.ShearSlipFrictionKh(m_member.HoleType,
                m_member.SlotDirection == SlotDirection.Vertical);
            double plateSlipFactor = m_designCode.ShearSlipFrictionKh(m_webPlate.HoleType,
                m_webPlate.SlotDirection == SlotDirection.Vertical);
            // The bolt count covers every connector, for example 2 plates * 3 rows * 2 columns =
            // 12.
            return m_designCode.BoltGroupFrictionShearCapacity(1,
                                                        m_bolts.MinimumPretension,
                                                               Math.Min(webSlipFactor, plateSlipFactor),
                                                        m_bolts.Diameter,
                                                        m_bolts.Pitch,
                                                               GetConnectorNumber()*BoltsRows*BoltsColumns,
                                                        m_bolts.Grade);
        }

        /// <summary>
        /// Per-bolt shear capacity. The connector count is passed, so a double plate gives the
        /// code's double-plate value.
        /// </summary>
        private double? GetBoltIndividualCapacityInShear()
        {
            if (m_webPlate.IsWelded)
                return null;
            return m_designCode.BoltShearCapacity(m_bolts.Grade,
                                                  m_bolts.Diameter,
                                                  m_bolts.Pitch,
                                                  GetConnectorNumber());
        }

        private double? GetIndividualBoltBearingAgainstPlateCapacity()
        {
            if (m_webPlate.IsWelded)
                return null;
            return m_designCode.BoltSimpleBearingCapacity(m_bolts.Diameter,
                                                          PlateThickness,
                                                          GetPlateFu(),
                                                          GetConnectorNumber());
        }

        /// <summary>
        /// Bearing on the member web uses the web thickness and member strength. Unlike the plate
        /// case, it passes no connector count.
        /// </summary>
        private double? GetIndividualBoltBearingAgainstWebCapacity()
        {
            if (m_webPlate.IsWelded)
                return null;
            return m_designCode.BoltSimpleBearingCapacity(m_bolts.Diameter,
                                                          m_member.Tw,
                                                          GetMemberFu());
        }

        private double? GetIndividualBoltVerticalTearingAgainstPlateCapacity()
        {
            if (m_webPlate.IsWelded)
                return null;
            // Both distances are reduced by 1 mm, and the smaller one governs. For example, an
            // edge of 35 gives 34, and a spacing of 70 with a 22 hole gives 70 - 11 - 1 = 58, so
            // 34 is used.
            var distFreeEdge = m_webPlate.VerticalTopEdgeDistance -
                               GlobalUnitSystem.Length.mm;
            var distOtherBolt = m_bolts.LongitudinalSpacing -
                                GetBoltPlateVerticalHoleSize()/2 -
                                GlobalUnitSystem.Length.mm;
            var minEdgeDistance = Math.Min(distFreeEdge, distOtherBolt);
            return m_designCode.BoltTearOutCapacity(minEdgeDistance,
                                                    PlateThickness,
                                                    GetPlateFu(),
                                                    GetConnectorNumber());
        }

        private double? GetIndividualBoltHorizontalPositiveTearingAgainstPlateCapacity()
        {
            if (m_webPlate.IsWelded)
                return null;
            // Tear-out toward the free vertical edge of the plate uses the horizontal edge
            // distance less 1 mm.
            var distFreeEdge = m_webPlate.HorizontalEdgeDistance -
                               GlobalUnitSystem.Length.mm;
            return m_designCode.BoltTearOutCapacity(distFreeEdge,
                                                    PlateThickness,
                                                    GetPlateFu(),
                                                    GetConnectorNumber());
        }

        private double? GetIndividualBoltHorizontalNegativeTearingAgainstPlateCapacity()
        {
            if (m_webPlate.IsWelded)
                return null;
            double distOtherBolt;
            // Toward the splice, a welded opposite side limits the distance to its plate width
            // beyond the splice centre. Otherwise the limit is twice the internal distance less
            // half a hole and 1 mm, for example 2 * 50 - 11 - 1 = 88.
            if (m_oppositeSideWelded)
                distOtherBolt = m_bolts.InternalDistanceToSpliceCentre +
                                m_oppositeSidePlateWidth -
                                GlobalUnitSystem.Length.mm;
            else
                distOtherBolt = 2 * m_bolts.InternalDistanceToSpliceCentre -
                                GetBoltPlateHorizontalHoleSize() / 2 -
                                GlobalUnitSystem.Length.mm;
            return m_designCode.BoltTearOutCapacity(distOtherBolt,
                                                    PlateThickness,
                                                    GetPlateFu(),
                                                    GetConnectorNumber());
        }

        private double? GetIndividualBoltVerticalTearingAgainstWebCapacity()
        {
            if (m_webPlate.IsWelded)
                return null;
            // In the member web only the distance to the next bolt row is checked, not a free
            // edge.
            var distOtherBolt = m_bolts.LongitudinalSpacing -
                                GetBoltMemberWebVerticalHoleSize()/2 - GlobalUnitSystem.Length.mm;
            return m_designCode.BoltTearOutCapacity(distOtherBolt, m_member.Tw, GetMemberFu());
        }

        private double? GetIndividualBoltHorizontalTearingAgainstWebCapacity()
        {
            if (m_webPlate.IsWelded)
                return null;
            // Horizontal tear-out in the web runs toward the member end, using the transverse edge
            // distance less 1 mm.
            var distOtherBolt = GetMemberTransversalEdgeDistance() -
                                GlobalUnitSystem.Length.mm;
            return m_designCode.BoltTearOutCapacity(distOtherBolt, m_member.Tw, GetMemberFu());
        }

        #endregion

        #region Plate Capacities

        /// <summary>
        /// Applies only to welded plates, and the result is a capacity per unit length of weld.
        /// </summary>
        private double? GetWeldGroupCapacity()
        {
            if (!m_webPlate.IsWelded)
                return null;
            return m_designCode.FilletWeldCapacityPerUnitLength(m_webPlate.WeldStrength, WeldSize);
        }

        /// <summary>
        /// Shear yield capacity of the gross plate area, reduced for interaction with the web
        /// moment. Welded plates are also checked. A bearing-type column splice returns null.
        /// </summary>
        private double? GetPlateShearWithBendingReductionCapacity()
        {
            if (IsBearingTypeColumnSplice())
                return null;
            var shearYield = m_designCode.ConnectorShearCapacity(GetPlateFy(),
                                                                 PlateLength,
                                                                 PlateThickness,
                                                                 GetConnectorNumber());
            var shearCapacity = m_designCode.ShearCapacity(shearYield);

            // The nested bending calculation runs with ReferencesStorage disabled. The finally
            // block puts back the caller's setting even if that calculation throws.
            var previousState = ReferencesStorage.Enabled;
            double? bendingResistance;
            try
            {
                ReferencesStorage.Enabled = false;
                bendingResistance = GetPlateBendingResistance();
            }
            finally
            {
                ReferencesStorage.Enabled = previousState;
            }
            // The interaction uses the absolute web moment, so the sign of the moment does not
            // matter. Without a bending resistance the result is null.
            if (bendingResistance != null)
                return m_designCode.ShearAndBendingInteractionCapacity(
                    Math.Abs(GetDesignWebMoment()),
                    shearCapacity,
                    bendingResistance.Value);
            return null;
        }

        private double? GetPlateNetShearCapacity()
        {
            if (m_webPlate.IsWelded)
                return null;
            if (IsBearingTypeColumnSplice())
                return null;
            // The net shear area is the gross plate area with the vertical hole dimension of each
            // bolt row taken off.
            var anv = m_designCode.SectionNetAreaRupture(PlateLength * PlateThickness,
                                                         BoltsRows,
                                                         PlateThickness,
                                                         GetBoltPlateVerticalHoleSize());
            return m_designCode.ShearRupture(GetPlateFu(), anv, GetConnectorNumber());
        }

        private double? GetPlateBlockShearCapacity()
        {
            if (m_webPlate.IsWelded)
                return null;
            if (IsBearingTypeColumnSplice())
                return null;
            // The block shear area runs along the rows from the top edge distance, and the tension
            // area runs across the columns from the horizontal edge distance.
            var agv = m_designCode.WebSidePlateBlockShearAgv(m_webPlate.VerticalTopEdgeDistance,
                                                             m_bolts.LongitudinalSpacing,
                                                             PlateThickness,
                                                             BoltsRows);
            var ant = m_designCode.WebSidePlateBlockShearAnt(m_webPlate.HorizontalEdgeDistance,
                                                             GetBoltPlateHorizontalHoleSize(),
                                                             PlateThickness,
                                                             BoltsColumns,
                                                             m_bolts.TransverseSpacing);
            return m_designCode.PlateBlockShearCapacity(GetPlateFu(), GetPlateFy(), ant, agv, GetConnectorNumber());
        }

        /// <summary>
        /// Elastic bending capacity of the plate from an effective section modulus. It is computed
        /// for welded and bolted plates alike, and other capacity getters also call it.
        /// </summary>
        private double? GetPlateBendingResistance()
        {
            if (IsBearingTypeColumnSplice())
                return null;
            var sectionModulus = m_designCode.PlateEffectiveSectionModulus(PlateLength, PlateThickness);
            return m_designCode.BendingMomentCapacity(GetPlateFy(),
                                                      sectionModulus,
                                                      GetConnectorNumber());
        }

        private double? GetPlateFlexuralRuptureCapacity()
        {
            if (m_webPlate.IsWelded)
                return null;
            // The plastic modulus is reduced by the bolt holes in each row, so this check is
            // skipped for welded plates.
            var sectionModulus = m_designCode.BoltedPlatePlasticSectionModulus(PlateThickness,
                                                                               PlateLength,
                                                                               m_bolts.LongitudinalSpacing,
                                                                               GetBoltPlateVerticalHoleSize(),
                                                                               BoltsRows);
            return m_designCode.FlexualRuptureCapacity(GetPlateFu(),
                                                       sectionModulus,
                                                       GetConnectorNumber());
        }


        /// <summary>
        /// Gross-section yielding applies to welded and bolted plates, but only when the axial
        /// force is tensile.
        /// </summary>
        private double? GetPlateGrossAreaTensionCapacity()
        {
            if (!AxialTensionCapacitiesApply())
                return null;
            double area = m_designCode.PlateGrossAreaInTensionAtg(PlateLength, PlateThickness, GetConnectorNumber());
            return m_designCode.TensionYieldingGrossSection(area, GetPlateFy());
        }

        private double? GetPlateNetAreaTensionCapacity()
        {
            if (m_webPlate.IsWelded)
                return null;
            if (!AxialTensionCapacitiesApply())
                return null;
            // The net area takes the vertical hole dimension of each row out of the plate length,
            // multiplied by the connector count.
            var anv = m_designCode.NetAreaTension(PlateLength, 
                                                  BoltsRows,
                                                  GetBoltPlateVerticalHoleSize(),
                                                  PlateThickness, 
                                                  GetConnectorNumber());
            return m_designCode.TensionRuptureNetSection(1.0, anv, GetPlateFu());
        }

        private double? GetPlateBlockShearTensionCapacity()
        {
            if (m_webPlate.IsWelded)
                return null;
            if (!AxialTensionCapacitiesApply())
                return null;

            m_designCode.PlateAgTension(PlateThickness,
                                        0,
                                        m_bolts.LongitudinalSpacing,
                                        BoltsRows);
            // Case I: a block that does not include the top edge distance.
            var anv1 = m_designCode.PlateBlockShearAgvTensionCaseI(PlateThickness,
                                                                   m_webPlate.HorizontalEdgeDistance,
                                                                   m_bolts.TransverseSpacing,
                                                                   BoltsColumns);
            var ant1 = m_designCode.PlateBlockShearAntTensionCaseI(PlateThickness,
                                                                   BoltsRows,
                                                                   m_bolts.LongitudinalSpacing,
                                                                   GetBoltPlateVerticalHoleSize());
            m_designCode.PlateBlockShearAnvTensionCaseI(PlateThickness,
                                                        m_webPlate.HorizontalEdgeDistance,
                                                        m_bolts.TransverseSpacing,
                                                        GetBoltPlateHorizontalHoleSize(),
                                                        BoltsColumns);
            var cap1 = m_designCode.PlateBlockShearCapacity(GetPlateFu(), GetPlateFy(), ant1, anv1, GetConnectorNumber());

            m_designCode.PlateAgTension(PlateThickness,
                                        m_webPlate.VerticalTopEdgeDistance,
                                        m_bolts.LongitudinalSpacing,
                                        BoltsRows);
            // Case II: a block that includes the top edge distance.
            var anv2 = m_designCode.PlateBlockShearAgvTensionCaseII(PlateThickness,
                                                                    m_webPlate.HorizontalEdgeDistance,
                                                                    m_bolts.TransverseSpacing,
                                                                    BoltsColumns);
            var ant2 = m_designCode.PlateBlockShearAntTensionCaseII(PlateThickness,
                                                                    BoltsRows,
                                                                    m_bolts.LongitudinalSpacing,
                                                                    GetBoltPlateVerticalHoleSize(),
                                                                    m_webPlate.VerticalTopEdgeDistance);
            m_designCode.PlateBlockShearAnvTensionCaseII(PlateThickness,
                                                         m_webPlate.HorizontalEdgeDistance,
                                                         m_bolts.TransverseSpacing,
                                                         GetBoltPlateHorizontalHoleSize(),
                                                         BoltsColumns);
            var cap2 = m_designCode.PlateBlockShearCapacity(GetPlateFu(), GetPlateFy(), ant2, anv2,
                GetConnectorNumber());

            // The weaker of the two block shear paths governs.
            return Math.Min(cap1, cap2);
        }

        /// <summary>
        /// Compression capacity of the gross plate area. It returns null for tension above
        /// tolerance and for a bearing-type column splice, so zero or compressive axial reaches the
        /// calculation.
        /// </summary>
        private double? GetPlateAxialCompressionCapacity()
        {
            if (IsBearingTypeColumnSplice())
                return null;
            if ((GetAxial()).IsGreaterThan(DesignCodeAS.ToleranceForForces()))
                return null;
            var area = PlateLength * PlateThickness;
            return m_designCode.DesignCompressiveStrength(1.0, area, GetPlateFy(), GetConnectorNumber());
        }

        private double? GetPlateBendingAndAxialCapacity()
        {
            if (IsBearingTypeColumnSplice())
                return null;
            // A negligible axial force of either sign needs no interaction check, so the method
            // returns null.
            if (Math.Abs(GetAxial()).IsLessThan(DesignCodeAS.ToleranceForForces()))
                return null;

            var previousState = ReferencesStorage.Enabled;
            double? moment;
            double tensionGross, tensionNet;
            double? tension;
            try
            {
                // The nested capacity calls run with ReferencesStorage off. A tension capacity
                // that comes back null counts as 0.
                ReferencesStorage.Enabled = false;
                tensionGross = 0;
                tensionNet = 0;
                moment = GetPlateBendingResistance();
                if (AxialTensionCapacitiesApply())
                {
                    if (GetPlateGrossAreaTensionCapacity() != null)
                        tensionGross = GetPlateGrossAreaTensionCapacity().Value;
                    if (GetPlateNetAreaTensionCapacity() != null)
                        tensionNet = GetPlateNetAreaTensionCapacity().Value;
                    // The larger of the gross and net tension capacities is taken as the axial
                    // capacity in the interaction.
                    tension = Math.Max(tensionGross, tensionNet);
                }
                else
                {
                    // Compressive axial uses the compression capacity. Any other case leaves the
                    // axial capacity null, and the result is then null as well.
                    if (GetAxial().IsLessThan(DesignCodeAS.ToleranceForForces()))
                        tension = GetPlateAxialCompressionCapacity();
                    else
                        tension = null;
                }
            }
            finally
            {
                ReferencesStorage.Enabled = previousState;
            }

            // The interaction combines the bending capacity, the absolute web axial demand and the
            // axial capacity.
            if (moment != null && tension != null)
                return m_designCode.BendingMomentAndAxialCapacity(moment.Value, Math.Abs(GetDesignWebAxial()), tension.Value);
            return null;
        }

        private double? GetMemberWebBlockShearTensionCapacity()
        {
            if (m_webPlate.IsWelded)
                return null;
            if (!AxialTensionCapacitiesApply())
                return null;

            // Member web block shear under tension uses the web thickness, the member's strength,
            // and the transverse edge distance in place of the plate's edge distance.
            var ant = m_designCode.PlateBlockShearAntTensionCaseI(m_member.Tw,
                                                                  BoltsRows,
                                                                  m_bolts.LongitudinalSpacing,
                                                                  GetBoltMemberWebVerticalHoleSize());
            m_designCode.PlateBlockShearAnvTensionCaseI(m_member.Tw,
                                                        GetMemberTransversalEdgeDistance(),
                                                        m_bolts.TransverseSpacing,
                                                        GetBoltMemberWebHorizontalHoleSize(),
                                                        BoltsColumns);
            var agv = m_designCode.PlateBlockShearAgvTensionCaseI(m_member.Tw,
                                                                  GetMemberTransversalEdgeDistance(),
                                                                  m_bolts.TransverseSpacing,
                                                                  BoltsColumns);
            m_designCode.PlateAgTension(m_member.Tw, 0, m_bolts.LongitudinalSpacing, BoltsRows);
            return m_designCode.PlateBlockShearCapacity(GetMemberFu(), GetMemberFy(), ant, agv);
        }

        #endregion

        #region Load calculations

        private double GetShear()
        {
            return m_loads.Shear();
        }

        private double GetAxial()
        {
            return m_loads.Axial();
        }

        private double GetMoment()
        {
            return m_loads.InPlaneMoment();
        }

        /// <summary>
        /// Web moment from the simplified method: the absolute web shear and the splice
        /// eccentricity.
        /// </summary>
        private double GetDesignWebMoment()
        {
            return m_designCode.MomentOnWebSimplifiedMethod(Math.Abs(GetDesignWebShear()), GetSpliceEccentricity());
        }

        /// <summary>
        /// For a moment connection the axial force is shared according to the web area. The clear
        /// web depth is the member depth less both flange thicknesses. Otherwise the web carries
        /// the full axial force.
        /// </summary>
        private double GetDesignWebAxial()
        {
            if (m_designCode.MomentConnectionExist)
                return m_designCode.AxialForceOnWebSimplifiedMethod(
                    m_member.Depth - m_member.TfTop - m_member.TfBottom,
                    m_member.Tw, m_member.Area,
                    GetAxial());
            return GetAxial();
        }

        private double GetDesignWebShear()
        {
            return m_loads.Shear();
        }

        /// <summary>
        /// Resultant of the shear and the web axial force, for example sqrt(30² + 40²) = 50.
        /// </summary>
        private double GetWebForceMagnitude()
        {
            return Math.Sqrt(MathEx.Sqr(GetShear()) + MathEx.Sqr(GetDesignWebAxial()));
        }

        /// <summary>
        /// The angle is measured from the axial direction and returned in degrees, for example
        /// atan2(30, 40) ≈ 36.87°.
        /// </summary>
        private double GetWebForceAngle()
        {
            return MathEx.RadToDeg(Math.Atan2(GetShear(), GetDesignWebAxial()));
        }

        /// <summary>
        /// Lays bolts out row by row with the first bolt at the origin. Columns step in x by pitch
        /// and rows step in y by spacing, so 2 columns and 3 rows give 6 bolts.
        /// </summary>
        private SteelFrameConnectionElements.Calculators.RBolt[] CreateBoltsMatrix(int ncol, int nrow, double spacing, double pitch)
        {
            var bolts = new System.Collections.Generic.List<SteelFrameConnectionElements.Calculators.RBolt>();
            for (var i = 0; i < nrow; i++)
                for (var j = 0; j < ncol; j++)
                    bolts.Add(new SteelFrameConnectionElements.Calculators.RBolt(j * pitch, i * spacing));
            return bolts.ToArray();
        }

        /// <summary>
        /// Callers pass the longitudinal spacing as the row step and the transverse spacing as the
        /// column step.
        /// </summary>
        private SteelFrameConnectionElements.Calculators.BoltGroupEngineElasticMethod CreateEccentricallyLoadedElasticBoltGroup(int nrows, int ncols)
        {
            double distanceToCenter = (BoltsRows - 1) * m_bolts.LongitudinalSpacing / 2;
            // A single resultant web force is applied at the splice centre, which lies at minus
            // the internal distance from the first column, and at mid-height of the bolt rows. The
            // angle is converted back to radians.
            var forces = new[]
                             {
                                 new SteelFrameConnectionElements.Calculators.Force(
                                     -m_bolts.InternalDistanceToSpliceCentre,
                                     distanceToCenter,
                                     GetWebForceMagnitude(),
                                     MathEx.DegToRad(GetWebForceAngle())),
                             };
            return new SteelFrameConnectionElements.Calculators.BoltGroupEngineElasticMethod(CreateBoltsMatrix(ncols, nrows, m_bolts.LongitudinalSpacing, m_bolts.TransverseSpacing), forces);
        }

        /// <summary>
        /// Ultimate load combinations give 0, so the slip check only receives a demand under
        /// service loads.
        /// </summary>
        private double GetBoltCriticallyMaximumServiceLoad()
        {
            if (m_loads.LoadType == SteelFrameConnectionElements.Loads.DesignLoadType.Ultimate)
                return 0;
            return GetBoltCriticallyMaximumLoad();
        }

        /// <summary>
        /// The largest force on any bolt in the group. A new group model is built on every call.
        /// </summary>
        private double GetBoltCriticallyMaximumLoad()
        {
            return CreateEccentricallyLoadedElasticBoltGroup(BoltsRows, BoltsColumns).MaxBoltForce;
        }

        /// <summary>
        /// Vertical demand on the first bolt. The direct and moment parts are added as absolute
        /// values, so they always add up and never cancel.
        /// </summary>
        private double GetIndividualBoltTearingVertical()
        {
            var bg = CreateEccentricallyLoadedElasticBoltGroup(BoltsRows, BoltsColumns);
            return Math.Abs(bg.BoltForceByForce.Y) +
                   Math.Abs(bg.BoltForceByMoment(0).Y);
        }

        /// <summary>
        /// Horizontal demand on the first bolt, with signs kept. A negative value means the moment
        /// opposes the direct force.
        /// </summary>
        private double GetIndividualBoltTearingHorizontalPositive()
        {
            var bg = CreateEccentricallyLoadedElasticBoltGroup(BoltsRows, BoltsColumns);
            return bg.BoltForceByForce.X + 
                   bg.BoltForceByMoment(0).X;
        }

        /// <summary>
        /// The direct component's sign is flipped here, so the demand in the opposite horizontal
        /// direction is measured.
        /// </summary>
        private double GetIndividualBoltTearingHorizontalNegative()
        {
            var bg = CreateEccentricallyLoadedElasticBoltGroup(BoltsRows, BoltsColumns);
            return -bg.BoltForceByForce.X +
                   bg.BoltForceByMoment(0).X;
        }

        /// <summary>
        /// The weld resultant combines the web axial force, shear and moment over the fillet length
        /// and plate length, shared among the connectors.
        /// </summary>
        private double GetWeldGroupLoad()
        {
            return m_designCode.WCPWeldGroupResultantForce(GetDesignWebAxial(),
                                                           GetDesignWebShear(),
                                                           GetDesignWebMoment(),
                                                           GetHorizontalFilletLength(),
                                                           PlateLength,GetConnectorNumber());
        }
        #endregion
    }
}
