/*
 * Designs a splice in which a pair of angle cleats is bolted to the member webs on one side and to
 * a division plate on the other, and the connection is checked against a single shear load.
 * Geometry checks cover the angle length, the bolt spacing on each side, the division plate
 * thickness and the bolt row counts. Capacity methods cover bolt shear and bearing on both bolt
 * groups, plus gross, net and block shear of the angle leg. Each capacity goes to the designer's
 * report through a Report wrapper, and the same wrappers feed the optimizer, which varies the four
 * bolt counts. After each optimizer update the two cached angle lengths are recomputed, so every
 * check sees the current bolt layout.
 */
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Reports;
using ENConnectionDesign.EN1993_05.Design.WebCoverPlate;
using General.Core;
using SteelConnectionElements;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Optimization;

using ENConnectionDesign.EN1993_05.DesignCode;
using ENConnectionDesign.LanguageStrings;
using ENConnectionDesign.Loads;
using System;
using MathExtensions;

namespace ENConnectionDesign.EN1993_05.Design.WebAngleCleatsSplice
{
    /// <summary>
    /// Holds one splice location's inputs and the mutable bolt counts. It also reports checks and
    /// capacities to the designer and registers the four bolt-count optimizations with the
    /// optimizer.
    /// </summary>
    internal class WebAngleCleatsSpliceDesign : IDesign , IDesignReport, IOptimizationNotification
    {
        private readonly MemberDesignLoadsSimpleShearConnectionsEN m_loads;
        private readonly ConnectionDesigner m_designer;
        private readonly SteelFrameConnectionOptimizer m_optimizer;
        private readonly DesignCodeEN m_designCode;
        private readonly DesignParametersEN m_designParameters;
        private readonly BoltGroupDesignInfo m_columnBoltGroup;
        private readonly BoltGroupDesignInfo m_divPlateBoltGroup;
        private readonly WebAngleCleatsInfo m_webAngles;
        private readonly DivisionPlateInfo m_divisionPlate;
        private readonly MemberSpliceDesignInfo m_topMember;
        private readonly MemberSpliceDesignInfo m_botMember;
        private readonly int m_location;
        /// <summary>
        /// Cached angle lengths, set in the constructor and rewritten after each optimizer update.
        /// Both fields are always assigned the same value, so the member-side and plate-side
        /// lengths never differ.
        /// </summary>
        private double m_memberSideAngleLength;
        private double m_divisionPlateSideAngleLength;

        #region SsProjectReports

        /// <summary>
        /// Each Report wrapper gives the designer a capacity delegate, the shear demand
        /// m_loads.Shear, a descriptor and this location. Every capacity is therefore judged
        /// against the same shear. The wrappers are reused as capacity entries during optimization.
        /// </summary>
        protected RCapacity ReportColumnSideBoltsShearCapacity()
        {
            return m_designer.ReportCapacity(GetColumnSideBoltsShearCapacity, m_loads.Shear, LanguageStrings.CapacityDescriptors.ColumnSideBoltGroupShear, m_location);
        }

        protected RCapacity ReportPlateSideBoltsShearCapacity()
        {
            return m_designer.ReportCapacity(GetPlateSideBoltsShearCapacity, m_loads.Shear, LanguageStrings.CapacityDescriptors.PlateSideBoltGroupShear, m_location);
        }

        protected RCapacity ReportAngleBoltsBearingCapacity()
        {
            return m_designer.ReportCapacity(GetBoltsBearingAngleLegCapacity, m_loads.Shear, LanguageStrings.CapacityDescriptors.BoltGroupBearing, m_location);
        }

        protected RCapacity ReportPlateBoltsBearingCapacity()
        {
            return m_designer.ReportCapacity(GetBoltsBearingPlateCapacity, m_loads.Shear, LanguageStrings.CapacityDescriptors.SupportBoltGroupBearing, m_location);
        }

        protected RCapacity ReportShearAngleLegGrossSectionCapacity()
        {
            return m_designer.ReportCapacity(GetAngleGrossShearCapacity, m_loads.Shear, LanguageStrings.CapacityDescriptors.ConnectorGrossShear, m_location);
        }
        protected RCapacity ReportShearAngleLegNetSectionCapacity()
        {
            return m_designer.ReportCapacity(GetAngleNetShearCapacity, m_loads.Shear, LanguageStrings.CapacityDescriptors.ConnectorNetShear, m_location);
        }

        protected RCapacity ReportBlockShearLegCapacity()
        {
            return m_designer.ReportCapacity(GetAngleBlockShearCapacity, m_loads.Shear, LanguageStrings.CapacityDescriptors.ConnectorBlockTearing, m_location);
        }

        #endregion

        #region Internal Methods

        private double GetAngleLength()
        {
            // The angle must fit the longer of the two bolt patterns. For example, 3 member-side
            // columns at 70 spacing with a 40 edge give 2×70+80=220. 2 plate-side columns at 70
            // with a 35 edge give 70+70=140, so the result is 220.
            double minAngleLengthInColumnSide = (MemberBoltsColumns - 1.0)*m_columnBoltGroup.LongitudinalSpacing + 2.0*m_webAngles.ColumnSideVerticalEdgeDistance;
            double minAngleLengthInDivisionPlateSide = (PlateBoltsColumns - 1.0) * m_divPlateBoltGroup.LongitudinalSpacing + 2.0 * m_webAngles.DivisionPlateSideVerticalEdgeDistance;
            return Math.Max(minAngleLengthInColumnSide, minAngleLengthInDivisionPlateSide);
        }

        private int GetConnectorNumber()
        {
            // Fixed at two connectors. Every resistance below that takes a connector count
            // receives this value.
            return 2;
        }

        private double GetBoltFub()
        {
            // The ultimate strength comes from the member-side bolt grade. Both bolt groups use
            // this value.
            return m_designCode.BoltUltimateTensileStrength(m_columnBoltGroup.Grade);
        }

        private double GetAngleFu()
        {
            // Angle fu and fy depend on the angle thickness as well as the nominal grade, which
            // the design code resolves.
            return m_designCode.TensileStrength(m_webAngles.AngleThickness, m_webAngles.fyn);
        }

        private double GetAngleFy()
        {
            return m_designCode.MinimumYieldStrength(m_webAngles.AngleThickness, m_webAngles.fyn);
        }

        private double GetPlateFu()
        {
            return m_designCode.TensileStrength(m_divisionPlate.PlateThickness, m_divisionPlate.fyn);
        }

        private double GetBoltAngleHoleSize()
        {
            // Both hole sizes are built from the member-side bolt diameter. Hole type and slot
            // direction come from the part the bolts pass through.
            return m_designCode.BoltHoleDimension(m_columnBoltGroup.Diameter, m_webAngles.HoleType, true, m_webAngles.SlotDirection);
        }

        private double GetBoltPlateHoleSize()
        {
            return m_designCode.BoltHoleDimension(m_columnBoltGroup.Diameter, m_divisionPlate.HoleType, true, m_divisionPlate.SlotDirection);
        }

        private double GetAngleBlockShearAnv()
        {
            // Net shear area of the block on the member side. It uses the member-side angle
            // length, the vertical edge distance, the hole size and the number of bolt columns,
            // through the same code routine used for fin plates.
            return m_designCode.FinPlateBlockShearAnv(m_memberSideAngleLength, m_webAngles.AngleThickness, m_webAngles.ColumnSideVerticalEdgeDistance, GetBoltAngleHoleSize(), MemberBoltsColumns);
        }

        private double GetAngleBlockShearAnt()
        {
            // Net tension area of the block. It uses the horizontal edge distance, the transverse
            // spacing between rows, the hole size and the row count.
            return m_designCode.FinPlateBlockShearAnt(m_webAngles.AngleThickness, m_webAngles.ColumnSideHorizontalEdgeDistance, m_columnBoltGroup.TransverseSpacing, GetBoltAngleHoleSize(), MemberBoltsRows);
        }

        private double GetMinimumAngleLength()
        {
            return m_designCode.CSAngleMimimumLength(m_topMember.Depth);
        }

        private double GetMinimumDivisionPlateThickness()
        {
            // The minimum division plate thickness takes the depths and both flange thicknesses of
            // both members.
            return m_designCode.DivisionPlateThickness(m_botMember.Depth, m_botMember.TfTop, m_botMember.TfBottom,
                                                       m_topMember.Depth, m_topMember.TfTop, m_topMember.TfBottom);
        }

        private double GetSingleBoltAngleVerticalBearingCapacityAtColumnSide()
        {
            // With a single row the code overload without transverse spacing is used, because
            // there is no second row to space. The slot flag is true only when the slot runs
            // vertically, the direction of this bearing component.
            if (MemberBoltsRows == 1)
            {
                return m_designCode.SingleBoltVerticalBearingResistance(
                    m_webAngles.ColumnSideVerticalEdgeDistance,
                    m_webAngles.ColumnSideHorizontalEdgeDistance,
                    m_columnBoltGroup.LongitudinalSpacing,
                    GetBoltFub(),
                    GetAngleFu(),
                    m_columnBoltGroup.Diameter,
                    GetBoltAngleHoleSize(),
                    m_webAngles.AngleThickness,
                    GetConnectorNumber(),
                    m_webAngles.HoleType,
                    m_webAngles.SlotDirection == SlotDirection.Vertical);
            }
            return m_designCode.SingleBoltVerticalBearingResistance(
                m_webAngles.ColumnSideVerticalEdgeDistance,
                    m_webAngles.ColumnSideHorizontalEdgeDistance,
                    m_columnBoltGroup.LongitudinalSpacing,
                    m_columnBoltGroup.TransverseSpacing,
                    GetBoltFub(),
                    GetAngleFu(),
                    m_columnBoltGroup.Diameter,
                    GetBoltAngleHoleSize(),
                    m_webAngles.AngleThickness,
                    GetConnectorNumber(),
                    m_webAngles.HoleType,
                    m_webAngles.SlotDirection == SlotDirection.Vertical);
        }

        private double GetSingleBoltAngleHorizontalBearingCapacityAtColumnSide()
        {
            // Horizontal bearing takes the row count and is flagged as slotted only for horizontal
            // slots.
            return m_designCode.SingleBoltHorizontalBearingResistance(
                m_webAngles.ColumnSideVerticalEdgeDistance,
                m_webAngles.ColumnSideHorizontalEdgeDistance,
                m_columnBoltGroup.LongitudinalSpacing,
                m_columnBoltGroup.TransverseSpacing,
                GetBoltFub(),
                GetAngleFu(),
                m_columnBoltGroup.Diameter,
                GetBoltAngleHoleSize(),
                m_webAngles.AngleThickness,
                MemberBoltsRows,
                m_webAngles.HoleType,
                m_webAngles.SlotDirection == SlotDirection.Horizontal);
        }

        private double GetColumnSideFirstBoltColumnDistanceToSupport()
        {
            // Distance from the support to the outer bolt column. With leg 90 and horizontal edge
            // 35, a single row gives 55. With multiple rows one transverse spacing of 30 is also
            // subtracted, giving 25, whatever the row count beyond one.
            if (MemberBoltsRows == 1) return m_webAngles.CleatLegLength - m_webAngles.ColumnSideHorizontalEdgeDistance;
            return m_webAngles.CleatLegLength - m_columnBoltGroup.TransverseSpacing -
                   m_webAngles.ColumnSideHorizontalEdgeDistance;
        }

        private double GetSingleBoltAngleVerticalBearingCapacityAtPlateSide()
        {
            // This mirrors the column-side vertical bearing but uses the plate-side edge
            // distances, bolt spacing, plate fu and the plate's hole and slot settings.
            if (PlateBoltsRows == 1)
            {
                return m_designCode.SingleBoltVerticalBearingResistance(
                    m_webAngles.DivisionPlateSideVerticalEdgeDistance,
                    m_webAngles.DivisionPlateSideHorizontalEdgeDistance,
                    m_divPlateBoltGroup.LongitudinalSpacing,
                    GetBoltFub(),
                    GetPlateFu(),
                    m_divPlateBoltGroup.Diameter,
                    GetBoltPlateHoleSize(),
                    m_webAngles.AngleThickness,
                    GetConnectorNumber(),
                    m_divisionPlate.HoleType,
                    m_divisionPlate.SlotDirection == SlotDirection.Vertical);
            }
            return m_designCode.SingleBoltVerticalBearingResistance(
                m_webAngles.DivisionPlateSideVerticalEdgeDistance,
                    m_webAngles.DivisionPlateSideHorizontalEdgeDistance,
                    m_divPlateBoltGroup.LongitudinalSpacing,
                    m_divPlateBoltGroup.TransverseSpacing,
                    GetBoltFub(),
                    GetPlateFu(),
                    m_divPlateBoltGroup.Diameter,
                    GetBoltPlateHoleSize(),
                    m_webAngles.AngleThickness,
                    GetConnectorNumber(),
                    m_divisionPlate.HoleType,
                    m_divisionPlate.SlotDirection == SlotDirection.Vertical);
        }

        private double GetSingleBoltAngleHorizontalBearingCapacityAtPlateSide()
        {
            return m_designCode.SingleBoltHorizontalBearingResistance(
                m_webAngles.DivisionPlateSideVerticalEdgeDistance,
                m_webAngles.DivisionPlateSideHorizontalEdgeDistance,
                m_divPlateBoltGroup.LongitudinalSpacing,
                m_divPlateBoltGroup.TransverseSpacing,
                GetBoltFub(),
                GetPlateFu(),
                m_divPlateBoltGroup.Diameter,
                GetBoltPlateHoleSize(),
                m_webAngles.AngleThickness,
                PlateBoltsRows,
                m_divisionPlate.HoleType,
                m_divisionPlate.SlotDirection == SlotDirection.Horizontal);
        }

        private double GetPlateSideFistBoltColumnDistanceToSupport()
        {
            // Same layout as the column side, with the plate-side horizontal edge and transverse
            // spacing. For example, leg 90, edge 30 and spacing 25 give 60 for one row and 35
            // otherwise.
            if (PlateBoltsRows == 1) return m_webAngles.CleatLegLength - m_webAngles.DivisionPlateSideHorizontalEdgeDistance;
            return m_webAngles.CleatLegLength - m_divPlateBoltGroup.TransverseSpacing -
                   m_webAngles.DivisionPlateSideHorizontalEdgeDistance;
        }

        #endregion

        #region Internal Properties

        public int Location
        {
            get { return m_location; }
        }

        #endregion

        #region Check Constrains Methods

        private SmallDimensionCheckConstrains CheckAngleLength()
        {
            // The member-side angle length must lie between a minimum derived from the top member
            // depth and the top member's clear depth. GetMaximumNumberOfMemberSideBoltColumns
            // reads this upper bound back through MaxValue.
            return new SmallDimensionCheckConstrains(
                m_memberSideAngleLength,
                GetMinimumAngleLength(),
                m_topMember.ClearDepth);
        }

        private SmallDimensionCheckConstrains CheckColumnAngleLongitudinalSpacing()
        {
            // The minimum spacing is derived from the hole size and the maximum from the thickness
            // of the part the bolts sit in.
            return new SmallDimensionCheckConstrains(
                m_columnBoltGroup.LongitudinalSpacing,
                m_designCode.MinimumLongitudinalBoltSpacing(GetBoltAngleHoleSize()),
                m_designCode.MaximumBoltSpacing(m_webAngles.AngleThickness));
        }

        private SmallDimensionCheckConstrains CheckDivisionPlateLongitudinalSpacing()
        {
            return new SmallDimensionCheckConstrains(
                m_divPlateBoltGroup.LongitudinalSpacing,
                m_designCode.MinimumLongitudinalBoltSpacing(GetBoltPlateHoleSize()),
                m_designCode.MaximumBoltSpacing(m_divisionPlate.PlateThickness));
        }

        private SmallDimensionCheckConstrains CheckDivisionPlateThickness()
        {
            // Only a lower bound is given, so a thicker plate always passes this check.
            return new SmallDimensionCheckConstrains(
                m_divisionPlate.PlateThickness,
                GetMinimumDivisionPlateThickness());
        }

        private IntegerCheckConstrains CheckMemberSideBoltRowsNumber()
        {
            // Row counts have no lower bound here, only the computed maximum.
            return new IntegerCheckConstrains(MemberBoltsRows, MinValue: null, MaxValue: GetMaximumNumberOfMemberSideBoltRows());
        }

        private IntegerCheckConstrains CheckDivisionPlateSideBoltRowsNumber()
        {
            return new IntegerCheckConstrains(PlateBoltsRows, MinValue: null, MaxValue: GetMaximumNumberOfDivisionPlateSideBoltRows());
        }

        #endregion

        #region Capacity Methods

        private double? GetColumnSideBoltsShearCapacity()
        {
            // Per-bolt shear resistance comes from the grade, diameter and pitch with two
            // connectors. The group resistance then scales it by the bolt count, e.g. 3 columns ×
            // 2 rows = 6 bolts.
            double boltShearPerBolt = m_designCode.BoltShearResistance(
                GetConnectorNumber(),
                m_columnBoltGroup.Grade,
                m_columnBoltGroup.Diameter,
                m_columnBoltGroup.Pitch);

            return m_designCode.BoltGroupConcentricShearResistance(
                boltShearPerBolt,
                MemberBoltsColumns*MemberBoltsRows);
        }

        private double? GetPlateSideBoltsShearCapacity()
        {
            double boltShearPerBolt = m_designCode.BoltShearResistance(
                GetConnectorNumber(),
                m_divPlateBoltGroup.Grade,
                m_divPlateBoltGroup.Diameter,
                m_divPlateBoltGroup.Pitch);

            return m_designCode.BoltGroupConcentricShearResistance(
                boltShearPerBolt,
                PlateBoltsColumns*PlateBoltsRows);
        }

        /// <summary>
        /// Group bearing combines the single-bolt vertical and horizontal bearing with the support
        /// distance, both spacings and the counts on the member side. Each input is recomputed on
        /// every call, so the result always follows the current bolt counts.
        /// </summary>
        private double? GetBoltsBearingAngleLegCapacity()
        {
            return m_designCode.PlateBoltsGroupBearingResistance(
                GetSingleBoltAngleVerticalBearingCapacityAtColumnSide(),
                GetSingleBoltAngleHorizontalBearingCapacityAtColumnSide(),
                GetColumnSideFirstBoltColumnDistanceToSupport(),
                m_columnBoltGroup.LongitudinalSpacing,
                m_columnBoltGroup.TransverseSpacing,
                MemberBoltsColumns,
                MemberBoltsRows,
                GetConnectorNumber());
        }

        private double? GetBoltsBearingPlateCapacity()
        {
            return m_designCode.PlateBoltsGroupBearingResistance(
                GetSingleBoltAngleVerticalBearingCapacityAtPlateSide(),
                GetSingleBoltAngleHorizontalBearingCapacityAtPlateSide(),
                GetPlateSideFistBoltColumnDistanceToSupport(),
                m_divPlateBoltGroup.LongitudinalSpacing,
                m_divPlateBoltGroup.TransverseSpacing,
                PlateBoltsColumns,
                PlateBoltsRows,
                GetConnectorNumber());
        }

        private double? GetAngleGrossShearCapacity()
        {
            // Gross shear uses the member-side angle length times the angle thickness, with the
            // yield strength.
            double grossArea = m_designCode.FinPlateShearGrossArea(m_memberSideAngleLength, m_webAngles.AngleThickness);
            return m_designCode.PlateDesignShearResistanceAtGrossSection(grossArea, GetAngleFy());
        }

        private double? GetAngleNetShearCapacity()
        {
            // Net area uses the division-plate-side length, which always equals the member-side
            // length, less member-side holes per column. The net section is then checked with fu.
            double netArea = m_designCode.FinPlateShearNetArea(m_divisionPlateSideAngleLength, m_webAngles.AngleThickness,
                                                               GetBoltAngleHoleSize(), MemberBoltsColumns);
            return m_designCode.PlateDesignShearResistanceAtNetSection(GetConnectorNumber(), netArea, GetAngleFu());
        }

        private double? GetAngleBlockShearCapacity()
        {
            // Block tearing combines the tension area (Ant) and shear area (Anv) computed above
            // with fy, fu and the connector count.
            return m_designCode.DesignEccentricBlockTearingResistance(
                GetConnectorNumber(),
                GetAngleFy(),
                GetAngleFu(),
                GetAngleBlockShearAnt(),
                GetAngleBlockShearAnv());
        }

        #endregion

        #region Internal Methods

        private void ReportGeometryCleatAngle()
        {
            m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageReport.Angle);
            // ReportEnd sits in finally so the paragraph opened by ReportBegin is closed even if a
            // check throws.
            try
            {
                m_designer.ReportCheck(LanguageReport.Length, CheckAngleLength, DataType.Long);
                m_designer.ReportCheck(LanguageReport.TransversalBoltSpacing, CheckColumnAngleLongitudinalSpacing, DataType.Long);
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private void ReportGeometryConnector()
        {
            m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageReport.BearingPlate);
            try
            {
                m_designer.ReportCheck(LanguageReport.TransversalBoltSpacing, CheckDivisionPlateLongitudinalSpacing, DataType.Long);

                m_designer.ReportCheck(LanguageReport.Thickness, CheckDivisionPlateThickness, DataType.Long);
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private void ReportConnectorAngleCapacities()
        {
            // The heading is formatted with the support side for this location, so each location's
            // angle capacities are labelled separately.
            m_designer.ReportBegin(EParagraphType.DesignCapacity, string.Format(LanguageReport.AngleSide, LanguageReport.SupportSide(m_location)));
            try
            {
                ReportColumnSideBoltsShearCapacity();
                ReportAngleBoltsBearingCapacity();
                ReportShearAngleLegGrossSectionCapacity();
                ReportShearAngleLegNetSectionCapacity();
                ReportBlockShearLegCapacity();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private void ReportConnectorPlateCapacities()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.BearingPlate);
            try
            {
                ReportPlateSideBoltsShearCapacity();
                ReportPlateBoltsBearingCapacity();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private double GetCalculatedAngleLength(int Columns)
        {
            // Angle length for a given column count. For example, 4 columns at 70 with a 40 edge
            // give 80+210=290.
            return 2.0 * m_webAngles.ColumnSideVerticalEdgeDistance + (Columns - 1) * m_columnBoltGroup.LongitudinalSpacing;
        }

        private double GetAvailableSupportWebHeight()
        {
            return m_topMember.ClearDepth;
        }

        private int GetMaximumNumberOfMemberSideBoltColumns()
        {
            // The column count is taken from the clear depth. For example, depth 400, edge 40 and
            // spacing 70 give trunc(320/70)+1=5. Five columns need 80+280=360, within the length
            // bound, so 5 stays. One is dropped if the angle would exceed that bound, and the
            // result is never below 2.
            int maxNumberOfRows = (MathEx.Trunc((GetAvailableSupportWebHeight() - 2.0*m_webAngles.ColumnSideVerticalEdgeDistance)/
                                            m_columnBoltGroup.LongitudinalSpacing))
                                    + 1;
            if (MathEx.IsGreaterThan(GetCalculatedAngleLength(maxNumberOfRows), CheckAngleLength().MaxValue.Value))
                maxNumberOfRows--;
            return Math.Max(2, maxNumberOfRows);
        }

        private int GetMaximumNumberOfMemberSideBoltRows()
        {
            // Remainder is the leg left after the current rows and the edge distance. Dividing the
            // leg minus edge minus remainder by the spacing undoes that subtraction. For example,
            // leg 90, edge 35, spacing 30 and 2 rows give remainder 25 and (90-35-25)/30+1=2.
            double remainderSpace = m_webAngles.CleatLegLength -
                                    (MemberBoltsRows - 1) * m_columnBoltGroup.TransverseSpacing -
                                    m_webAngles.ColumnSideHorizontalEdgeDistance;
            return MathEx.Trunc((m_webAngles.CleatLegLength - m_webAngles.ColumnSideHorizontalEdgeDistance - remainderSpace) /
                    m_columnBoltGroup.TransverseSpacing + 1.0);
        }

        private int GetMaximumNumberOfDivisionPlateSideBoltRows()
        {
            // As on the member side, the horizontal edge distance is taken off here, so the
            // result works out to the current row count.
            double remainderSpace = m_webAngles.CleatLegLength -
                                    (PlateBoltsRows - 1) * m_divPlateBoltGroup.TransverseSpacing -
                                    m_webAngles.DivisionPlateSideHorizontalEdgeDistance;
            return
                MathEx.Trunc((m_webAngles.CleatLegLength - m_webAngles.DivisionPlateSideHorizontalEdgeDistance - remainderSpace) /
                    m_divPlateBoltGroup.TransverseSpacing + 1.0);
        }
        #endregion

        #region Optimization Functions

        private double GetUpdatedAngleLength()
        {
            // Recomputes the angle length from the column-side edge distance and spacing for both
            // column counts, and takes the larger.
            return Math.Max(GetCalculatedAngleLength(MemberBoltsColumns), GetCalculatedAngleLength(PlateBoltsColumns));
        }

        private double GetAngleLegLength()
        {
            return m_webAngles.CleatLegLength;
        }

        private void OptimizationSynchronizerHandler()
        {
            // Passed to the optimizer as the update callback, so both cached lengths follow any
            // change to the column counts before checks and capacities are re-evaluated.
            m_memberSideAngleLength = GetUpdatedAngleLength();
            m_divisionPlateSideAngleLength = GetUpdatedAngleLength();
        }

        private void OptimizeMemberSideBoltColumns(UpdateDataDelegate update)
        {
            // Collects the geometry check and the capacity wrappers that the optimizer evaluates
            // for this bolt count. Reset is called before any entries are added.
            CapacityInfo answer = new CapacityInfo();

            answer.Reset();

            answer.AddCheck(CheckAngleLength);

            answer.AddCapacity(ReportColumnSideBoltsShearCapacity);
            answer.AddCapacity(ReportAngleBoltsBearingCapacity);
            answer.AddCapacity(ReportShearAngleLegNetSectionCapacity);
            answer.AddCapacity(ReportBlockShearLegCapacity);
            
            // The optimizer receives a getter and setter for MemberBoltsColumns and a predicate
            // bounding it by the maximum column count from the clear depth.
            m_optimizer.OptimizeNRowBolts(update, () => MemberBoltsColumns, value => MemberBoltsColumns = value,
                                          () => MemberBoltsColumns <= GetMaximumNumberOfMemberSideBoltColumns(), answer);
        }

        private void OptimizeMemberSideBoltRows(UpdateDataDelegate update)
        {
            CapacityInfo answer = new CapacityInfo();
            answer.Reset();

            // Rows are bounded twice: by the integer check and by the predicate, both built from
            // GetMaximumNumberOfMemberSideBoltRows.
            answer.AddCheckInteger(CheckMemberSideBoltRowsNumber);

            answer.AddCapacity(ReportColumnSideBoltsShearCapacity);
            answer.AddCapacity(ReportAngleBoltsBearingCapacity);
            answer.AddCapacity(ReportShearAngleLegNetSectionCapacity);
            answer.AddCapacity(ReportBlockShearLegCapacity);

            m_optimizer.OptimizeNRowBolts(update, () => MemberBoltsRows, value => MemberBoltsRows = value,
                                          () => MemberBoltsRows <= GetMaximumNumberOfMemberSideBoltRows(), answer);
        }

        private void OptimizeDivisionPlateSideBoltColumns(UpdateDataDelegate update)
        {
            CapacityInfo answer = new CapacityInfo();

            answer.Reset();

            answer.AddCheck(CheckAngleLength);

            // Only the plate-side bolt shear and bearing are tied to the plate-side counts.
            // Angle-leg section capacities are not included here.
            answer.AddCapacity(ReportPlateSideBoltsShearCapacity);
            answer.AddCapacity(ReportPlateBoltsBearingCapacity);
            
            // The plate-side column count is bounded by the same maximum column count used for the
            // member side, which is derived from the top member's clear depth.
            m_optimizer.OptimizeNRowBolts(update, () => PlateBoltsColumns, value => PlateBoltsColumns = value,
                                          () => PlateBoltsColumns <= GetMaximumNumberOfMemberSideBoltColumns(), answer);
        }
        
        private void OptimizeDivisionPlateSideBoltRows(UpdateDataDelegate update)
        {
            CapacityInfo answer = new CapacityInfo();

            answer.Reset();

            answer.AddCheckInteger(CheckDivisionPlateSideBoltRowsNumber);

            answer.AddCapacity(ReportPlateSideBoltsShearCapacity);
            answer.AddCapacity(ReportPlateBoltsBearingCapacity);

            m_optimizer.OptimizeNRowBolts(update, () => PlateBoltsRows, value => PlateBoltsRows = value,
                                          () => PlateBoltsRows <= GetMaximumNumberOfDivisionPlateSideBoltRows(), answer);
        }
        

        private void OptimizeBolts()
        {
            // All four bolt counts are registered with the same synchronizer callback, in this
            // order, before Optimize calls Run.
            OptimizeDivisionPlateSideBoltColumns(OptimizationSynchronizerHandler);
            OptimizeMemberSideBoltColumns(OptimizationSynchronizerHandler);
            OptimizeDivisionPlateSideBoltRows(OptimizationSynchronizerHandler);
            OptimizeMemberSideBoltRows(OptimizationSynchronizerHandler);
        }

        #endregion

        #region Constructor

        public WebAngleCleatsSpliceDesign(MemberDesignLoadsSimpleShearConnectionsEN loads,
                                          ConnectionDesigner designer,
                                          SteelFrameConnectionOptimizer optimizer,
                                          DesignCodeEN designCode,
                                          BoltGroupDesignInfo columnBolts,
                                          BoltGroupDesignInfo divPlateBolts,
                                          WebAngleCleatsInfo webAngles,
                                          DivisionPlateInfo divisionPlate,
                                          MemberSpliceDesignInfo topMember,
                                          MemberSpliceDesignInfo botMember,
                                          WebAngleCleatsOptimizableDesignInfo optimizableValues,
                                          DesignParametersEN designParameters,
                                          int location)
        {
            // The bolt counts must be set before the angle lengths are computed, because
            // GetAngleLength reads all four count properties.
            m_loads = loads;
            m_designer = designer;
            m_optimizer = optimizer;
            m_designCode = designCode;
            m_designParameters = designParameters;
            m_columnBoltGroup = columnBolts;
            m_divPlateBoltGroup = divPlateBolts;
            m_webAngles = webAngles;
            m_divisionPlate = divisionPlate;
            m_topMember = topMember;
            m_botMember = botMember;
            m_location = location;
            // The struct's Column counts become the member-side counts, and its Plate counts
            // become the division-plate-side counts.
            MemberBoltsColumns = optimizableValues.ColumnBoltsColumns;
            MemberBoltsRows = optimizableValues.ColumnBoltsRows;
            PlateBoltsColumns = optimizableValues.PlateBoltsColumns;
            PlateBoltsRows = optimizableValues.PlateBoltsRows;
            m_memberSideAngleLength = GetAngleLength();
            m_divisionPlateSideAngleLength = GetAngleLength();
        }


        public void Optimize()
        {
            // Registration must happen before Run, since OptimizeBolts only hands the
            // optimizations to m_optimizer.
            OptimizeBolts();
            m_optimizer.Run();
        }

        public void Report()
        {
            // The design code header and a blank line are written even when there are no loads.
            // The template report runs only when loads are present.
            m_designer.ReportText(string.Format("\t{0}: {1}", LanguageReport.DesignCode, m_designCode.Description));
            m_designer.ReportText(string.Empty);
            if (m_loads == null) return;
            DesignTemplate template = new DesignTemplate(m_designer, this, new EquationNomenclature(), m_loads.DataTable);
            template.Report();
        }

        public void ReportGeometry()
        {
            ReportGeometryCleatAngle();
            ReportGeometryConnector();
        }

        public void ReportCapacities()
        {
            ReportConnectorAngleCapacities();
            ReportConnectorPlateCapacities();
        }

        public void CollectWarnings()
        {
            // Warnings are added for both bolt grades.
            DesignWarnings designWarning = new DesignWarnings(this, m_designer, m_designCode);
            designWarning.AddBoltWarnings(m_columnBoltGroup.Grade);
            designWarning.AddBoltWarnings(m_divPlateBoltGroup.Grade);
        }

        public void CollectNotes()
        {
            
        }

        #endregion

        /// <summary>
        /// These counts have public setters because the optimizer's setter lambdas write them.
        /// Every check and capacity reads them live.
        /// </summary>
        public int MemberBoltsRows { get; set; }
        public int MemberBoltsColumns { get; set; }
        public int PlateBoltsRows { get; set; }
        public int PlateBoltsColumns { get; set; }
        public AfterOptimizationEvent AfterOptimization { get; set; }
    }

    /// <summary>
    /// Immutable starting bolt counts passed to the design constructor, one pair per bolt group.
    /// </summary>
    internal struct WebAngleCleatsOptimizableDesignInfo
    {
        private readonly int m_columnBoltsRows;
        private readonly int m_columnBoltsColumns;
        private readonly int m_plateBoltsRows;
        private readonly int m_plateBoltsColumns;

        public WebAngleCleatsOptimizableDesignInfo(int columnBoltsRows,
                                                      int columnBoltsColumns,
                                                      int plateBoltsRows,
                                                      int plateBoltsColumns)
        {
            m_columnBoltsRows = columnBoltsRows;
            m_columnBoltsColumns = columnBoltsColumns;
            m_plateBoltsRows = plateBoltsRows;
            m_plateBoltsColumns = plateBoltsColumns;
        }

        public int ColumnBoltsRows
        {
            get { return m_columnBoltsRows; }
        }
        public int ColumnBoltsColumns
        {
            get { return m_columnBoltsColumns; }
        }
        public int PlateBoltsRows
        {
            get { return m_plateBoltsRows; }
        }
        public int PlateBoltsColumns
        {
            get { return m_plateBoltsColumns; }
        }
    }
}
