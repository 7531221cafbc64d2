/*
 * Checks a web cover plate splice for a beam or a column, with either bolts or welds. It reports
 * detailing checks and capacity-against-load results, and it lets an optimiser vary rows, columns,
 * weld size and plate length. Each Report* capacity method hands the designer a capacity getter
 * and a load getter. Capacity getters return null when the current configuration does not compute
 * them, for example bolt checks on a welded plate or tension checks without tension. Loads are
 * read from the loads object on every call: shear as a magnitude, axial as the web share, and bolt
 * forces from a new elastic bolt group. Because every getter reads the public properties and the
 * assigned fields at call time, an optimiser that changes a property and re-runs the delegates
 * gets fresh results.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SteelFrameConnectionElements;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Reports;
using MathExtensions;
using NZSConnectionDesign.NZS3404_1997.DesignCode;
using NZSConnectionDesign.Design;
using NZSConnectionDesign.Loads;
using NZSConnectionDesign.LanguageStrings;
using SteelFrameConnectionElements.Calculators;
using SteelFrameConnectionElements.Optimization;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelConnectionElements.Optimization;
using DataType = General.Core.DataType;

namespace NZSConnectionDesign.NZS3404_1997.Design.WebCoverPlate
{
    #region Class WebCoverPlateDesign

    /// <summary>
    /// Checks one web cover plate splice, bolted or welded, for a beam or a column. It reports
    /// detailing checks and capacity-versus-load results through the designer, and drives the
    /// optimiser over rows, columns, weld size and plate length. The Assign* methods must be called
    /// before reporting, because the smaller-section depth, the packing and the opposite-side
    /// fields are read by the checks and otherwise stay zero or false.
    /// </summary>
    internal class WebCoverPlateDesign : SteelFrameConnectionElements.Design.IDesignReport
    {
        #region Fields

        /// <summary>
        /// Receives every check and capacity report. Each Report* method passes it a capacity
        /// getter, a load getter, a language label and m_location.
        /// </summary>
        private readonly ConnectionDesigner m_designer;
        /// <summary>
        /// Drives the Optimize* methods, which pass it getters and setters for the public
        /// properties, together with the checks and capacities to satisfy.
        /// </summary>
        private readonly SteelFrameConnectionOptimizer m_optimizer;
        /// <summary>
        /// Supplies every material strength, hole size, limit and capacity formula. Its
        /// ConsiderSlipResistance and MomentConnectionExist flags also choose which branches run.
        /// </summary>
        private readonly DesignCodeNZS m_designCode;
        /// <summary>
        /// Source of axial load, shear load, load type and data table. Report stops after the
        /// header when it is null, but every load getter dereferences it, so the capacity checks
        /// need it set.
        /// </summary>
        private readonly MemberDesignLoadsShearConnectionsNZS m_loads;
        /// <summary>
        /// Bolt diameter, grade, pitch, spacings, pretension and distance to the splice centre,
        /// read by every bolt capacity and by the elastic bolt group.
        /// </summary>
        private readonly BoltGroupDesignInfo m_bolts;
        /// <summary>
        /// Plate position, edge distances, hole type, weld data and the double-plate flag. Its
        /// IsWelded flag switches between the bolt checks and the weld checks throughout.
        /// </summary>
        private readonly WebPlateDesignInfo m_webPlate;
        /// <summary>
        /// Member section dimensions, gap, strength inputs and hole data, used for web area, member
        /// strengths and member-side tear-out.
        /// </summary>
        private readonly MemberDesignInfo m_member;
        /// <summary>
        /// Passed unchanged to each ReportCapacity call and exposed through Location.
        /// </summary>
        private readonly int m_location;
        /// <summary>
        /// BeamSplice or ColumnSplice selects the splice length, the eccentricity, the minimum
        /// plate length and thickness, and which tension checks are reported. The else branches
        /// treat any other value as a beam splice.
        /// </summary>
        private readonly JointType m_positionType;
        /// <summary>
        /// Passed only to SupportBeamWarnings in CollectWarnings.
        /// </summary>
        private readonly RGeometricLimits m_limits;
        /// <summary>
        /// Passed only to SupportBeamWarnings in CollectWarnings, as its connector-fit check.
        /// </summary>
        private readonly GetBooleanDelegate m_connectorFitInBeamCheck;

        private double m_packingThickness;
        /// <summary>
        /// Read by GetAvailableBeamWebHeight, and by GetMinimumPlateLength for column splices, so
        /// it bounds both ends of the plate length check.
        /// </summary>
        private double m_smallerSectionDepth;
        /// <summary>
        /// Passed with m_smallerSectionKBottom to ConnectorMaximumLength when the available web
        /// height is computed.
        /// </summary>
        private double m_smallerSectionKTop;
        private double m_smallerSectionKBottom;
        private double m_smallerSectionArea;
        private double m_smallerSectionThickestElement;
        private double m_smallerSectionFy;

        /// <summary>
        /// When true, the beam-splice bolt eccentricity is not doubled, and the negative horizontal
        /// plate tear-out distance runs across the opposite plate width.
        /// </summary>
        private bool m_oppositeSideWelded;
        /// <summary>
        /// Read only by the negative horizontal plate tear-out, and only when m_oppositeSideWelded
        /// is true.
        /// </summary>
        private double m_oppositeSidePlateWidth;
        #endregion Fields

        #region Capacities

        #region BoltsInternalCapacities

        /// <summary>
        /// Compares the per-bolt shear capacity with the largest bolt force from the eccentrically
        /// loaded elastic bolt group.
        /// </summary>
        private RCapacity ReportIndividualBoltCriticallyLoadedShearCapacity()
        {
            return
                m_designer.ReportCapacity(
                    GetBoltIndividualCapacityInShear, GetBoltCriticallyMaximumLoad,
                    LanguageReport.IndividualBoltCriticallyLoadedShearCapacity,
                    m_location);
        }

        /// <summary>
        /// Pairs the slip resistance with the service bolt force rather than the ultimate one, so
        /// the load getter is GetBoltCriticallyMaximumLoadService.
        /// </summary>
        private RCapacity ReportBoltsSlipCapacity()
        {
            return
                m_designer.ReportCapacity(
                    GetBoltsSlipResistance, GetBoltCriticallyMaximumLoadService,
                    LanguageReport.SlipCapacityOfBoltGroupSplices,
                    m_location);
        }

        /// <summary>
        /// Bearing on the plate uses plate thickness, plate Fu and the connector count, so a double
        /// plate is counted twice.
        /// </summary>
        private RCapacity ReportIndividualBoltBearingAgainstPlateCapacity()
        {
            return
                m_designer.ReportCapacity(
                    GetIndividualBoltBearingAgainstPlateCapacity, GetBoltCriticallyMaximumLoad,
                    LanguageReport.CapacityIndividualBoltBearingOnThePlate,
                    m_location);
        }

        /// <summary>
        /// Bearing on the member web uses web thickness and member Fu, and passes no connector
        /// count.
        /// </summary>
        private RCapacity ReportIndividualBoltBearingAgainstWebCapacity()
        {
            return
                m_designer.ReportCapacity(
                    GetIndividualBoltBearingAgainstWebCapacity, GetBoltCriticallyMaximumLoad,
                    LanguageReport.CapacityIndividualBoltBearingOnTheWeb,
                    m_location);
        }

        /// <summary>
        /// The load is the sum of the absolute vertical direct and moment components of the bolt
        /// force.
        /// </summary>
        private RCapacity ReportIndividualBoltVerticalTearingAgainstPlateCapacity()
        {
            return
                m_designer.ReportCapacity(
                    GetIndividualBoltVerticalTearingAgainstPlateCapacity, GetIndividualBoltTearingVertical,
                    LanguageReport.CapacityIndividualBoltTearCapacityOnThePlateInVerticalDirection,
                    m_location);
        }

        /// <summary>
        /// Paired with the positive horizontal bolt force, where the direct component keeps its
        /// sign.
        /// </summary>
        private RCapacity ReportIndividualBoltHorizontalPositiveTearingAgainstPlateCapacity()
        {
            return
                m_designer.ReportCapacity(
                    GetIndividualBoltHorizontalPositiveTearingAgainstPlateCapacity, GetIndividualBoltTearingHorizontalPositive,
                    LanguageReport.CapacityIndividualBoltTearCapacityOnThePlateInHorizontalDirectionPositive,
                    m_location);
        }

        /// <summary>
        /// Paired with the negative horizontal bolt force, where the direct component is reversed.
        /// </summary>
        private RCapacity ReportIndividualBoltHorizontalNegativeTearingAgainstPlateCapacity()
        {
            return
                m_designer.ReportCapacity(
                    GetIndividualBoltHorizontalNegativeTearingAgainstPlateCapacity, GetIndividualBoltTearingHorizontalNegative,
                    LanguageReport.CapacityIndividualBoltTearCapacityOnThePlateInHorizontalDirectionNegative,
                    m_location);
        }

        /// <summary>
        /// Shares the vertical load getter with the plate check; only the capacity side uses web
        /// thickness and member Fu.
        /// </summary>
        private RCapacity ReportIndividualBoltVerticalTearingAgainstWebCapacity()
        {
            return
                m_designer.ReportCapacity(
                    GetIndividualBoltVerticalTearingAgainstWebCapacity, GetIndividualBoltTearingVertical,
                    LanguageReport.CapacityIndividualBoltTearCapacityOnTheWebInVerticalDirection,
                    m_location);
        }

        /// <summary>
        /// Uses the positive horizontal bolt force. The web has no separate negative-direction
        /// tear-out check.
        /// </summary>
        private RCapacity ReportIndividualBoltHorizontalTearingAgainstWebCapacity()
        {
            return
                m_designer.ReportCapacity(
                    GetIndividualBoltHorizontalTearingAgainstWebCapacity, GetIndividualBoltTearingHorizontalPositive,
                    LanguageReport.CapacityIndividualBoltTearCapacityOnTheWebInHorizontalDirection,
                    m_location);
        }

        #endregion BoltsInternalCapacities

        #region PlateCapacities

        /// <summary>
        /// Gross shear of the plate against the absolute design web shear.
        /// </summary>
        private RCapacity ReportPlateGrossShearCapacity()
        {
            return
                m_designer.ReportCapacity(
                    GetPlateGrossShearCapacity, GetDesignWebShear,
                    LanguageReport.CapacityGrossShear,
                    m_location);
        }

        /// <summary>
        /// Net shear rupture is null for welded plates, so only bolted plates get a value.
        /// </summary>
        private RCapacity ReportPlateNetShearRuptureCapacity()
        {
            return
                m_designer.ReportCapacity(
                    GetPlateNetShearCapacity, GetDesignWebShear,
                    LanguageReport.CapacityShearRuptureNet,
                    m_location);
        }

        /// <summary>
        /// Bending capacities are compared with the web shear, not with a moment. The lever arm
        /// enters the capacity formula through GetSpliceBoltEccentricity.
        /// </summary>
        private RCapacity ReportPlateGrossBendingCapacity()
        {
            return
                m_designer.ReportCapacity(
                    GetPlateGrossBendingCapacity, GetDesignWebShear,
                    LanguageReport.CapacityInBendingGrossSection,
                    m_location);
        }

        /// <summary>
        /// Same pairing as gross bending, but the capacity uses plate Fu and removes the vertical
        /// holes over BoltsRows rows.
        /// </summary>
        private RCapacity ReportPlateNetBendingCapacity()
        {
            return
                m_designer.ReportCapacity(
                    GetPlateNetBendingCapacity, GetDesignWebShear,
                    LanguageReport.CapacityInBendingNetSection,
                    m_location);
        }

        /// <summary>
        /// Block shear of the plate against web shear. It is null for welded plates and for bearing
        /// column splices.
        /// </summary>
        private RCapacity ReportPlateBlockShearCapacity()
        {
            return m_designer.ReportCapacity(
                    GetPlateBlockShearCapacity, GetDesignWebShear,
                    LanguageReport.PlateBlockShearCapacity,
                    m_location);
        }

        /// <summary>
        /// Compared with the design web axial load. The capacity is null unless that axial load is
        /// tensile.
        /// </summary>
        private RCapacity ReportPlateGrossAreaTensionCapacity()
        {
            return m_designer.ReportCapacity(
                    GetPlateGrossAreaTensionCapacity, GetDesignWebAxial,
                    LanguageReport.WebCoverPlateGrossAreaTensionCapacity,
                    m_location);
        }

        /// <summary>
        /// Net-area rupture against web axial load. It is null for welded plates and when there is
        /// no tension.
        /// </summary>
        private RCapacity ReportPlateNetAreaTensionCapacity()
        {
            return m_designer.ReportCapacity(
                    GetPlateNetAreaTensionCapacity, GetDesignWebAxial,
                    LanguageReport.CapacityRuptureNetArea,
                    m_location);
        }

        /// <summary>
        /// Tension block shear against web axial load, taken as the smallest of the block shear
        /// cases computed.
        /// </summary>
        private RCapacity ReportPlateBlockShearTensionCapacity()
        {
            return m_designer.ReportCapacity(
                    GetPlateBlockShearTensionCapacity, GetDesignWebAxial,
                    LanguageReport.BlockShearTensionRupture,
                    m_location);
        }

        /// <summary>
        /// Member web shear capacity from member Fy and the web area, compared with the design web
        /// shear.
        /// </summary>
        private RCapacity ReportMemberShearCapacity()
        {
            return m_designer.ReportCapacity(
                GetMemberShearCapacity, GetDesignWebShear,
                LanguageReport.WebShearCapacity,
                m_location);
        }

        /// <summary>
        /// Block shear of the member web in tension, using the member web thickness and its own
        /// hole sizes.
        /// </summary>
        private RCapacity ReportMemberWebBlockShearTensionCapacity()
        {
            return m_designer.ReportCapacity(
                GetMemberWebBlockShearTensionCapacity, GetDesignWebAxial,
                LanguageReport.MemberWebShearBlockTensionCapacity,
                m_location);
        }

        /// <summary>
        /// Compression of the plate against web axial load. It is null under tension and for
        /// bearing column splices.
        /// </summary>
        private RCapacity ReportPlateCompressionCapacity()
        {
            return m_designer.ReportCapacity(
                    GetPlateAxialCompressionCapacity, GetDesignWebAxial,
                    LanguageReport.CapacityInCompression,
                    m_location);
        }

        /// <summary>
        /// Weld capacity per unit length against the weld group resultant from GetWeldGroupLoad.
        /// The capacity is null for bolted plates.
        /// </summary>
        private RCapacity ReportWeldGroupCapacity()
        {
            return m_designer.ReportCapacity(
                GetWeldGroupCapacity, GetWeldGroupLoad,
                LanguageReport.CapacityOfWeldGroup,
                m_location);
        }

        #endregion PlateCapacities

        #endregion Capacities

        /// <summary>
        /// Yield stress depends on PlateThickness, so it changes whenever that property is changed.
        /// </summary>
        private double GetPlateFy()
        {
            return m_designCode.MinimumYieldStressConnectors(PlateThickness, m_webPlate.fyn, m_webPlate.PlateType);
        }

        /// <summary>
        /// Tensile strength uses the same thickness, nominal yield and plate type inputs as
        /// GetPlateFy.
        /// </summary>
        private double GetPlateFu()
        {
            return m_designCode.TensileStrengthConnectors(PlateThickness, m_webPlate.fyn, m_webPlate.PlateType);
        }

        /// <summary>
        /// Member yield stress comes from the thickest element and the built-up flag, not from the
        /// web thickness.
        /// </summary>
        private double GetMemberFy()
        {
            return m_designCode.MinimumYieldStressMembers(m_member.ThickestElement, m_member.Fyn, m_member.IsBuiltUp);
        }

        /// <summary>
        /// Member tensile strength uses the same inputs as GetMemberFy.
        /// </summary>
        private double GetMemberFu()
        {
            return m_designCode.TensileStrengthMembers(m_member.ThickestElement, m_member.Fyn, m_member.IsBuiltUp);
        }

        /// <summary>
        /// Feeds GetMemberShearCapacity. Example: depth 500, flanges 16 and 16, web 10 gives (500 -
        /// 32) * 10 = 4680 when built-up, and 5000 otherwise.
        /// </summary>
        private double GetWebArea()
        {
            // In built-up sections the flanges are excluded from the web area. Otherwise the full
            // depth times the web thickness is used.
            if (m_member.IsBuiltUp)
                return (m_member.Depth - m_member.TfTop - m_member.TfBottom) * m_member.Tw;
            return m_member.Depth * m_member.Tw;
        }

        /// <summary>
        /// The true flag requests the vertical dimension of the plate hole. The horizontal variant
        /// differs only in that flag.
        /// </summary>
        private double GetBoltPlateVerticalHoleSize()
        {
            return m_designCode.BoltHoleDimension(m_bolts.Diameter, m_webPlate.HoleType, true, m_webPlate.SlotDirection);
        }

        private double GetBoltPlateHorizontalHoleSize()
        {
            return m_designCode.BoltHoleDimension(m_bolts.Diameter, m_webPlate.HoleType, false, m_webPlate.SlotDirection);
        }

        /// <summary>
        /// Member web holes use the member's own hole type and slot direction, which are set apart
        /// from the plate's.
        /// </summary>
        private double GetBoltMemberWebVerticalHoleSize()
        {
            return m_designCode.BoltHoleDimension(m_bolts.Diameter, m_member.HoleType, true, m_member.SlotDirection);
        }

        private double GetBoltMemberWebHorizontalHoleSize()
        {
            return m_designCode.BoltHoleDimension(m_bolts.Diameter, m_member.HoleType, false, m_member.SlotDirection);
        }

        /// <summary>
        /// For top-located plates this is the plate offset from the beam top plus the plate's top
        /// edge distance. For bottom-located plates it starts from KBottom instead.
        /// </summary>
        private double GetMemberLongitudinalEdgeDistance()
        {
            switch (m_webPlate.ConnectionPosition)
            {
                case ConnectionPosition.TopLocated:
                    return m_webPlate.DistanceBeamTopEdge + m_webPlate.VerticalTopEdgeDistance;
                case ConnectionPosition.BeamWeb:
                    // Centres the bolt group on the member depth. Example: depth 500, 4 rows at 70
                    // gives 250 - 105 = 145.
                    return m_member.Depth / 2.0 - (BoltsRows - 1) * m_bolts.LongitudinalSpacing / 2.0;
                case ConnectionPosition.BottomLocated:
                    return m_member.KBottom + m_webPlate.VerticalTopEdgeDistance;
            }
            // Any other position gives 0.
            return 0;
        }

        /// <summary>
        /// Used as the member-side tear-out distance, the web-compactness span, the column-splice
        /// lever arm and the member web block shear edge.
        /// </summary>
        private double GetMemberTransversalEdgeDistance()
        {
            // Distance from the inner bolt column to the member end, which is the splice centre
            // less half the gap. Example: 50 - 10 / 2 = 45.
            return m_bolts.InternalDistanceToSpliceCentre - m_member.Gap / 2.0;
        }

        /// <summary>
        /// One row gives just the two edge distances, for example 35 + 35 = 70.
        /// </summary>
        private double GetCalculatedPlateLength(int Rows, double levTop, double levBottom, double spacing)
        {
            // Example: 35 + 35 + (5 - 1) * 70 = 350.
            return levTop + levBottom + (Rows - 1) * spacing;
        }

        /// <summary>
        /// Beam splices measure the bolt group along the rows, column splices across the columns.
        /// Example: 4 rows at 70 gives 210.
        /// </summary>
        private double GetSpliceLength()
        {
            switch (m_positionType)
            {
                case JointType.BeamSplice:
                    return (BoltsRows - 1) * m_bolts.LongitudinalSpacing;
                case JointType.ColumnSplice:
                    return (BoltsColumns - 1) * m_bolts.TransverseSpacing;
            }
            // Any other joint type has no splice length.
            return 0;
        }

        private int GetConnectorNumber()
        {
            if (!m_webPlate.DoublePlate)
                return 1;
            // A double plate counts as two connectors, so per-plate capacities are multiplied by
            // 2.
            return 2;
        }

        /// <summary>
        /// The result is the upper limit in CheckPlateLength and the upper end of the weld-length
        /// search. The top-located flag and the beam top distance go to the code method with the
        /// smaller-section depth.
        /// </summary>
        private double GetAvailableBeamWebHeight()
        {
            return m_designCode.ConnectorMaximumLength(m_webPlate.ConnectionPosition == ConnectionPosition.TopLocated,
                        m_smallerSectionDepth, m_webPlate.DistanceBeamTopEdge, 0, 0, m_smallerSectionKTop, m_smallerSectionKBottom);
        }

        /// <summary>
        /// Beam splices base the minimum on the member depth. Column splices use the smaller
        /// section depth assigned through AssignSmallerSectionDepth.
        /// </summary>
        private double GetMinimumPlateLength()
        {
            if (!IsColumnSplice())
                return m_designCode.WebCoverPlateMinimumLengthForBeamSplices(m_member.Depth);
            else
                return m_designCode.WebCoverPlateMinimumLengthForColumnSplices(m_smallerSectionDepth);
        }

        /// <summary>
        /// Row limit used by CheckBoltRowsNumber and by the stop condition in OptimizeBoltRows.
        /// Continuing the example, 5 rows give 35 + 35 + 280 = 350, within 400, so 5 is returned.
        /// </summary>
        private int GetMaximumNumberOfBoltRows()
        {
            // References are switched off so the internal CheckPlateLength call adds nothing to
            // the report. The finally block restores the previous state even if a calculation
            // throws.
            bool referencesEnabled = ReferencesStorage.Enabled;
            try
            {
                // Cleared only after the previous value is saved, so the finally block can put
                // back exactly what the caller had.
                ReferencesStorage.Enabled = false;

                // Rows that fit the available height, counting the first row. Example: height 400,
                // edges 35 + 35, spacing 70 gives trunc(330 / 70) + 1 = 5 rows.
                int Ncalc = MathEx.Trunc(
                            (GetAvailableBeamWebHeight() - m_webPlate.VerticalTopEdgeDistance - m_webPlate.VerticalBottomEdgeDistance)
                            / m_bolts.LongitudinalSpacing) + 1;

                // Drops one row when the resulting plate length exceeds the maximum length allowed
                // by the plate length check.
                if (MathEx.IsGreaterThan(
                        GetCalculatedPlateLength(Ncalc, m_webPlate.VerticalTopEdgeDistance, m_webPlate.VerticalBottomEdgeDistance, m_bolts.LongitudinalSpacing),
                        CheckPlateLength().MaxValue.Value))
                    Ncalc -= 1;

                // Never returns fewer than 2 rows, even when the available height fits fewer.
                return Math.Max(2, Ncalc);
            }
            finally
            {
                ReferencesStorage.Enabled = referencesEnabled;
            }
        }

        /// <summary>
        /// The lower row limit comes straight from the design code and does not depend on geometry.
        /// </summary>
        private int GetMinimumNumberOfBoltRows()
        {
            return m_designCode.WebCoverPlateMinimumBoltsNumber();
        }

        private double GetSpliceBoltEccentricity()
        {
            // Example for a column splice in tension: edge distance 45 with 3 columns at 60 gives
            // 45 + 60 = 105. Without tension it stays 45.
            if (IsColumnSplice())
            {
                // In a column splice under tension, the lever arm is measured to the bolt group
                // centroid. Otherwise only the edge distance is used.
                if (AxialTensionCapacitiesApply())
                    return GetMemberTransversalEdgeDistance() + (BoltsColumns - 1) / 2.0 * m_bolts.TransverseSpacing;
                else
                    return GetMemberTransversalEdgeDistance();
            }
            else // Beam splice
            {
                // With the opposite side welded, only this bolt group's arm counts. Otherwise both
                // groups contribute, so the arm is doubled. Example: internal distance 50, 3
                // columns at 60 gives 50 + 60 = 110, or 220 when doubled.
                if (m_oppositeSideWelded)
                    return m_bolts.InternalDistanceToSpliceCentre + (BoltsColumns - 1) / 2.0 * m_bolts.TransverseSpacing;
                else
                    return 2.0 * (m_bolts.InternalDistanceToSpliceCentre + (BoltsColumns - 1) / 2.0 * m_bolts.TransverseSpacing);
            }
        }

        /// <summary>
        /// Used only for the weld group load. It depends on PlateLength, so the weld-length search
        /// changes it on every candidate.
        /// </summary>
        private double GetSpliceWeldEccentricity()
        {
            if (m_webPlate.IsWelded)
            {
                // The weld group centroid comes from the horizontal fillet length and the plate
                // length.
                double yg = m_designCode.WCPWeldGroupCentroid(GetHorizontalFilletLength(), PlateLength);

                // The centroid is turned into an eccentricity using the member gap and the member
                // transverse edge distance.
                return m_designCode.WCPWeldGroupEccentricity(yg, m_member.Gap, GetMemberTransversalEdgeDistance());
            }
            // Bolted plates have no weld eccentricity.
            return 0;
        }

        /// <summary>
        /// Length of each horizontal fillet. It is read by the weld centroid and the weld group
        /// resultant. Any setback or gap larger than the width makes it negative.
        /// </summary>
        public double GetHorizontalFilletLength()
        {
            // Example: 120 - 10 - 5 = 105.
            return m_webPlate.WidthToSpliceCentre - m_webPlate.WeldSetback - m_member.Gap / 2.0;
        }

        /// <summary>
        /// Every method that branches on this flag treats a false result as a beam splice.
        /// </summary>
        private bool IsColumnSplice()
        {
            return m_positionType == JointType.ColumnSplice;
        }

        /// <summary>
        /// Example: a gap of zero is a bearing splice, and any gap above the length tolerance is
        /// not. Beam splices always return false.
        /// </summary>
        private bool IsBearingTypeColumnSplice()
        {
            if (IsColumnSplice())
            {
                // A gap within the length tolerance is treated as a bearing (contact) column
                // splice.
                return !MathEx.IsGreaterThan(m_member.Gap, DesignCodeNZS.ToleranceForLengths());
            }

            return false;
        }

        private bool AxialTensionCapacitiesApply()
        {
            // Only axial load above the force tolerance counts as tension. Zero and compressive
            // loads do not.
            return MathEx.IsGreaterThan(GetAxial(), DesignCodeNZS.ToleranceForForces());
        }

        /// <summary>
        /// True for zero or one column.
        /// </summary>
        private bool HasSingleLineOfBolts()
        {
            return BoltsColumns <= 1;
        }

        private bool IsSlipResistanceApplicable()
        {
            return m_designCode.ConsiderSlipResistance;
        }

        /// <summary>
        /// The column-splice minimum depends on the member web thickness. The beam-splice minimum
        /// takes no geometry input.
        /// </summary>
        private double GetMinimumPlateThickness()
        {
            if (IsColumnSplice())
            {
                return m_designCode.MinimumCoverPlateThicknessForColumnSplices(m_member.Tw);
            }
            else // Beam splice
            {
                return m_designCode.MinimumCoverPlateThicknessForBeamSplices();
            }
        }

        /// <summary>
        /// The value checked is the code's calculated edge distance for the hole type and stress
        /// direction, not the raw distance. The minimum is the code minimum for the bolt diameter,
        /// and there is no upper limit.
        /// </summary>
        private SmallDimensionCheckConstrains CheckEdgeDistance(HoleTypes holeType, bool hasVerticalStress,
                SlotDirection slotDirection, double diameter, double centerEdgeDistance)
        {
            double minEdgeDistance = m_designCode.CalculatedEdgeDistance(holeType, hasVerticalStress, slotDirection, diameter, centerEdgeDistance);

            return new SmallDimensionCheckConstrains(minEdgeDistance, m_designCode.GetMinimumEdgeDistance(m_bolts.Diameter), null);
        }

        /// <summary>
        /// The member web distance is checked with the horizontal-stress flag, using the member's
        /// hole type.
        /// </summary>
        private SmallDimensionCheckConstrains CheckWebTransverseInternalEdgeDistance()
        {
            return CheckEdgeDistance(m_member.HoleType, false, m_member.SlotDirection, m_bolts.Diameter, GetMemberTransversalEdgeDistance());
        }

        /// <summary>
        /// The plate's top edge distance is checked with the vertical-stress flag; the bottom edge
        /// distance is not passed here.
        /// </summary>
        private SmallDimensionCheckConstrains CheckPlateLongitudinalEdgeDistance()
        {
            return CheckEdgeDistance(m_webPlate.HoleType, true, m_webPlate.SlotDirection, m_bolts.Diameter, m_webPlate.VerticalTopEdgeDistance);
        }

        /// <summary>
        /// The plate's horizontal edge distance is checked with the horizontal-stress flag.
        /// </summary>
        private SmallDimensionCheckConstrains CheckPlateTransversalEdgeDistance()
        {
            return CheckEdgeDistance(m_webPlate.HoleType, false, m_webPlate.SlotDirection, m_bolts.Diameter, m_webPlate.HorizontalEdgeDistance);
        }

        private SmallDimensionCheckConstrains CheckBoltSpacing(double spacing, double thickness1, double thickness2)
        {
            double minSpacing = m_designCode.GetMinimumBoltSpacing(m_bolts.Diameter);
            // The smaller of the maximum spacings for the two joined thicknesses governs.
            double maxSpacing = Math.Min(m_designCode.GetMaximumBoltSpacing(thickness1), m_designCode.GetMaximumBoltSpacing(thickness2));
            // Example: spacing 70, minimum 60, and maxima 150 and 200 for the two thicknesses give
            // a check of 70 within 60 to 150.
            return new SmallDimensionCheckConstrains(spacing, minSpacing, maxSpacing);
        }

        /// <summary>
        /// Both spacing checks pair the plate thickness with the member web thickness, so a thin
        /// web can set the maximum.
        /// </summary>
        private SmallDimensionCheckConstrains CheckBoltsLongitudinalSpacing()
        {
            return CheckBoltSpacing(m_bolts.LongitudinalSpacing, PlateThickness, m_member.Tw);
        }

        private SmallDimensionCheckConstrains CheckBoltsTransverseSpacing()
        {
            return CheckBoltSpacing(m_bolts.TransverseSpacing, PlateThickness, m_member.Tw);
        }

        /// <summary>
        /// The upper bound is the available web height, which GetMaximumNumberOfBoltRows also reads
        /// back through MaxValue.
        /// </summary>
        private SmallDimensionCheckConstrains CheckPlateLength()
        {
            return new SmallDimensionCheckConstrains(PlateLength, GetMinimumPlateLength(), GetAvailableBeamWebHeight());
        }

        /// <summary>
        /// Only a minimum applies to the plate thickness.
        /// </summary>
        private SmallDimensionCheckConstrains CheckPlateThickness()
        {
            return new SmallDimensionCheckConstrains(PlateThickness, GetMinimumPlateThickness(), null);
        }

        /// <summary>
        /// Both fillet limits are taken from the plate thickness, so changing PlateThickness moves
        /// the allowed weld sizes.
        /// </summary>
        private SmallDimensionCheckConstrains CheckWeldSize()
        {
            return new SmallDimensionCheckConstrains(WeldSize, m_designCode.MinimumFilletWeldSize(PlateThickness), m_designCode.MaximumFilletWeldSize(PlateThickness));
        }

        /// <summary>
        /// Both bounds are recomputed on each call, so the upper limit follows the current plate
        /// length and spacing.
        /// </summary>
        private IntegerCheckConstrains CheckBoltRowsNumber()
        {
            return new IntegerCheckConstrains(BoltsRows, GetMinimumNumberOfBoltRows(), GetMaximumNumberOfBoltRows());
        }

        private SmallDimensionCheckConstrains CheckWebPlateCompactness()
        {
            // Clear span between the inner bolts on both sides. Example: 2 * 45 + 10 = 100.
            double L = 2 * GetMemberTransversalEdgeDistance() + m_member.Gap;
            // The slenderness value comes from the code formula with that span and the plate
            // thickness. It is also listed among the plate-thickness optimisation checks.
            double compactness = m_designCode.WebCoverPlateCompactness(L, PlateThickness);

            return new SmallDimensionCheckConstrains(compactness, null, m_designCode.WebCoverPlateCompactnessLimit());
        }

        /// <summary>
        /// Returns the code's grade check result as a nullable integer.
        /// </summary>
        private int? CheckBoltGradeForSplicesSlipResistance()
        {
            if (m_designCode.ConsiderSlipResistance)
                return m_designCode.CheckBoltGradeForSplicesSlipResistance(m_bolts.Grade);
            return null;
        }

        private double? GetBoltsSlipResistance()
        {
            // Slip resistance is not reported for welded plates, for bearing column splices, when
            // the code does not consider slip, or for bolts that are not high strength.
            if (m_webPlate.IsWelded)
                return null;
            if (IsBearingTypeColumnSplice())
                return null;
            if (!IsSlipResistanceApplicable() || !m_designCode.IsHighStrengthBolt(m_bolts.Grade))
                return null;

            // The smaller hole factor of the web and plate holes governs.
            double kh1 = m_designCode.ShearSlipFrictionKh(m_member.HoleType, m_member.SlotDirection == SlotDirection.Horizontal);
            double kh2 = m_designCode.ShearSlipFrictionKh(m_webPlate.HoleType, m_webPlate.SlotDirection == SlotDirection.Horizontal);

            // Uses the connector count, the bolt pretension, the governing hole factor, the
            // diameter, the pitch and the grade. Example: factors 1.0 and 0.85 give 0.85.
            return m_designCode.BoltGroupFrictionShearCapacity(GetConnectorNumber(), m_bolts.MinimumPretension, Math.Min(kh1, kh2), m_bolts.Diameter,
                    m_bolts.Pitch, m_bolts.Grade, 1);
        }

        /// <summary>
        /// The connector count goes into the shear capacity, so a double plate is counted twice.
        /// </summary>
        private double? GetBoltIndividualCapacityInShear()
        {
            if (m_webPlate.IsWelded)
                return null;

            return m_designCode.BoltShearCapacity(m_bolts.Grade, m_bolts.Diameter, m_bolts.Pitch, GetConnectorNumber());
        }

        /// <summary>
        /// Bolted plates only. The bearing capacity uses plate Fu at the current plate thickness.
        /// </summary>
        private double? GetIndividualBoltBearingAgainstPlateCapacity()
        {
            if (m_webPlate.IsWelded)
                return null;

            return m_designCode.BoltSimpleBearingCapacity(m_bolts.Diameter, PlateThickness, GetPlateFu(), GetConnectorNumber());
        }

        /// <summary>
        /// Bolted plates only. The bearing capacity uses member Fu and web thickness.
        /// </summary>
        private double? GetIndividualBoltBearingAgainstWebCapacity()
        {
            if (m_webPlate.IsWelded)
                return null;

            return m_designCode.BoltSimpleBearingCapacity(m_bolts.Diameter, m_member.Tw, GetMemberFu());
        }

        private double? GetIndividualBoltVerticalTearingAgainstPlateCapacity()
        {
            if (m_webPlate.IsWelded)
                return null;

            double edistTop = m_webPlate.VerticalTopEdgeDistance;
            // The bottom tear-out distance runs to the next bolt hole, so the smaller of the edge
            // and the inter-hole distance governs.
            double edistBottom = m_bolts.LongitudinalSpacing - GetBoltPlateVerticalHoleSize() / 2.0;
            // Example: top edge 35, spacing 70 and hole 22 give min(35, 70 - 11) = 35.
            double edist = Math.Min(edistTop, edistBottom);

            return m_designCode.BoltTearOutCapacity(edist, PlateThickness, GetPlateFu(), GetConnectorNumber());
        }

        /// <summary>
        /// Bolted plates only. The tear-out length is the plate's horizontal edge distance.
        /// </summary>
        private double? GetIndividualBoltHorizontalPositiveTearingAgainstPlateCapacity()
        {
            if (m_webPlate.IsWelded)
                return null;

            double edist = m_webPlate.HorizontalEdgeDistance; // normal to beam edge direction
            return m_designCode.BoltTearOutCapacity(edist, PlateThickness, GetPlateFu(), GetConnectorNumber());
        }

        private double? GetIndividualBoltHorizontalNegativeTearingAgainstPlateCapacity()
        {
            if (m_webPlate.IsWelded)
                return null;

            double edist;

            // With the opposite side welded, the tear-out path extends across the opposite plate
            // width. Otherwise it runs to the other bolt group's hole, less half a hole.
            if (m_oppositeSideWelded)
                edist = m_bolts.InternalDistanceToSpliceCentre + m_oppositeSidePlateWidth;
            else
                edist = 2.0 * m_bolts.InternalDistanceToSpliceCentre - GetBoltPlateHorizontalHoleSize() / 2.0;

            // Example: with a bolted opposite side, internal distance 50 and hole 22 give 2 * 50 -
            // 11 = 89. With a welded opposite side of width 120 it is 50 + 120 = 170.
            return m_designCode.BoltTearOutCapacity(edist, PlateThickness, GetPlateFu(), GetConnectorNumber());
        }

        /// <summary>
        /// Only the inter-hole distance is used on the web. Example: spacing 70 with a 22 hole
        /// gives 59.
        /// </summary>
        private double? GetIndividualBoltVerticalTearingAgainstWebCapacity()
        {
            if (m_webPlate.IsWelded)
                return null;

            double edist = m_bolts.LongitudinalSpacing - GetBoltMemberWebVerticalHoleSize() / 2.0;
            return m_designCode.BoltTearOutCapacity(edist, m_member.Tw, GetMemberFu());
        }

        /// <summary>
        /// The web tear-out length is the distance from the inner bolt column to the member end.
        /// </summary>
        private double? GetIndividualBoltHorizontalTearingAgainstWebCapacity()
        {
            if (m_webPlate.IsWelded)
                return null;

            double edist = GetMemberTransversalEdgeDistance();
            return m_designCode.BoltTearOutCapacity(edist, m_member.Tw, GetMemberFu());
        }

        /// <summary>
        /// Welded plates only. The capacity depends on the weld strength and WeldSize, not on the
        /// plate length.
        /// </summary>
        private double? GetWeldGroupCapacity()
        {
            if (!m_webPlate.IsWelded)
                return null;

            return m_designCode.FilletWeldCapacityPerUnitLength(m_webPlate.WeldStrength, WeldSize);
        }

        private double? GetPlateGrossShearCapacity()
        {
            // Column splices under tension use the reduced formulas that combine shear with axial
            // load.
            if (IsColumnSplice() && AxialTensionCapacitiesApply())
            {
                // The reduced form also takes the design web axial load, so it changes with
                // tension magnitude.
                return m_designCode.PlateGrossShearCapacityReduced(GetDesignWebShear(), GetDesignWebAxial(), GetSpliceBoltEccentricity(),
                    GetPlateFy(), PlateThickness, PlateLength, GetConnectorNumber());
            }
            else
            {
                return m_designCode.PlateGrossShearCapacity(GetDesignWebShear(), GetSpliceBoltEccentricity(), GetPlateFy(), PlateThickness,
                          PlateLength, GetConnectorNumber());
            }
        }

        private double? GetPlateNetShearCapacity()
        {
            if (m_webPlate.IsWelded)
                return null;

            // Uses the same tension switch as gross shear. Net shear also takes the vertical hole
            // size and the row count.
            if (IsColumnSplice() && AxialTensionCapacitiesApply())
            {
                return m_designCode.PlateNetShearCapacityReduced(GetDesignWebShear(), GetDesignWebAxial(), GetPlateFy(),
                    GetPlateFu(), PlateThickness, PlateLength, GetBoltPlateVerticalHoleSize(),
                    GetSpliceBoltEccentricity(), BoltsRows, GetConnectorNumber());
            }
            else
            {
                return m_designCode.PlateNetShearCapacity(GetDesignWebShear(), GetPlateFu(), PlateThickness, PlateLength,
                    GetBoltPlateVerticalHoleSize(), GetSpliceBoltEccentricity(), BoltsRows, GetConnectorNumber());
            }
        }

        private double? GetPlateGrossBendingCapacity()
        {
            if (IsColumnSplice() && AxialTensionCapacitiesApply())
            {
                // Under column-splice tension the reduced bending form also takes the axial load;
                // no shear argument is passed.
                return m_designCode.PlateGrossSectionBendingCapacityReduced(GetDesignWebAxial(), GetPlateFy(), PlateThickness, PlateLength,
                    GetSpliceBoltEccentricity(), GetConnectorNumber());
            }
            else
            {
                return m_designCode.PlateGrossSectionBendingCapacity(GetPlateFy(), PlateThickness, PlateLength,
                    GetSpliceBoltEccentricity(), GetConnectorNumber());
            }
        }

        private double? GetPlateNetBendingCapacity()
        {
            if (IsColumnSplice() && AxialTensionCapacitiesApply())
            {
                // The reduced net form needs both plate Fu and Fy, while the plain net form uses
                // only Fu.
                return m_designCode.PlateNetSectionBendingCapacityReduced(GetDesignWebAxial(), GetPlateFu(), GetPlateFy(), PlateThickness,
                    PlateLength, GetSpliceBoltEccentricity(), GetBoltPlateVerticalHoleSize(), BoltsRows, GetConnectorNumber());
            }
            else
            {
                return m_designCode.PlateNetSectionBendingCapacity(GetPlateFu(), PlateThickness, PlateLength, GetSpliceBoltEccentricity(),
                    GetBoltPlateVerticalHoleSize(), BoltsRows, GetConnectorNumber());
            }
        }

        private double? GetPlateBlockShearCapacity()
        {
            if (m_webPlate.IsWelded)
                return null;

            if (IsBearingTypeColumnSplice())
                return null;

            double t = PlateThickness;

            // The vertical shear path runs from the top edge distance through BoltsRows rows at
            // the longitudinal spacing.
            double agv = m_designCode.WebSidePlateBlockShearAgv(m_webPlate.VerticalTopEdgeDistance, m_bolts.LongitudinalSpacing, t, BoltsRows);
            double ant = m_designCode.WebSidePlateBlockShearAnt(m_webPlate.HorizontalEdgeDistance, GetBoltPlateHorizontalHoleSize(), t,
                BoltsColumns, m_bolts.TransverseSpacing);
            // The net shear area is derived from agv by removing the vertical holes over the row
            // count.
            double anv = m_designCode.WebSidePlateBlockShearAnv(agv, GetBoltPlateVerticalHoleSize(), t, BoltsRows);

            // The connector count multiplies the block shear result, so a double plate is counted
            // twice.
            return m_designCode.GeneralBlockShear(GetPlateFu(), GetPlateFy(), agv, anv, ant, 1, GetConnectorNumber());
        }

        private double? GetPlateGrossAreaTensionCapacity()
        {
            if (!AxialTensionCapacitiesApply())
                return null;

            // Applies to welded and bolted plates alike, but only under tension.
            double ag = m_designCode.PlateGrossAreaInTensionAtg(PlateLength, PlateThickness, GetConnectorNumber());
            return m_designCode.TensionYieldingGrossSection(ag, GetPlateFy());
        }

        private double? GetPlateNetAreaTensionCapacity()
        {
            if (m_webPlate.IsWelded)
                return null;

            if (!AxialTensionCapacitiesApply())
                return null;

            double anc = m_designCode.NetAreaTension(PlateLength, BoltsRows, GetBoltPlateVerticalHoleSize(),
                    PlateThickness, GetConnectorNumber());

            // The factor 1 is passed unchanged to the net-section rupture formula.
            return m_designCode.TensionRuptureNetSection(1, anc, GetPlateFu());
        }

        private double? GetPlateBlockShearTensionCapacity()
        {
            if (m_webPlate.IsWelded)
                return null;

            if (!AxialTensionCapacitiesApply())
                return null;

            // Case I
            double agv_caseI = m_designCode.PlateBlockShearAgvTensionCaseI(PlateThickness, m_webPlate.HorizontalEdgeDistance, m_bolts.TransverseSpacing,
                                BoltsColumns);
            double ant_caseI = m_designCode.PlateBlockShearAntTensionCaseI(PlateThickness, BoltsRows, m_bolts.LongitudinalSpacing, GetBoltPlateVerticalHoleSize());
            double anv_caseI = m_designCode.PlateBlockShearAnvTensionCaseI(PlateThickness, m_webPlate.HorizontalEdgeDistance, m_bolts.TransverseSpacing,
                                GetBoltPlateHorizontalHoleSize(), BoltsColumns);
            double Pbs_caseI = m_designCode.GeneralBlockShear(GetPlateFu(), GetPlateFy(), agv_caseI, anv_caseI, ant_caseI, 1, GetConnectorNumber());
            // Case II
            double agv_caseII = m_designCode.PlateBlockShearAgvTensionCaseII(PlateThickness, m_webPlate.HorizontalEdgeDistance, m_bolts.TransverseSpacing,
                                    BoltsColumns);
            double ant_caseII = m_designCode.PlateBlockShearAntTensionCaseII(PlateThickness, BoltsRows, m_bolts.LongitudinalSpacing,
                                GetBoltPlateVerticalHoleSize(), m_webPlate.VerticalTopEdgeDistance);
            double anv_caseII = m_designCode.PlateBlockShearAnvTensionCaseII(PlateThickness, m_webPlate.HorizontalEdgeDistance, m_bolts.TransverseSpacing,
                                    GetBoltPlateHorizontalHoleSize(), BoltsColumns);
            double Pbs_caseII = m_designCode.GeneralBlockShear(GetPlateFu(), GetPlateFy(), agv_caseII, anv_caseII, ant_caseII, 1, GetConnectorNumber());

            // Case III - Even number of rows of bolts
            if ((BoltsRows % 2) == 0)
            {
                double agv_caseIII = m_designCode.PlateBlockShearAgvTensionCaseIII(PlateThickness, m_webPlate.HorizontalEdgeDistance, m_bolts.TransverseSpacing,
                                            BoltsColumns);
                double ant_caseIII = m_designCode.PlateBlockShearAntTensionCaseIII(PlateThickness, BoltsRows, m_bolts.LongitudinalSpacing,
                                        GetBoltPlateVerticalHoleSize(), m_webPlate.VerticalTopEdgeDistance);
                double anv_caseIII = m_designCode.PlateBlockShearAnvTensionCaseIII(PlateThickness, m_webPlate.HorizontalEdgeDistance, m_bolts.TransverseSpacing,
                                        GetBoltPlateHorizontalHoleSize(), BoltsColumns);
                double Pbs_caseIII = m_designCode.GeneralBlockShear(GetPlateFu(), GetPlateFy(), agv_caseIII, anv_caseIII, ant_caseIII, 1, GetConnectorNumber());

                return MathEx.Min(Pbs_caseI, Pbs_caseII, Pbs_caseIII);
            }
            return Math.Min(Pbs_caseI, Pbs_caseII);
        }

        private double? GetPlateAxialCompressionCapacity()
        {
            if (IsBearingTypeColumnSplice())
                return null;
            // Compression capacity applies only when the axial load is not tensile, and never to
            // bearing column splices.
            if (MathEx.IsGreaterThan(GetAxial(), DesignCodeNZS.ToleranceForForces()))
                return null;

            // The area is plate length times thickness, and the connector count scales the result.
            return m_designCode.DesignCompressiveStrength(1.0, PlateLength * PlateThickness, GetPlateFy(), GetConnectorNumber());
        }

        private double? GetMemberShearCapacity()
        {
            // The member web shear capacity does not depend on plate or bolt properties, so no
            // optimisation changes it.
            return m_designCode.UncopedBeamShearCapacity(GetMemberFy(), GetWebArea());
        }

        private double? GetMemberWebBlockShearTensionCapacity()
        {
            if (m_webPlate.IsWelded)
                return null;

            if (!AxialTensionCapacitiesApply())
                return null;

            double ant = m_designCode.PlateBlockShearAntTensionCaseI(m_member.Tw, BoltsRows, m_bolts.LongitudinalSpacing,
                                GetBoltMemberWebVerticalHoleSize());
            double anv = m_designCode.PlateBlockShearAnvTensionCaseI(m_member.Tw, GetMemberTransversalEdgeDistance(), m_bolts.TransverseSpacing,
                                GetBoltMemberWebHorizontalHoleSize(), BoltsColumns);
            double agv = m_designCode.PlateBlockShearAgvTensionCaseI(m_member.Tw, GetMemberTransversalEdgeDistance(), m_bolts.TransverseSpacing,
                                BoltsColumns);
            double ag = m_designCode.PlateAgTension(m_member.Tw, 0, m_bolts.LongitudinalSpacing, BoltsRows);

            // The block shear capacity takes member Fu and Fy with ant and agv.
            return m_designCode.PlateBlockShearCapacity(GetMemberFu(), GetMemberFy(), ant, agv);
        }

        private double GetAxial()
        {
            return m_loads.Axial();
        }

        private double GetDesignWebAxial()
        {
            // With a moment connection, the web takes only its share of the axial load. Aw here is
            // the member depth less both flanges.
            if (m_designCode.MomentConnectionExist)
            {
                double Aw = m_member.Depth - m_member.TfTop - m_member.TfBottom;
                return m_designCode.AxialForceOnWebSimplifiedMethod(Aw, m_member.Tw, m_member.Area, GetAxial());
            }
            else
            {
                // Without a moment connection the whole axial load, with its sign, goes to the
                // web, so compression stays negative.
                return GetAxial();
            }
        }

        private double GetDesignWebShear()
        {
            // Only the magnitude of the shear is used, so shear direction does not affect any
            // check.
            return Math.Abs(m_loads.Shear());
        }

        /// <summary>
        /// Example: shear 30 and axial 40 give 50.
        /// </summary>
        private double GetWebForceMagnitude()
        {
            return Math.Sqrt(MathEx.Sqr(GetDesignWebShear()) + MathEx.Sqr(GetDesignWebAxial()));
        }

        /// <summary>
        /// Example: shear 30 and axial 40 give about 36.87 degrees. Zero axial with positive shear
        /// gives 90.
        /// </summary>
        private double GetWebForceAngle()
        {
            // Angle from the axial direction. Because the shear is never negative, the angle lies
            // between 0 and 180 degrees.
            return MathEx.RadToDeg(Math.Atan2(GetDesignWebShear(), GetDesignWebAxial()));
        }

        /// <summary>
        /// Example: 2 columns, 3 rows, spacing 70 and pitch 60 give (0,0), (60,0), (0,70), (60,70),
        /// (0,140), (60,140).
        /// </summary>
        private RBolt[] CreateBoltsMatrix(int ncol, int nrow, double spacing, double pitch)
        {
            List<RBolt> bolts = new List<RBolt>();
            // Bolts are listed row by row from the origin at the first bolt. The caller passes the
            // longitudinal spacing as row spacing and the transverse spacing as pitch.
            for (int i = 0; i < nrow; i++)
            {
                for (int j = 0; j < ncol; j++)
                {
                    bolts.Add(new RBolt(j * pitch, i * spacing));
                }
            }

            return bolts.ToArray();
        }

        private BoltGroupEngineElasticMethod CreateEccentricallyLoadedElasticBoltGroup(int nrows, int ncols)
        {
            // The resultant acts at the mid-height of the group, offset from the first column by
            // the distance to the splice centre.
            double lev = (BoltsRows - 1) * m_bolts.LongitudinalSpacing / 2.0;

            // Example: 4 rows at 70 and an internal distance of 50 put the force at (-50, 105),
            // with the web force magnitude and angle.
            Force[] appForces = {
                new Force(-m_bolts.InternalDistanceToSpliceCentre, lev,
                    GetWebForceMagnitude(), MathEx.DegToRad(GetWebForceAngle()))
            };

            // The same bolt matrix and single applied force back every bolt load getter.
            return new BoltGroupEngineElasticMethod(CreateBoltsMatrix(ncols, nrows, m_bolts.LongitudinalSpacing, m_bolts.TransverseSpacing), appForces);
        }

        /// <summary>
        /// Builds a new bolt group on every call, so the result follows the current rows, columns
        /// and loads.
        /// </summary>
        private double GetBoltCriticallyMaximumLoad()
        {
            return CreateEccentricallyLoadedElasticBoltGroup(BoltsRows, BoltsColumns).MaxBoltForce;
        }

        private double GetBoltCriticallyMaximumLoadService()
        {
            // Notional loads give zero service load, so the slip check has nothing to resist.
            if (m_loads.LoadType == SteelFrameConnectionElements.Loads.DesignLoadType.Ultimate)
                return 0;
            // Any other load type uses the same elastic maximum bolt force as the strength checks.
            return GetBoltCriticallyMaximumLoad();
        }

        private double GetIndividualBoltTearingVertical()
        {
            BoltGroupEngineElasticMethod bolts = CreateEccentricallyLoadedElasticBoltGroup(BoltsRows, BoltsColumns);
            // Absolute values are added so the direct and moment components always accumulate.
            return Math.Abs(bolts.BoltForceByForce.Y) + Math.Abs(bolts.BoltForceByMoment(0).Y); // consider moment tension on bolt
        }

        /// <summary>
        /// The force on bolt 0 is used for the moment component, as in the other tear-out loads.
        /// </summary>
        private double GetIndividualBoltTearingHorizontalPositive()
        {
            BoltGroupEngineElasticMethod bolts = CreateEccentricallyLoadedElasticBoltGroup(BoltsRows, BoltsColumns);
            // Positive direction. The direct component keeps its sign.
            return bolts.BoltForceByForce.X + bolts.BoltForceByMoment(0).X; // consider moment tension on bolt
        }

        /// <summary>
        /// Example: direct X of 5 and moment X of 3 give 8 in the positive getter and -2 here.
        /// </summary>
        private double GetIndividualBoltTearingHorizontalNegative()
        {
            BoltGroupEngineElasticMethod bolts = CreateEccentricallyLoadedElasticBoltGroup(BoltsRows, BoltsColumns);
            // Negative direction. The direct component is reversed.
            return -bolts.BoltForceByForce.X + bolts.BoltForceByMoment(0).X; // consider moment tension on bolt
        }

        /// <summary>
        /// Combines axial, shear, fillet length, weld eccentricity, plate length and connector
        /// count. It uses the design web axial, so moment connections reduce it.
        /// </summary>
        private double GetWeldGroupLoad()
        {
            return m_designCode.WCPWeldGroupResultantForce(GetDesignWebAxial(), GetDesignWebShear(), GetHorizontalFilletLength(),
                    GetSpliceWeldEccentricity(), PlateLength, GetConnectorNumber());
        }

        /// <summary>
        /// Plate length and thickness are checked for both plate types. The bolt detailing checks
        /// run only for bolted plates.
        /// </summary>
        private void ReportGeometryConnector()
        {
            // Check plate length
            m_designer.ReportCheck(LanguageReport.WSP_PlateLength, CheckPlateLength, DataType.Length);

            // Check plate thickness
            m_designer.ReportCheck(LanguageReport.WSP_PlateThickness, CheckPlateThickness, DataType.Length);

            if (!m_webPlate.IsWelded)
            {
                // check number of bolts rows
                m_designer.ReportCheck(LanguageReport.BoltRowsNumber, CheckBoltRowsNumber, IntDataType.None);

                // check bolt spacing
                m_designer.ReportCheck(LanguageReport.WCP_LongitudinalBoltSpacing, CheckBoltsLongitudinalSpacing, DataType.Length);
                // Transverse spacing exists only when there is more than one column.
                if (BoltsColumns > 1)
                    m_designer.ReportCheck(LanguageReport.WCP_TransversalBoltSpacing, CheckBoltsTransverseSpacing, DataType.Length);

                // check edge distances
                m_designer.ReportCheck(LanguageReport.WCP_PlateLongitudinalEdgeDistance, CheckPlateLongitudinalEdgeDistance, DataType.Length);
                m_designer.ReportCheck(LanguageReport.WCP_PlateTransversalEdgeDistance, CheckPlateTransversalEdgeDistance, DataType.Length);
            }

            // Check web compactness
            if (IsColumnSplice())
                m_designer.ReportCheck(LanguageReport.WCP_WebPlateCompactness, CheckWebPlateCompactness, DataType.Number);
        }

        /// <summary>
        /// Bolted plates report the member-side edge distance and welded plates the weld size, so
        /// exactly one of the two checks runs.
        /// </summary>
        private void ReportGeometryMemberSide()
        {
            // Check plate tranverse distance to closer member bolt
            if (!m_webPlate.IsWelded)
                m_designer.ReportCheck(LanguageReport.WCP_MemberTransversalEdgeDistance, CheckWebTransverseInternalEdgeDistance, DataType.Length);

            if (m_webPlate.IsWelded)
                m_designer.ReportCheck(LanguageReport.WeldSize, CheckWeldSize, DataType.Length);
        }

        /// <summary>
        /// ReportBegin opens the paragraph, and the finally block makes sure ReportEnd closes it
        /// even if a capacity throws. The other design checks follow the same pattern.
        /// </summary>
        private void DesignCheckNo2()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.WCP_DC2_DesignBolts);

            try
            {
                // For welded plates each of these capacities returns null, but each is still
                // passed to the designer.
                ReportIndividualBoltCriticallyLoadedShearCapacity();
                ReportBoltsSlipCapacity();
                ReportIndividualBoltBearingAgainstPlateCapacity();
                ReportIndividualBoltVerticalTearingAgainstPlateCapacity();
                ReportIndividualBoltHorizontalPositiveTearingAgainstPlateCapacity();
                ReportIndividualBoltHorizontalNegativeTearingAgainstPlateCapacity();
                ReportIndividualBoltBearingAgainstWebCapacity();
                ReportIndividualBoltVerticalTearingAgainstWebCapacity();
                ReportIndividualBoltHorizontalTearingAgainstWebCapacity();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private void DesignCheckNo3()
        {
            // Plate capacities are reported for both joint types. Only the tension group at the
            // end depends on the splice type.
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.WCP_DC3_DesignWebCoverPlates);
            try
            {
                ReportPlateGrossShearCapacity();
                ReportPlateNetShearRuptureCapacity();
                ReportPlateBlockShearCapacity();
                // Compression is reported for beam and column splices alike. Its getter handles
                // tension and bearing splices.
                ReportPlateCompressionCapacity();

                ReportPlateGrossBendingCapacity();
                ReportPlateNetBendingCapacity();

                // Tension checks on the plate are reported only for beam splices.
                if (m_positionType == JointType.BeamSplice)
                {
                    ReportPlateGrossAreaTensionCapacity();
                    ReportPlateNetAreaTensionCapacity();
                    ReportPlateBlockShearTensionCapacity();
                }
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private void DesignCheckNo4()
        {
            // This paragraph is always opened; the single weld capacity is null for bolted plates.
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.WCP_DC4_DesignWebWelds);
            try
            {
                ReportWeldGroupCapacity();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private void DesignCheckNo5()
        {
            // Member web shear is reported for every splice, and the member web tension block
            // shear only for beam splices.
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.WCP_DC5_DesignMember);
            try
            {
                ReportMemberShearCapacity();
                if (m_positionType == JointType.BeamSplice)
                    ReportMemberWebBlockShearTensionCapacity();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        /// <summary>
        /// Stores references only. PlateThickness, BoltsRows, BoltsColumns, PlateLength and
        /// WeldSize keep their default of zero until the caller sets them.
        /// </summary>
        public WebCoverPlateDesign(MemberDesignLoadsShearConnectionsNZS loads, ConnectionDesigner designer, SteelFrameConnectionOptimizer optimizer,
                                DesignCodeNZS designCode, BoltGroupDesignInfo bolts, WebPlateDesignInfo webPlate,
                                MemberDesignInfo member, RGeometricLimits limits, GetBooleanDelegate connectorFitInBeamCheck,
                                int location, JointType positionType)
        {
            m_designer = designer;
            m_optimizer = optimizer;
            m_designCode = designCode;
            m_loads = loads;
            m_location = location;
            m_positionType = positionType;
            m_bolts = bolts;
            m_webPlate = webPlate;
            m_member = member;
            m_limits = limits;
            m_connectorFitInBeamCheck = connectorFitInBeamCheck;
        }

        public void AssignPackingThickness(double totalPackingThickness)
        {
            m_packingThickness = totalPackingThickness;
        }

        /// <summary>
        /// Read by the beam-splice bolt eccentricity and the negative horizontal plate tear-out.
        /// </summary>
        public void AssignOppositeSidePlateInfo(double oppositeSidePlateWidth, bool oppositeSideWelded)
        {
            m_oppositeSidePlateWidth = oppositeSidePlateWidth;
            m_oppositeSideWelded = oppositeSideWelded;
        }

        /// <summary>
        /// Depth and the two K values bound the plate length and the bolt rows through
        /// GetAvailableBeamWebHeight.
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

        /// <summary>
        /// Registers plate capacities with the caller's CapacityInfo. Each delegate reads
        /// PlateThickness when invoked, so new thicknesses give new capacities.
        /// </summary>
        public void AddCapacitiesForPlateThicknessOptimization(CapacityInfo procedures)
        {
            procedures.AddCapacity(ReportPlateGrossShearCapacity);
            procedures.AddCapacity(ReportPlateNetShearRuptureCapacity);
            procedures.AddCapacity(ReportPlateBlockShearCapacity);
            procedures.AddCapacity(ReportPlateNetBendingCapacity);
            procedures.AddCapacity(ReportPlateGrossBendingCapacity);
            procedures.AddCapacity(ReportPlateGrossAreaTensionCapacity);
            procedures.AddCapacity(ReportPlateNetAreaTensionCapacity);
            procedures.AddCapacity(ReportPlateBlockShearTensionCapacity);
            procedures.AddCapacity(ReportPlateCompressionCapacity);
        }

        public void AddChecksForPlateThicknessOptimization(CapacityInfo procedures)
        {
            // Compactness is registered with the thickness check because its slenderness takes
            // PlateThickness.
            procedures.AddCheck(CheckPlateThickness);
            procedures.AddCheck(CheckWebPlateCompactness);
        }

        /// <summary>
        /// Only bolt capacities are registered, with no geometry checks, and no update callback is
        /// passed to the optimiser.
        /// </summary>
        public void OptimizeBoltColumns()
        {
            var procedures = new CapacityInfo();
            procedures.Reset();
            procedures.AddCapacity(ReportBoltsSlipCapacity);
            procedures.AddCapacity(ReportIndividualBoltCriticallyLoadedShearCapacity);
            procedures.AddCapacity(ReportIndividualBoltBearingAgainstPlateCapacity);
            procedures.AddCapacity(ReportIndividualBoltBearingAgainstWebCapacity);
            procedures.AddCapacity(ReportIndividualBoltVerticalTearingAgainstPlateCapacity);
            procedures.AddCapacity(ReportIndividualBoltHorizontalPositiveTearingAgainstPlateCapacity);
            procedures.AddCapacity(ReportIndividualBoltHorizontalNegativeTearingAgainstPlateCapacity);
            procedures.AddCapacity(ReportIndividualBoltVerticalTearingAgainstWebCapacity);
            procedures.AddCapacity(ReportIndividualBoltHorizontalTearingAgainstWebCapacity);
            // Columns are tried only while there are fewer than 5.
            m_optimizer.OptimizeNRowBolts(null, () => BoltsColumns, (value) => BoltsColumns = value, () => BoltsColumns < 5, procedures);
        } //  OptimizeBoltColumns

        public void OptimizeBoltRows(UpdateDataDelegate update)
        {
            var procedures = new CapacityInfo();
            procedures.Reset();
            // The plate length and row-count checks are registered alongside the bolt capacities,
            // so every row candidate must also pass detailing.
            procedures.AddCheck(CheckPlateLength);
            procedures.AddCheckInteger(CheckBoltRowsNumber);
            procedures.AddCapacity(ReportBoltsSlipCapacity);
            procedures.AddCapacity(ReportIndividualBoltCriticallyLoadedShearCapacity);
            procedures.AddCapacity(ReportIndividualBoltBearingAgainstPlateCapacity);
            procedures.AddCapacity(ReportIndividualBoltBearingAgainstWebCapacity);
            procedures.AddCapacity(ReportIndividualBoltVerticalTearingAgainstPlateCapacity);
            procedures.AddCapacity(ReportIndividualBoltHorizontalPositiveTearingAgainstPlateCapacity);
            procedures.AddCapacity(ReportIndividualBoltHorizontalNegativeTearingAgainstPlateCapacity);
            procedures.AddCapacity(ReportIndividualBoltVerticalTearingAgainstWebCapacity);
            procedures.AddCapacity(ReportIndividualBoltHorizontalTearingAgainstWebCapacity);
            // Rows are tried only up to the maximum that fits the web.
            m_optimizer.OptimizeNRowBolts(update, () => BoltsRows, (value) => BoltsRows = value, () => BoltsRows <= GetMaximumNumberOfBoltRows(), procedures);
        } //  OptimizeBoltRows

        /// <summary>
        /// Algorithm to optimize weld size for the web coverplate design
        /// </summary>
        public void OptimizeWeldSize()
        {
            // Candidate sizes in millimetres, converted to the global length unit when assigned.
            double[] weldSizeArray = new double[] { 3, 4, 5, 6, 8, 10, 12, 14, 16 };
            var procedures = new CapacityInfo();
            procedures.Reset();
            procedures.AddCheck(CheckWeldSize);
            procedures.AddCapacity(ReportWeldGroupCapacity);

            // Each candidate is multiplied by the global millimetre unit before it is assigned to
            // WeldSize.
            m_optimizer.OptimizeEnumerator<double>(null, weldSize => WeldSize = weldSize * Bentley.Structural.Units.GlobalUnitSystem.Length.mm, weldSizeArray.GetEnumerator(), procedures);
        }

        /// <summary>
        /// Searches PlateLength, which sets the weld length, against plate capacities and the weld
        /// group capacity.
        /// </summary>
        public void OptimizeWeldLength(UpdateDataDelegate update)
        {
            var procedures = new CapacityInfo();
            procedures.Reset();
            procedures.AddCheck(CheckPlateLength);
            procedures.AddCapacity(ReportPlateGrossShearCapacity);
            procedures.AddCapacity(ReportPlateNetShearRuptureCapacity);
            procedures.AddCapacity(ReportPlateGrossBendingCapacity);
            procedures.AddCapacity(ReportPlateNetBendingCapacity);
            procedures.AddCapacity(ReportPlateGrossAreaTensionCapacity);
            procedures.AddCapacity(ReportPlateNetAreaTensionCapacity);
            procedures.AddCapacity(ReportPlateCompressionCapacity);
            procedures.AddCapacity(ReportWeldGroupCapacity);
            // Plate length is tried in 10 mm steps between the minimum length and the available
            // web height.
            DimensionInfo di = new DimensionInfo("di", GetAvailableBeamWebHeight(), GetMinimumPlateLength(), 10.0 * Bentley.Structural.Units.GlobalUnitSystem.Length.mm);
            // Every registered delegate reads PlateLength at call time, so each candidate set by
            // the optimiser is checked directly.
            m_optimizer.OptimizeDimension(update, () => PlateLength, (value) => PlateLength = value, procedures, di);
        }

        #region IDesignReport

        /// <summary>
        /// Writes the code description and a blank line, then hands this object to a DesignTemplate
        /// with the load data table.
        /// </summary>
        public void Report()
        {
            m_designer.ReportText(string.Format("\t{0}: {1}", LanguageReport.DesignCode, m_designCode.Description));
            m_designer.ReportText(string.Empty);

            // Without loads, only the design code header is reported.
            if (m_loads == null)
                return;
            // The template calls back into this object through its report interface.
            var template = new SteelFrameConnectionElements.Design.DesignTemplate(m_designer, this, new EquationNomenclature(), m_loads.DataTable);
            template.Report();
        }

        public void ReportGeometry()
        {
            // All detailing checks are reported inside one paragraph, which the finally block
            // closes.
            m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageReport.DC1_DetailingRequirements);

            try
            {
                ReportGeometryConnector();
                ReportGeometryMemberSide();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        public void ReportCapacities()
        {
            // The four capacity paragraphs run in order: bolts, plates, welds, member.
            DesignCheckNo2();
            DesignCheckNo3();
            DesignCheckNo4();
            DesignCheckNo5();
        }

        public void CollectWarnings()
        {
            // Compatibility warnings come from SupportBeamWarnings with the stored limits and fit
            // check.
            var beamWarnings = new SupportBeamWarnings(this, m_designer, null, m_connectorFitInBeamCheck, m_limits, m_positionType, 0);
            beamWarnings.AddCompatibilityWarnings();
            // No warning is added when slip is not considered, because the grade check then
            // returns null.
            m_designer.AddWarning(this, CheckBoltGradeForSplicesSlipResistance(), WarningTypes.Warning);
        }

        public void CollectNotes()
        {
        }

        #endregion IDesignReport

        #region Properties

        public int Location
        {
            get { return m_location; }
        }

        /// <summary>
        /// Read at call time by plate capacities, bolt bearing and tear-out, fillet limits, spacing
        /// checks and yield stress.
        /// </summary>
        public double PlateThickness { get; set; }

        /// <summary>
        /// Set by OptimizeBoltRows and read by every bolt group, hole-count and plate length
        /// calculation.
        /// </summary>
        public int BoltsRows { get; set; }

        /// <summary>
        /// Set by OptimizeBoltColumns. It also sets the bolt group width and the splice
        /// eccentricity.
        /// </summary>
        public int BoltsColumns { get; set; }

        /// <summary>
        /// Set by OptimizeWeldLength. It is the plate dimension used by shear, bending, tension,
        /// compression and the weld centroid.
        /// </summary>
        public double PlateLength { get; set; }

        /// <summary>
        /// Set by OptimizeWeldSize in global length units, and checked against fillet limits from
        /// PlateThickness.
        /// </summary>
        public double WeldSize { get; set; }

        #endregion Properties
    }

    #endregion Class WebCoverPlateDesign
}
