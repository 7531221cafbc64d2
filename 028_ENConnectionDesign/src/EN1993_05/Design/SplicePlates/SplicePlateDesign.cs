/*
 * Checks and sizes a bolted splice-plate connection between a brace and a gusset under axial load,
 * using the design-code object for every resistance and limit. The constructor seeds three mutable
 * design variables: longitudinal bolt rows, transverse bolt rows and plate thickness. Each check
 * reads those variables when it runs, so one set of checks serves both reporting and optimization.
 * Optimize registers these checks with the shared optimizer, which changes the variables through
 * setter lambdas, and then runs it. Report, ReportCapacities and ReportGeometry pass the same
 * checks to the shared designer inside paired ReportBegin/ReportEnd paragraphs.
 */
using ConnectionDesignFramework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Reports;
using ENConnectionDesign.LanguageStrings;
using General.Core;
using MathExtensions;
using SteelConnectionElements.Optimization;
using SteelFrameConnectionElements.Optimization;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Design;
using System;

namespace ENConnectionDesign.EN1993_05.Design.SplicePlates
{
    /// <summary>
    /// Implements design, reporting and optimization-notification contracts for one splice
    /// location, identified by the location number passed to every report call.
    /// </summary>
    internal class SplicePlateDesign : IDesign, IDesignReport, IOptimizationNotification
    {
        /// <summary>
        /// Axial load source; a positive value is treated as tension and a negative one as
        /// compression, and a null instance makes Report output nothing.
        /// </summary>
        readonly Loads.AxialDesignLoadsEN m_loads;
        readonly ConnectionDesigner m_designer;
        readonly SteelFrameConnectionOptimizer m_optimizer;
        readonly DesignCode.DesignCodeEN m_designCode;
        readonly BoltsSplicePlateDesignInfo m_bolts;
        readonly SplicePlateDesignInfo m_plate;
        readonly GussetSplicePlateDesignInfo m_gusset;
        readonly BraceSplicePlateDesignInfo m_brace;
        /// <summary>
        /// Location index forwarded to the designer with every capacity and used to pick the
        /// brace-side and support-side paragraph titles.
        /// </summary>
        readonly int m_location;
        /// <summary>
        /// Number of bolt rows along the force direction; the longitudinal optimizer writes this
        /// through its setter lambda.
        /// </summary>
        int m_boltsRowsLongitudinally;
        /// <summary>
        /// Number of bolt rows across the plate; it drives plate width, so width-dependent checks
        /// change whenever the optimizer changes it.
        /// </summary>
        int m_boltsRowsTransversely;
        /// <summary>
        /// Current splice-plate thickness; plate strengths, areas and spacing limits all read it,
        /// and OptimizePlateThickness overwrites it.
        /// </summary>
        double m_plateThickness;

        #region Capacities
        /// <summary>
        /// Bolt shear and the three bearing checks receive the signed axial load, so they are
        /// evaluated for tension and compression alike; the number is a fixed report id.
        /// </summary>
        RCapacity ReportBoltShearCapacity()
        {
            CapacityValueDelegate capacityResistance = GetBoltsShearCapacity;
            return m_designer.ReportCapacity(capacityResistance, m_loads.Axial, 259, m_location);
        }
        RCapacity ReportBoltBearingAtSplicePlate()
        {
            CapacityValueDelegate capacityResistance = GetBoltBearingAtSplicePlate;
            return m_designer.ReportCapacity(capacityResistance, m_loads.Axial, 261, m_location);
        }
        RCapacity ReportBoltBearingAtBrace()
        {
            CapacityValueDelegate capacityResistance = GetBoltBearingAtBrace;
            return m_designer.ReportCapacity(capacityResistance, m_loads.Axial, 262, m_location);
        }
        RCapacity ReportBoltBearingAtGusset()
        {
            CapacityValueDelegate capacityResistance = GetBoltBearingAtGusset;
            return m_designer.ReportCapacity(capacityResistance, m_loads.Axial, 263, m_location);
        }
        /// <summary>
        /// Tension and block-shear checks receive GetAxialTension, which clamps compression to
        /// zero, and their value methods return null when the load is not tensile.
        /// </summary>
        RCapacity ReportSplicePlateTensionYielding()
        {
            CapacityValueDelegate capacityResistance = GetSplicePlateTensionYielding;
            return m_designer.ReportCapacity(capacityResistance, GetAxialTension, 267, m_location);
        }
        RCapacity ReportSplicePlateTensionRupture()
        {
            CapacityValueDelegate capacityResistance = GetSplicePlateTensionRupture;
            return m_designer.ReportCapacity(capacityResistance, GetAxialTension, 268, m_location);
        }
        RCapacity ReportBlockShearRuptureAtSplicePlate()
        {
            CapacityValueDelegate capacityResistance = GetBlockShearRuptureAtSplicePlate;
            return m_designer.ReportCapacity(capacityResistance, GetAxialTension, 269, m_location);
        }
        RCapacity ReportBlockShearRuptureAtBrace()
        {
            CapacityValueDelegate capacityResistance = GetBlockShearRuptureAtBrace;
            return m_designer.ReportCapacity(capacityResistance, GetAxialTension, 270, m_location);
        }
        RCapacity ReportBlockShearRuptureAtGusset()
        {
            CapacityValueDelegate capacityResistance = GetBlockShearRuptureAtGusset;
            return m_designer.ReportCapacity(capacityResistance, GetAxialTension, 271, m_location);
        }
        /// <summary>
        /// Buckling is compared with GetAxialCompression, which is zero or negative.
        /// </summary>
        RCapacity ReportSplicePlateBuckling()
        {
            CapacityValueDelegate capacityResistance = GetSplicePlateBuckling;
            return m_designer.ReportCapacity(capacityResistance, GetAxialCompression, 272, m_location);
        }
        #endregion

        #region Common helpers
        /// <summary>
        /// Material strengths are thickness-dependent, so plate values change as the optimizer
        /// tries new values of m_plateThickness.
        /// </summary>
        double GetPlateFy()
        {
            return m_designCode.MinimumYieldStrength(m_plateThickness, m_plate.MaterialFyn);
        }
        double GetPlateFu()
        {
            return m_designCode.TensileStrength(m_plateThickness, m_plate.MaterialFyn);
        }
        /// <summary>
        /// Brace strengths are taken at the brace web thickness, the ply the bolts pass through.
        /// </summary>
        double GetBraceFy()
        {
            return m_designCode.MinimumYieldStrength(m_brace.WebThickness, m_brace.MaterialFyn);
        }
        double GetBraceFu()
        {
            return m_designCode.TensileStrength(m_brace.WebThickness, m_brace.MaterialFyn);
        }
        double GetGussetPlateFy()
        {
            return m_designCode.MinimumYieldStrength(m_gusset.Thickness, m_gusset.MaterialFyn);
        }
        double GetGussetPlateFu()
        {
            return m_designCode.TensileStrength(m_gusset.Thickness, m_gusset.MaterialFyn);
        }
        double GetBoltFub()
        {
            return m_designCode.BoltUltimateTensileStrength(m_bolts.Grade);
        }
        /// <summary>
        /// Total bolt count is the product of both row counts, for example 3 transverse by 4
        /// longitudinal gives 12.
        /// </summary>
        int GetTotalBoltNumber()
        {
            return m_boltsRowsTransversely * m_boltsRowsLongitudinally;
        }
        /// <summary>
        /// Returns 2 for a double splice plate and 1 otherwise; this count scales plate resistances
        /// and bolt shear.
        /// </summary>
        int GetConnectorNumber()
        {
            if (!m_plate.DoublePlate)
                return 1;
            return 2;
        }
        /// <summary>
        /// Distance between the first and last bolts along the force, for example 4 rows at 60 mm
        /// spacing gives 3 × 60 = 180 mm; a single row gives 0.
        /// </summary>
        double GetSpliceLength()
        {
            return (m_boltsRowsLongitudinally - 1) * m_bolts.LongitudinalSpacing;
        }
        /// <summary>
        /// Packing fills half the thickness difference on the thinner side only, for example gusset
        /// 20 mm and brace web 12 mm gives 4 mm on the brace side and 0 on the gusset side.
        /// </summary>
        double GetPackingThicknessBraceSide()
        {
            return Math.Max(0.5 * (m_gusset.Thickness - m_brace.WebThickness), 0);
        }
        double GetPackingThicknessGussetSide()
        {
            return Math.Max(0.5 * (m_brace.WebThickness - m_gusset.Thickness), 0);
        }
        /// <summary>
        /// Hole size across the force direction; the boolean passed as true selects the
        /// longitudinal dimension, which matters for slotted holes.
        /// </summary>
        double GetBoltPlateTransversalHoleSize()
        {
            return m_designCode.BoltHoleDimension(m_bolts.Diameter, m_plate.HoleType, false, m_plate.SlotDirection);
        }
        double GetBoltPlateLongitudinalHoleSize()
        {
            return m_designCode.BoltHoleDimension(m_bolts.Diameter, m_plate.HoleType, true, m_plate.SlotDirection);
        }
        double GetBoltBraceTransversalHoleSize()
        {
            return m_designCode.BoltHoleDimension(m_bolts.Diameter, m_brace.HoleType, false, m_brace.SlotDirection);
        }
        double GetBoltBraceLongitudinalHoleSize()
        {
            return m_designCode.BoltHoleDimension(m_bolts.Diameter, m_brace.HoleType, true, m_brace.SlotDirection);
        }
        double GetBoltGussetTransversalHoleSize()
        {
            return m_designCode.BoltHoleDimension(m_bolts.Diameter, m_gusset.HoleType, false, m_gusset.SlotDirection);
        }
        double GetBoltGussetLongitudinalHoleSize()
        {
            return m_designCode.BoltHoleDimension(m_bolts.Diameter, m_gusset.HoleType, true, m_gusset.SlotDirection);
        }
        /// <summary>
        /// Plate width from the bolt pattern, for example 3 transverse rows at 70 mm with 40 mm
        /// edges gives 2 × 70 + 2 × 40 = 220 mm.
        /// </summary>
        double GetPlateWidth()
        {
            return (m_boltsRowsTransversely - 1) * m_bolts.TransverseSpacing + 2 * m_plate.TransversalEdgeDistance;
        }
        /// <summary>
        /// Only circular hollow and channel shapes are accepted; a channel counts as one-flanged,
        /// and any other shape throws ArgumentException, which propagates into every caller.
        /// </summary>
        bool BraceMemberWithJustOneFlange()
        {
            var shape = m_brace.Shape;
            if (shape == SectionShapes.HSS_CIRC)
                return false;
            else if (shape == SectionShapes.C)
                return true;
            throw new ArgumentException("Brace section shape not allowed");
        }
        /// <summary>
        /// Distance from the outer bolt line to the brace edge when the plate is centred on the
        /// depth, for example depth 300, width 220 and edge 40 gives 40 + 40 = 80 mm.
        /// </summary>
        double GetCalculatedTeeBraceFreeEdgeDistance()
        {
            if (!BraceMemberWithJustOneFlange())
                throw new ArgumentException("Invalid brace shape");
            return ((m_brace.Depth - GetPlateWidth()) / 2) + m_plate.TransversalEdgeDistance;
        }
        /// <summary>
        /// Block shear on the brace is checked for every non-circular brace, and for a circular
        /// brace only when there is more than one longitudinal row.
        /// </summary>
        bool IsBraceBlockShearApplicable()
        {
            if (m_brace.Shape != SectionShapes.HSS_CIRC)
                return true;
            if (m_boltsRowsLongitudinally > 1)
                return true;
            return false;
        }
        #endregion

        #region Capacity GetValue methods
        /// <summary>
        /// Bolt shear per bolt is computed with the connector count, so a double plate gives two
        /// shear planes per bolt, and then scaled by the group size.
        /// </summary>
        double? GetBoltsShearCapacity()
        {
            double singleBoltShearResistance = (m_designCode.BoltShearResistance(GetConnectorNumber(), m_bolts.Grade, m_bolts.Diameter, m_bolts.Pitch));
            return m_designCode.BoltGroupConcentricShearResistance(singleBoltShearResistance, GetTotalBoltNumber());
        }
        /// <summary>
        /// Bearing on the splice plate passes zero packing; the final call adjusts the group
        /// resistance for bolt diameter, packing and splice length.
        /// </summary>
        double? GetBoltBearingAtSplicePlate()
        {
            double singleBoltHorizontalBearingResistance =
                  m_designCode.SingleBoltHorizontalBearingResistance(m_plate.LongitudinalEdgeDistance, m_plate.TransversalEdgeDistance,
                  m_bolts.LongitudinalSpacing, m_bolts.TransverseSpacing, GetBoltFub(), GetPlateFu(), m_bolts.Diameter, GetBoltPlateLongitudinalHoleSize(), m_plateThickness, m_boltsRowsLongitudinally,
                  GetConnectorNumber(), m_plate.HoleType, m_plate.SlotDirection == SlotDirection.Longitudinal);
            double bearingResistance = m_designCode.BoltGroupConcentricBearingResistance(singleBoltHorizontalBearingResistance, GetTotalBoltNumber());
            return m_designCode.DesignBoltBearingResistanceInCoverSplice(m_bolts.Diameter, 0, GetSpliceLength(), bearingResistance);
        }
        /// <summary>
        /// A channel brace is treated as having no eccentricity; for the circular brace the plate's
        /// own eccentricity offsets the bolt group.
        /// </summary>
        double GetBraceSectionEccentricity()
        {
            if (m_brace.Shape == SectionShapes.C)
                return 0;
            else
                return m_plate.Eccentricity;
        }
        /// <summary>
        /// Smallest transverse distance from an outer bolt to the brace edge once eccentricity
        /// shifts the group, for example depth 300, eccentricity 10, width 220 and edge 40 gives
        /// 150 − 10 − 110 + 40 = 70 mm.
        /// </summary>
        double GetExtremeBoltMinimumVerticalDistanceToBraceEdge()
        {
            return (m_brace.Depth / 2) - Math.Abs(GetBraceSectionEccentricity()) - (GetPlateWidth() / 2) + m_plate.TransversalEdgeDistance;
        }
        double? GetBoltBearingAtBrace()
        {
            // A negative distance, when the plate is wider than the brace, is clamped to zero
            // before it goes to the bearing formula.
            double singleBoltHorizontalBearingResistance =
                  m_designCode.SingleBoltHorizontalBearingResistance(m_brace.LongitudinalEdgeDistance, Math.Max(0, GetExtremeBoltMinimumVerticalDistanceToBraceEdge()),
                  m_bolts.LongitudinalSpacing, m_bolts.TransverseSpacing, GetBoltFub(), GetBraceFu(), m_bolts.Diameter, GetBoltBraceLongitudinalHoleSize(), m_brace.WebThickness, m_boltsRowsLongitudinally,
                  m_brace.HoleType, m_brace.SlotDirection == SlotDirection.Longitudinal);
            // The leading argument here is 1 rather than the connector count, because the brace
            // web is a single ply.
            double bearingResistance = m_designCode.BoltGroupConcentricBearingResistance(1, singleBoltHorizontalBearingResistance, GetTotalBoltNumber());
            return m_designCode.DesignBoltBearingResistanceInCoverSplice(m_bolts.Diameter, GetPackingThicknessBraceSide(), GetSpliceLength(), bearingResistance);
        }
        /// <summary>
        /// Gusset bearing reuses the brace-derived transverse edge distance together with gusset
        /// thickness, strength, holes and longitudinal edge distance.
        /// </summary>
        double? GetBoltBearingAtGusset()
        {
            double singleBoltHorizontalBearingResistance =
                  m_designCode.SingleBoltHorizontalBearingResistance(m_gusset.LongitudinalEdgeDistance, Math.Max(0, GetExtremeBoltMinimumVerticalDistanceToBraceEdge()),
                  m_bolts.LongitudinalSpacing, m_bolts.TransverseSpacing, GetBoltFub(), GetGussetPlateFu(), m_bolts.Diameter, GetBoltGussetLongitudinalHoleSize(), m_gusset.Thickness, m_boltsRowsLongitudinally,
                  m_gusset.HoleType, m_gusset.SlotDirection == SlotDirection.Longitudinal);
            double bearingResistance = m_designCode.BoltGroupConcentricBearingResistance(1, singleBoltHorizontalBearingResistance, GetTotalBoltNumber());
            return m_designCode.DesignBoltBearingResistanceInCoverSplice(m_bolts.Diameter, GetPackingThicknessGussetSide(), GetSpliceLength(), bearingResistance);
        }
        /// <summary>
        /// Returns null when the axial load does not exceed the force tolerance, so the tension
        /// check is skipped for compression or negligible load.
        /// </summary>
        double? GetSplicePlateTensionYielding()
        {
            if (!m_loads.Axial().IsGreaterThan(DesignCode.DesignCodeEN.ToleranceForForces()))
                return null;
            double areaFinPlateShearGross = m_designCode.FinPlateShearGrossArea(GetPlateWidth(), m_plateThickness);
            return m_designCode.DesignPlasticGrossSectionTensionResistance(areaFinPlateShearGross, GetPlateFy(), GetConnectorNumber());
        }
        double? GetSplicePlateTensionRupture()
        {
            if (!m_loads.Axial().IsGreaterThan(DesignCode.DesignCodeEN.ToleranceForForces()))
                return null;
            // The net section subtracts one transverse hole per transverse bolt row from the gross
            // plate width.
            double areaFlangeCoverPlateNetTransversal = m_designCode.FlangeCoverPlateNetTransversalArea(m_plateThickness, GetPlateWidth(), GetBoltPlateTransversalHoleSize(), m_boltsRowsTransversely);
            return m_designCode.DesignUltimateNetSectionTensionResistance(areaFlangeCoverPlateNetTransversal, GetPlateFu(), GetConnectorNumber());
        }
        /// <summary>
        /// Takes the smaller of two tearing patterns: one tears out to the plate's transverse edge
        /// (case I), and the other tears between the outer bolt lines using spacing only (cases II
        /// and III).
        /// </summary>
        double? GetBlockShearRuptureAtSplicePlate()
        {
            if (!m_loads.Axial().IsGreaterThan(DesignCode.DesignCodeEN.ToleranceForForces()))
                return null;
            double splicePlateAnvCaseI = m_designCode.PlateBlockShearAnvCaseI(m_plateThickness, m_plate.LongitudinalEdgeDistance, m_bolts.LongitudinalSpacing, GetBoltPlateLongitudinalHoleSize(), m_boltsRowsLongitudinally);
            double splicePlateAntCaseI = m_designCode.PlateBlockShearAntCaseI(m_plateThickness, m_plate.TransversalEdgeDistance, m_bolts.TransverseSpacing, GetBoltPlateTransversalHoleSize(), m_boltsRowsTransversely);
            double block1 = m_designCode.DesignConcentricBlockTearingResistance(GetPlateFy(), GetPlateFu(), splicePlateAntCaseI, splicePlateAnvCaseI, GetConnectorNumber());
            double splicePlateAnvCaseII = m_designCode.PlateBlockShearAnvCaseII(m_plateThickness, m_plate.LongitudinalEdgeDistance, m_bolts.LongitudinalSpacing, GetBoltPlateLongitudinalHoleSize(), m_boltsRowsLongitudinally);
            double splicePlateAntCaseIII = m_designCode.PlateBlockShearAntCaseIII(m_plateThickness, m_bolts.TransverseSpacing, GetBoltPlateTransversalHoleSize(), m_boltsRowsTransversely);
            double block2 = m_designCode.DesignConcentricBlockTearingResistance(GetPlateFy(), GetPlateFu(), splicePlateAntCaseIII, splicePlateAnvCaseII, GetConnectorNumber());
            return Math.Min(block1, block2);
        }
        double? GetBlockShearRuptureAtBrace()
        {
            if (!m_loads.Axial().IsGreaterThan(DesignCode.DesignCodeEN.ToleranceForForces()))
                return null;
            double braceAnv;
            double braceAnt;
            // A channel brace tears out to its free edge (case I), using the computed free-edge
            // distance, while a circular brace uses the inner-block pattern (cases II and III).
            if (BraceMemberWithJustOneFlange())
            {
                braceAnv = m_designCode.PlateBlockShearAnvCaseI(m_brace.WebThickness, m_brace.LongitudinalEdgeDistance, m_bolts.LongitudinalSpacing, GetBoltBraceLongitudinalHoleSize(), m_boltsRowsLongitudinally);
                braceAnt = m_designCode.PlateBlockShearAntCaseI(m_brace.WebThickness, GetCalculatedTeeBraceFreeEdgeDistance(), m_bolts.TransverseSpacing, GetBoltBraceTransversalHoleSize(), m_boltsRowsTransversely);
            }
            else
            {
                braceAnv = m_designCode.PlateBlockShearAnvCaseII(m_brace.WebThickness, m_brace.LongitudinalEdgeDistance, m_bolts.LongitudinalSpacing, GetBoltBraceLongitudinalHoleSize(), m_boltsRowsLongitudinally);
                braceAnt = m_designCode.PlateBlockShearAntCaseIII(m_brace.WebThickness, m_bolts.TransverseSpacing, GetBoltBraceTransversalHoleSize(), m_boltsRowsTransversely);
            }
            // The brace is a single ply, so the connector count passed here is 1.
            return m_designCode.DesignConcentricBlockTearingResistance(GetBraceFy(), GetBraceFu(), braceAnt, braceAnv, 1);
        }
        /// <summary>
        /// Only the inner-block pattern is checked on the gusset, at single-ply thickness.
        /// </summary>
        double? GetBlockShearRuptureAtGusset()
        {
            if (!m_loads.Axial().IsGreaterThan(DesignCode.DesignCodeEN.ToleranceForForces()))
                return null;
            double gussetAnvCaseII = m_designCode.PlateBlockShearAnvCaseII(m_gusset.Thickness, m_gusset.LongitudinalEdgeDistance, m_bolts.LongitudinalSpacing, GetBoltGussetLongitudinalHoleSize(), m_boltsRowsLongitudinally);
            double gussetAntCaseIII = m_designCode.PlateBlockShearAntCaseIII(m_gusset.Thickness, m_bolts.TransverseSpacing, GetBoltGussetTransversalHoleSize(), m_boltsRowsTransversely);
            return m_designCode.DesignConcentricBlockTearingResistance(GetGussetPlateFy(), GetGussetPlateFu(), gussetAntCaseIII, gussetAnvCaseII, 1);
        }
        /// <summary>
        /// This check is not gated on load direction; it combines cross-section and buckling
        /// resistance into one compression resistance.
        /// </summary>
        double? GetSplicePlateBuckling()
        {
            double areaFinPlateShearGross = m_designCode.FinPlateShearGrossArea(GetPlateWidth(), m_plateThickness);
            double sectionCompressionResistance = m_designCode.DesignSectionCompressionResistanceClass1_2_3(GetPlateFy(), areaFinPlateShearGross, GetConnectorNumber());
            // Buckling length is the larger of the free length across the splice and the bolt
            // pitch, for example edge 40 and setback 10 give 2 × 40 + 10 = 90, which beats a
            // spacing of 70.
            double lengthBucklingPlateBuckling = Math.Max((2 * m_plate.LongitudinalEdgeDistance) + m_brace.Setback, m_bolts.LongitudinalSpacing);
            double bucklingResistance = m_designCode.PlateDesignBucklingResistance(m_plate.E, GetPlateFy(), lengthBucklingPlateBuckling, areaFinPlateShearGross, m_plateThickness, GetConnectorNumber());
            return m_designCode.FlangePlateCompressionResistance(sectionCompressionResistance, bucklingResistance, GetPlateFy(), m_bolts.LongitudinalSpacing, m_bolts.LongitudinalSpacing, m_plateThickness);
        }
        /// <summary>
        /// Returns the load when it is tensile and zero when it is compressive.
        /// </summary>
        double GetAxialTension()
        {
            return Math.Max(m_loads.Axial(), 0);
        }
        /// <summary>
        /// Returns the load when it is compressive, keeping its negative sign, and zero when it is
        /// tensile.
        /// </summary>
        double GetAxialCompression()
        {
            return Math.Min(m_loads.Axial(), 0);
        }
        #endregion

        #region Geometry checks
        /// <summary>
        /// Edge distance has a code minimum and no maximum; hasVerticalStress is true for
        /// longitudinal edges, which lie in line with the force.
        /// </summary>
        SmallDimensionCheckConstrains CheckEdgeDistance(HoleTypes holeType, bool hasVerticalStress, SlotDirection slotDirection, double diameter, double centerEdgeDistance)
        {
            double? calculatedMinimumEdgeDistance = m_designCode.MinimumEdgeDistance(holeType, diameter, hasVerticalStress, slotDirection);
            return new SmallDimensionCheckConstrains(centerEdgeDistance, calculatedMinimumEdgeDistance, null);
        }
        /// <summary>
        /// Spacing must reach the diameter-based minimum and stay within the smaller maximum of the
        /// two joined plies, so the thinner ply governs.
        /// </summary>
        SmallDimensionCheckConstrains CheckBoltSpacing(double spacing, double thickness1, double thickness2)
        {
            return new SmallDimensionCheckConstrains(spacing, m_designCode.MinimumLongitudinalBoltSpacing(m_bolts.Diameter), Math.Min(m_designCode.MaximumBoltSpacing(thickness1), m_designCode.MaximumBoltSpacing(thickness2)));
        }
        SmallDimensionCheckConstrains CheckBoltsLongitudinalSpacing()
        {
            return CheckBoltSpacing(m_bolts.LongitudinalSpacing, m_plateThickness, m_brace.WebThickness);
        }
        SmallDimensionCheckConstrains CheckBoltsTransversalSpacing()
        {
            return CheckBoltSpacing(m_bolts.TransverseSpacing, m_plateThickness, m_brace.WebThickness);
        }
        SmallDimensionCheckConstrains CheckSplicePlateLongitudinalEdgeDistance()
        {
            return CheckEdgeDistance(m_plate.HoleType, true, m_plate.SlotDirection, m_bolts.Diameter, m_plate.LongitudinalEdgeDistance);
        }
        SmallDimensionCheckConstrains CheckSplicePlateTransversalEdgeDistance()
        {
            return CheckEdgeDistance(m_plate.HoleType, false, m_plate.SlotDirection, m_bolts.Diameter, m_plate.TransversalEdgeDistance);
        }
        SmallDimensionCheckConstrains CheckBraceLongitudinalEdgeDistance()
        {
            return CheckEdgeDistance(m_brace.HoleType, true, m_brace.SlotDirection, m_bolts.Diameter, m_brace.LongitudinalEdgeDistance);
        }
        /// <summary>
        /// Uses the computed free-edge distance, which throws for non-channel braces;
        /// ReportGeometryBrace reports it only for a one-flanged brace.
        /// </summary>
        SmallDimensionCheckConstrains CheckBraceTransversalEdgeDistance()
        {
            return CheckEdgeDistance(m_brace.HoleType, false, m_brace.SlotDirection, m_bolts.Diameter, GetCalculatedTeeBraceFreeEdgeDistance());
        }
        SmallDimensionCheckConstrains CheckGussetLongitudinalEdgeDistance()
        {
            return CheckEdgeDistance(m_gusset.HoleType, true, m_gusset.SlotDirection, m_bolts.Diameter, m_gusset.LongitudinalEdgeDistance);
        }
        void ReportGeometrySplicePlate()
        {
            m_designer.ReportCheck(LanguageReport.LongitudinalBoltSpacing, CheckBoltsLongitudinalSpacing, DataType.Double);
            m_designer.ReportCheck(LanguageReport.TransversalBoltSpacing, CheckBoltsTransversalSpacing, DataType.Double);
            m_designer.ReportCheck(LanguageReport.BRAC_SPL_SplicePlateLongitudinalEdgeDistanceAe1, CheckSplicePlateLongitudinalEdgeDistance, DataType.Double);
            m_designer.ReportCheck(LanguageReport.BRAC_SPL_SplicePlateTransversalEdgeDistanceAe3, CheckSplicePlateTransversalEdgeDistance, DataType.Double);
        }
        void ReportGeometryBrace()
        {
            m_designer.ReportCheck(LanguageReport.BRAC_CLAW_BraceLongitudinalEdgeDistanceAe1, CheckBraceLongitudinalEdgeDistance, DataType.Double);
            if (BraceMemberWithJustOneFlange())
                m_designer.ReportCheck(LanguageReport.BRAC_CLAW_BraceTransversalEdgeDistanceAe3, CheckBraceTransversalEdgeDistance, DataType.Double);
        }
        void ReportGeometryGusset()
        {
            m_designer.ReportCheck(LanguageReport.DB_GussetPlateLongitudinalEdgeDistanceAe1, CheckGussetLongitudinalEdgeDistance, DataType.Double);
        }
        /// <summary>
        /// Each paragraph body runs in try/finally so that ReportEnd is called even when a check
        /// throws, keeping the designer's paragraph nesting balanced.
        /// </summary>
        void ReportSplicePlatesCapacities()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.SplicePlates);
            try
            {
                ReportBoltShearCapacity();
                ReportSplicePlateTensionYielding();
                ReportSplicePlateTensionRupture();
                ReportBoltBearingAtSplicePlate();
                ReportBlockShearRuptureAtSplicePlate();
                ReportSplicePlateBuckling();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }
        void ReportBraceCapacities()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.BeamSide(m_location));
            try
            {
                if (IsBraceBlockShearApplicable())
                    ReportBlockShearRuptureAtBrace();
                ReportBoltBearingAtBrace();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }
        /// <summary>
        /// Gusset block shear needs more than one longitudinal row; bearing on the gusset is
        /// reported regardless.
        /// </summary>
        void ReportSupportSideCapacities()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.SupportSide(m_location));
            try
            {
                if (m_boltsRowsLongitudinally > 1)
                    ReportBlockShearRuptureAtGusset();
                ReportBoltBearingAtGusset();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }
        #endregion

        #region Optimization helpers
        /// <summary>
        /// Both directions need at least two rows of bolts.
        /// </summary>
        int GetMinimumNumberOfBoltRowsTransversely()
        {
            return 2;
        }
        int GetMinimumNumberOfBoltRowsLongitudinally()
        {
            return 2;
        }
        /// <summary>
        /// Web depth clear of the root zones, taking the larger of flange thickness and k at each
        /// side, for example depth 300, flange 15 and k 25 gives 275 for a channel.
        /// </summary>
        double GetAvailableBraceWebDepth()
        {
            if (BraceMemberWithJustOneFlange())
            {
                return m_brace.Depth - Math.Max(m_brace.TopFlangeThickness, m_brace.TopK);
            }
            else
            {
                // The two-flange branch needs bottom flange thickness and k; if either is missing
                // it throws ArgumentException instead of dereferencing a null.
                if (!m_brace.BottomFlangeThickness.HasValue || !m_brace.BottomK.HasValue)
                    throw new ArgumentException("Invalid two-flange section");
                return m_brace.Depth - Math.Max(m_brace.TopFlangeThickness, m_brace.TopK) - Math.Max(m_brace.BottomFlangeThickness.Value, m_brace.BottomK.Value);
            }
        }
        /// <summary>
        /// Length of a bolt line: two end distances plus the gaps between rows, for example 4 rows
        /// at 70 mm with 40 mm ends gives 80 + 210 = 290.
        /// </summary>
        double GetCalculatedPlateLength(int Rows, double levTop, double levBottom, double spacing)
        {
            return (levTop + levBottom) + ((Rows - 1) * spacing);
        }
        int GetMaximumNumberOfBoltRowsTransversely()
        {
            double availableWeb = GetAvailableBraceWebDepth();
            double transverseEdgeDistance = m_plate.TransversalEdgeDistance;
            double transverseSpacing = m_bolts.TransverseSpacing;
            // For example, web 300, edge 40 and spacing 70 gives (300 − 80) / 70 ≈ 3.14, which
            // truncates to 3, so there are 4 rows and the length of 290 fits.
            int maxRows = MathEx.Trunc((availableWeb - (2 * transverseEdgeDistance)) / transverseSpacing) + 1;
            // Drops one row if the computed pattern still exceeds the available web, so that the
            // resulting plate fits.
            if (GetCalculatedPlateLength(maxRows, transverseEdgeDistance, transverseEdgeDistance, transverseSpacing).IsGreaterThan(availableWeb))
                maxRows--;
            // The result is never below the 2-row minimum, even when the web is too small for two
            // rows.
            return Math.Max(2, maxRows);
        }
        /// <summary>
        /// The longitudinal limit is fixed at 6 rows whatever the geometry.
        /// </summary>
        int GetMaximumNumberOfBoltRowsLongitudinally()
        {
            return 6;
        }
        IntegerCheckConstrains CheckBoltRowsNumberTransversely()
        {
            return new IntegerCheckConstrains(m_boltsRowsTransversely, GetMinimumNumberOfBoltRowsTransversely(), GetMaximumNumberOfBoltRowsTransversely());
        }
        IntegerCheckConstrains CheckBoltRowsNumberLongitudinally()
        {
            return new IntegerCheckConstrains(m_boltsRowsLongitudinally, GetMinimumNumberOfBoltRowsLongitudinally(), GetMaximumNumberOfBoltRowsLongitudinally());
        }
        /// <summary>
        /// Registers the longitudinal row count with the optimizer, together with the integer range
        /// check and every bolt and block-shear capacity it affects; the predicate accepts only
        /// counts from 2 to 6.
        /// </summary>
        void OptimizeBoltRowsLongitudinally()
        {
            CapacityInfo capacity = new CapacityInfo();
            capacity.Reset();
            capacity.AddCheckInteger(CheckBoltRowsNumberLongitudinally);
            capacity.AddCapacity(ReportBoltShearCapacity);
            capacity.AddCapacity(ReportBoltBearingAtSplicePlate);
            capacity.AddCapacity(ReportBoltBearingAtGusset);
            capacity.AddCapacity(ReportBoltBearingAtBrace);
            capacity.AddCapacity(ReportBlockShearRuptureAtSplicePlate);
            capacity.AddCapacity(ReportBlockShearRuptureAtBrace);
            capacity.AddCapacity(ReportBlockShearRuptureAtGusset);
            m_optimizer.OptimizeNRowBolts(null, () => m_boltsRowsLongitudinally, value => m_boltsRowsLongitudinally = value,
                () => m_boltsRowsLongitudinally <= GetMaximumNumberOfBoltRowsLongitudinally() && !(m_boltsRowsLongitudinally < GetMinimumNumberOfBoltRowsLongitudinally()), capacity);
        }
        /// <summary>
        /// Same capacities as the longitudinal case, but the validity predicate checks only the
        /// geometric upper bound.
        /// </summary>
        void OptimizeBoltRowsTransversely()
        {
            CapacityInfo capacity = new CapacityInfo();
            capacity.Reset();
            capacity.AddCheckInteger(CheckBoltRowsNumberTransversely);
            capacity.AddCapacity(ReportBoltShearCapacity);
            capacity.AddCapacity(ReportBoltBearingAtSplicePlate);
            capacity.AddCapacity(ReportBoltBearingAtGusset);
            capacity.AddCapacity(ReportBoltBearingAtBrace);
            capacity.AddCapacity(ReportBlockShearRuptureAtSplicePlate);
            capacity.AddCapacity(ReportBlockShearRuptureAtBrace);
            capacity.AddCapacity(ReportBlockShearRuptureAtGusset);
            m_optimizer.OptimizeNRowBolts(null, () => m_boltsRowsTransversely, value => m_boltsRowsTransversely = value,
                () => m_boltsRowsTransversely <= GetMaximumNumberOfBoltRowsTransversely(), capacity);
        }
        /// <summary>
        /// Thickness candidates are given in millimetres and converted through the units library's
        /// millimetre factor as each one is assigned; only checks that depend on plate thickness
        /// are registered.
        /// </summary>
        void OptimizePlateThickness()
        {
            CapacityInfo capacity = new CapacityInfo();
            capacity.Reset();
            capacity.AddCheck(CheckBoltsLongitudinalSpacing);
            capacity.AddCheck(CheckBoltsTransversalSpacing);
            capacity.AddCapacity(ReportBlockShearRuptureAtSplicePlate);
            capacity.AddCapacity(ReportSplicePlateTensionYielding);
            capacity.AddCapacity(ReportSplicePlateTensionRupture);
            capacity.AddCapacity(ReportSplicePlateBuckling);
            double[] values = new double[] { 5, 6, 8, 10, 12, 16, 20, 25, 28, 32, 36, 40, 45, 50 };
            m_optimizer.OptimizeEnumerator<double>(null, thickness => m_plateThickness = thickness * Bentley.Structural.Units.GlobalUnitSystem.Length.mm, values.GetEnumerator(), capacity);
        }
        #endregion

        #region IOptimizationNotification
        /// <summary>
        /// Callback raised after the optimizer run; Optimize invokes it directly, so it must be
        /// assigned before Optimize is called.
        /// </summary>
        public AfterOptimizationEvent AfterOptimization { get; set; }
        #endregion

        /// <summary>
        /// Yields warning code 44 only when a gusset containment test has been supplied and it
        /// reports the bolts are outside; otherwise null, which carries no warning.
        /// </summary>
        int? CheckBoltsAreInsideGusset()
        {
            if ((CheckBoltsInsideGusset != null) && !CheckBoltsInsideGusset())
                return 44;
            return null;
        }
        /// <summary>
        /// Returns warning code 20 when the plate does not fit between the brace's root zones, and
        /// null when it fits.
        /// </summary>
        int? CheckPlateAdequateToBraceWebDimension()
        {
            if (BraceMemberWithJustOneFlange())
            {
                // For a channel the plate must be narrower than the clear web, and the half-depth
                // left beside a centred plate must exceed the top root zone.
                if (GetAvailableBraceWebDepth() > GetPlateWidth() && ((m_brace.Depth / 2 - GetPlateWidth() / 2) > Math.Max(m_brace.TopFlangeThickness, m_brace.TopK)))
                    return null;
                return 20;
            }

            // For the circular brace the eccentricity moves the plate toward one side, for example
            // depth 300, width 220 and eccentricity 10 gives 30 above and 50 below, each compared
            // with its own root zone.
            double teeAvailWidthTop = m_brace.Depth / 2 - GetPlateWidth() / 2 - GetBraceSectionEccentricity();
            double teeAvailWidthBottom = m_brace.Depth / 2 - GetPlateWidth() / 2 + GetBraceSectionEccentricity();
            if (teeAvailWidthTop > Math.Max(m_brace.TopFlangeThickness, m_brace.TopK) && teeAvailWidthBottom > Math.Max(m_brace.BottomFlangeThickness.Value, m_brace.BottomK.Value))
                return null;
            return 20;
        }
        /// <summary>
        /// Stores the shared collaborators without copying them; BoltRows seeds the transverse
        /// count and BoltColumns the longitudinal count.
        /// </summary>
        public SplicePlateDesign(
                Loads.AxialDesignLoadsEN loads,
                ConnectionDesigner designer,
                SteelFrameConnectionOptimizer optimizer,
                DesignCode.DesignCodeEN designCode,
                BoltsSplicePlateDesignInfo bolts,
                SplicePlateDesignInfo plate,
                GussetSplicePlateDesignInfo gusset,
                BraceSplicePlateDesignInfo brace,
                SplicePlateOptimizableDesignInfo optimizableParameters,
                int location)
        {
            m_loads = loads;
            m_designer = designer;
            m_optimizer = optimizer;
            m_designCode = designCode;
            m_bolts = bolts;
            m_plate = plate;
            m_gusset = gusset;
            m_brace = brace;
            m_location = location;
            m_boltsRowsTransversely = optimizableParameters.BoltRows;
            m_boltsRowsLongitudinally = optimizableParameters.BoltColumns;
            m_plateThickness = optimizableParameters.PlateThickness;
        }

        public int Location { get { return m_location; } }
        public int BoltsRowsLongitudinally { get { return m_boltsRowsLongitudinally; } }
        public int BoltsRowsTransversely { get { return m_boltsRowsTransversely; } }
        public double PlateThickness { get { return m_plateThickness; } }
        /// <summary>
        /// Optional external test of whether the bolt group lies within the gusset outline; when it
        /// is left null, the gusset warning is not raised.
        /// </summary>
        public GetBooleanDelegate CheckBoltsInsideGusset { get; set; }
        #region IDesign
        /// <summary>
        /// The three registrations only queue work; nothing changes until m_optimizer.Run, after
        /// which the current field values are the optimized design.
        /// </summary>
        public void Optimize()
        {
            OptimizeBoltRowsLongitudinally();
            OptimizeBoltRowsTransversely();
            OptimizePlateThickness();

            m_optimizer.Run();
            AfterOptimization();
        }
        #endregion

        #region IDesignReport
        /// <summary>
        /// The template calls back into this object for geometry, capacities, notes and warnings.
        /// </summary>
        public void Report()
        {
            if (m_loads == null)
                return;
            new SimpleDesignTemplate(m_designer, this, m_loads.DataTable).Report();
        }
        public void CollectNotes()
        {}
        /// <summary>
        /// Each check's code, or null, is passed to the designer with this design as the source.
        /// </summary>
        public void CollectWarnings()
        {
            m_designer.AddWarning(this, CheckBoltsAreInsideGusset());
            m_designer.AddWarning(this, CheckPlateAdequateToBraceWebDimension());
        }
        /// <summary>
        /// Paragraphs are emitted in order: splice plates, brace side, then support side.
        /// </summary>
        public void ReportCapacities()
        {
            ReportSplicePlatesCapacities();
            ReportBraceCapacities();
            ReportSupportSideCapacities();
        }
        public void ReportGeometry()
        {
            m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageReport.SplicePlates);
            try
            {
                ReportGeometrySplicePlate();
                ReportGeometryBrace();
                ReportGeometryGusset();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }
        #endregion
    }
}
