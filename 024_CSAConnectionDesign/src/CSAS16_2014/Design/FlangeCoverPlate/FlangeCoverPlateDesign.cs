/*
 * Checks a bolted flange cover-plate splice against the CSA design code: it works out the force in
 * each outer plate, interior plate and member flange, compares it with the resistance of bolts,
 * plates, flanges and optional fillet welds, and writes geometry and capacity paragraphs to the
 * designer's report. The constructor and the two Assign methods store the geometry and load inputs
 * in fields. Every area, width and demand is then derived from those fields each time it is
 * needed, so a change made by the optimizer's setter lambdas or the public properties shows up in
 * the next check with nothing cached. Capacity getters return null when their demand is below the
 * force tolerance, and each Report method passes a capacity getter and a demand getter to
 * ConnectionDesigner.ReportCapacity. AssignWelds and AssignInteriorPlate have to be called before
 * optimizing or reporting, because their flags decide which checks are built.
 */
namespace CSAConnectionDesign.CSAS16_2014.Design.FlangeCoverPlate
{
    using Bentley.Structural.Units;
    using CSAConnectionDesign.CSAS16_2014.DesignCode;
    using CSAConnectionDesign.LanguageStrings;
    using CSAConnectionDesign.Loads;
    using MathExtensions;
    using SteelFrameConnectionElements;
    using SteelFrameConnectionElements.Design;
    using SteelFrameConnectionElements.Optimization;
    using System;
    using ConnectionDesignFramework.Design;
    using ConnectionDesignFramework.Reports;
    using General.Core;
    
    /// <summary>
    /// Serves both the report path, through the explicit IDesignReport members near the end, and
    /// the optimization path, through the public Optimize and Fill methods. Both paths use the same
    /// private capacity and check methods.
    /// </summary>
    public class FlangeCoverPlateDesign : IDesignReport
    {
        #region Capacities Methods

        /// <summary>
        /// Each Report method below pairs a nullable capacity getter with the demand getter for the
        /// same part and passes both, a fixed numeric argument and the location to
        /// ConnectionDesigner.ReportCapacity. The optimization methods register these same
        /// delegates, so one definition serves both the report and the optimizer.
        /// </summary>
        private RCapacity ReportTopFlangePlateBoltShearCapacity()
        {
            return m_designer.ReportCapacity(GetTopFlangePlateBoltShearCapacity, GetPufForBoltShearDesign, 140, m_location);
        }

        private RCapacity ReportBottomFlangePlateBoltShearCapacity()
        {
            return m_designer.ReportCapacity(GetBottomFlangePlateBoltShearCapacity, GetPufForBoltShearDesign, 141, m_location);
        }

        private RCapacity ReportTopFlangePlateBoltSlipCapacity()
        {
            return m_designer.ReportCapacity(GetTopFlangePlateBoltSlipCapacity, GetPufForBoltShearDesign, 142, m_location);
        }

        private RCapacity ReportBottomFlangePlateBoltSlipCapacity()
        {
            return m_designer.ReportCapacity(GetBottomFlangePlateBoltSlipCapacity, GetPufForBoltShearDesign, 143, m_location);
        }

        private RCapacity ReportTopPlateBearingCapacity()
        {
            // Outer-plate bearing is compared with the larger of tension and compression demand on
            // the top and bottom outer plates, not with the bolt-shear demand.
            return m_designer.ReportCapacity(GetTopPlateBearingCapacity, GetPufForBoltBearingOuterFlangePlate, 146, m_location);
        }

        private RCapacity ReportBottomPlateBearingCapacity()
        {
            return m_designer.ReportCapacity(GetBottomPlateBearingCapacity, GetPufForBoltBearingOuterFlangePlate, 147, m_location);
        }

        private RCapacity ReportTopPlateTensionYieldingCapacity()
        {
            return m_designer.ReportCapacity(GetTopPlateTensionYieldingCapacity, GetPufAtTopOuterFlangePlateTension, 134, m_location);
        }
        
        private RCapacity ReportBottomPlateTensionYieldingCapacity()
        {
            return m_designer.ReportCapacity(GetBottomPlateTensionYieldingCapacity, GetPufAtBottomOuterFlangePlateTension, 135, m_location);
        }

        private RCapacity ReportTopPlateTensionRuptureCapacity()
        {
            return m_designer.ReportCapacity(GetTopPlateTensionRuptureCapacity, GetPufAtTopOuterFlangePlateTension, 136, m_location);
        }

        private RCapacity ReportBottomPlateTensionRuptureCapacity()
        {
            return m_designer.ReportCapacity(GetBottomPlateTensionRuptureCapacity, GetPufAtBottomOuterFlangePlateTension, 137, m_location);
        }

        private RCapacity ReportTopPlateBlockShearCapacity()
        {
            return m_designer.ReportCapacity(GetTopPlateBlockShearCapacity, GetPufAtTopOuterFlangePlateTension, 150, m_location);
        }

        private RCapacity ReportBottomPlateBlockShearCapacity()
        {
            return m_designer.ReportCapacity(GetBottomPlateBlockShearCapacity, GetPufAtBottomOuterFlangePlateTension, 151, m_location);
        }
        
        private RCapacity ReportTopPlateCompressionCapacity()
        {
            return m_designer.ReportCapacity(GetTopPlateCompressionCapacity, GetPufAtTopOuterFlangePlateCompression, 154, m_location);
        }

        private RCapacity ReportBottomPlateCompressionCapacity()
        {
            return m_designer.ReportCapacity(GetBottomPlateCompressionCapacity, GetPufAtBottomOuterFlangePlateCompression, 155, m_location);
        }
        
        private RCapacity ReportTopMemberFlangeBearingCapacity()
        {
            // Member flange bearing uses the same bolt-shear demand as the plate bolt checks.
            return m_designer.ReportCapacity(GetTopMemberFlangeBearingCapacity, GetPufForBoltShearDesign, 148, m_location);
        }

        private RCapacity ReportBottomMemberFlangeBearingCapacity()
        {
            return m_designer.ReportCapacity(GetBottomMemberFlangeBearingCapacity, GetPufForBoltShearDesign, 149, m_location);
        }

        private RCapacity ReportTopMemberFlangeBlockShearCapacity()
        {
            // Member flange block shear is compared with the flange tension force, which comes
            // from the load object or, in a bearing-type splice, from the column splice flange
            // force.
            return m_designer.ReportCapacity(GetTopMemberFlangeBlockShearCapacity, GetPufAtTopMemberFlangeTension, 152, m_location);
        }

        private RCapacity ReportBottomMemberFlangeBlockShearCapacity()
        {
            return m_designer.ReportCapacity(GetBottomMemberFlangeBlockShearCapacity, GetPufAtBottomMemberFlangeTension, 153, m_location);
        }
        
        private RCapacity ReportWeldGroupCapacity()
        {
            // The weld group is compared with the larger of the top and bottom flange tension,
            // because a single weld arrangement is checked for both plates.
            return m_designer.ReportCapacity(GetWeldGroupCapacity, GetMaxPufAtFlangePlateTension, 144, m_location);
        }

        private RCapacity ReportTopInteriorPlateBearingCapacity()
        {
            return m_designer.ReportCapacity(GetTopInteriorPlateBearingCapacity, GetPufForBoltBearingInteriorFlangePlate, 164, m_location);
        }

        private RCapacity ReportBottomInteriorPlateBearingCapacity()
        {
            return m_designer.ReportCapacity(GetBottomInteriorPlateBearingCapacity, GetPufForBoltBearingInteriorFlangePlate, 165, m_location);
        }

        private RCapacity ReportTopInteriorPlateTensionYieldingCapacity()
        {
            return m_designer.ReportCapacity(GetTopInteriorPlateTensionYieldingCapacity, GetPufAtTopInteriorFlangePlateTension, 156, m_location);
        }

        private RCapacity ReportBottomInteriorPlateTensionYieldingCapacity()
        {
            return m_designer.ReportCapacity(GetBottomInteriorPlateTensionYieldingCapacity, GetPufAtBottomInteriorFlangePlateTension, 157, m_location);
        }

        private RCapacity ReportTopInteriorPlateTensionRuptureCapacity()
        {
            return m_designer.ReportCapacity(GetTopInteriorPlateTensionRuptureCapacity, GetPufAtTopInteriorFlangePlateTension, 158, m_location);
        }

        private RCapacity ReportBottomInteriorPlateTensionRuptureCapacity()
        {
            return m_designer.ReportCapacity(GetBottomInteriorPlateTensionRuptureCapacity, GetPufAtBottomInteriorFlangePlateTension, 159, m_location);
        }

        private RCapacity ReportTopInteriorPlateBlockShearCapacity()
        {
            return m_designer.ReportCapacity(GetTopInteriorPlateBlockShearCapacity, GetPufAtTopInteriorFlangePlateTension, 160, m_location);
        }

        private RCapacity ReportBottomInteriorPlateBlockShearCapacity()
        {
            return m_designer.ReportCapacity(GetBottomInteriorPlateBlockShearCapacity, GetPufAtBottomInteriorFlangePlateTension, 161, m_location);
        }

        private RCapacity ReportTopInteriorPlateCompressionCapacity()
        {
            return m_designer.ReportCapacity(GetTopInteriorPlateCompressionCapacity, GetPufAtTopInteriorFlangePlateCompression, 162, m_location);
        }

        private RCapacity ReportBottomInteriorPlateCompressionCapacity()
        {
            return m_designer.ReportCapacity(GetBottomInteriorPlateCompressionCapacity, GetPufAtBottomInteriorFlangePlateCompression, 163, m_location);
        }
        #endregion
        
        #region Helpers
        
        private int GetTotalBoltNumber()
        {
            // Every row holds the full number of columns, so 3 rows by 4 columns gives 12 bolts
            // per side of the splice.
            return m_boltsRows * m_boltColumns;
        }
        
        private int GetMaximumNumberOfBoltRows()
        {
            // Upper bound for the row optimizer: OptimizeBoltsRows keeps adding rows only while
            // the count is below this value.
            return 21;
        }
        
        private bool ConsiderEffectiveInteriorPlate()
        {
            // The interior plates act together with the outer plate only if interior plates were
            // assigned, both members are the same size and both interior plates have equal width.
            // If any of the three is false, the outer plate alone carries the flange force.
            return m_includeInteriorPlate && m_sameMemberSize && m_equalInteriorFlangePlatesWidth;
        }

        private int GetPlanesInShear()
        {
            // Two shear planes when the interior plates are effective, because each bolt then
            // passes through the outer plate, the flange and an interior plate. Otherwise the bolt
            // has one shear plane.
            return ConsiderEffectiveInteriorPlate() ? 2 : 1;
        }

        private int GetConnectorNumber()
        {
            // Same two-or-one switch as the shear planes. It is passed to BoltBearing as the
            // number of connected interior plates.
            return ConsiderEffectiveInteriorPlate() ? 2 : 1;
        }

        private bool IsVerticallyLoaded()
        {
            // Only column splices count as vertically loaded. This switches the report headings
            // and, through IsBearingTypeSplice, the demand model.
            return m_jointType == JointType.ColumnSplice;
        }
        
        private bool IsBearingTypeSplice()
        {
            // A bearing-type splice is a column splice whose member setback is within the length
            // tolerance, so the column ends bear on each other. Beam splices are never
            // bearing-type, whatever the setback.
            return IsVerticallyLoaded() ? !MathEx.IsGreaterThan(m_member.Setback, DesignTolerances.Length) : false;
        }

        private double GetLengthBetweenFirstAndLastBolt()
        {
            // Distance along the force from the first row to the last row, used for long-joint
            // shear reduction. A single row gives 0.
            return (m_boltsRows - 1) * m_bolts.LongitudinalSpacing;
        }
        
        private double GetPlateLength()
        {
            // Length of plate on one side of the splice joint: row pitch, plus the end distance,
            // plus half the gap between the two bolt groups. For example, 3 rows at 80, a 40 end
            // distance and a 100 group spacing give 160 + 40 + 50 = 250.
            return (m_boltsRows - 1) * m_bolts.LongitudinalSpacing + m_plateHoles.LongitudinalEdgeDistance + m_bolts.GroupLongitudinalSpacing / 2.0;
        }

        private double GetPlateLengthOverMemberFlange()
        {
            // Subtracts half the setback, because that part of the plate spans the open gap and
            // not the member flange.
            return GetPlateLength() - m_member.Setback / 2.0;
        }

        private double GetTransversalHoleDimension(HoleInfo holeInfo)
        {
            // Hole size across the force direction, taken from the design code for the bolt
            // diameter, hole type and slot direction of the given holes.
            return m_designCode.BoltHoleDimension(m_bolts.Diameter, holeInfo.HoleType, true, holeInfo.SlotDirection);
        }

        private double GetTopPlateSectionGrossArea()
        {
            return GetTopFlangePlateWidth() * m_plateThickness;
        }

        private double GetBottomPlateSectionGrossArea()
        {
            return GetBottomFlangePlateWidth() * m_plateThickness;
        }

        private double GetTopPlateTensionNetArea()
        {
            // The transverse hole size is turned into the width the design code deducts for
            // rupture, then the net area takes that width off once for each column across the
            // plate.
            double tBT = GetTransversalHoleDimension(m_plateHoles);
            double bT = m_designCode.BoltHoleWidthForRupture(tBT);

            return m_designCode.TensionNetArea(GetTopFlangePlateWidth(), m_boltColumns, bT, PlateThickness);
        }

        private double GetBottomPlateTensionNetArea()
        {
            double tBT = GetTransversalHoleDimension(m_plateHoles);
            double bT = m_designCode.BoltHoleWidthForRupture(tBT);

            return m_designCode.TensionNetArea(GetBottomFlangePlateWidth(), m_boltColumns, bT, PlateThickness);
        }

        /// <summary>
        /// Block shear of a plate for three tear-out patterns, returning the weakest one. Region 0
        /// tears out the two outer edge strips, region 1 tears between the inner columns, and
        /// region 2 tears out the whole bolt block across the plate. Columns are halved by integer
        /// division, so each half means one side of the gauge.
        /// </summary>
        private double GetInnerAndOuterBlockShear(HoleInfo holes, double plateThickness, double plateWidth, double fu, double fy, int n_cols, int n_rows, int numberOfPlates)
        {
            double tBT = GetTransversalHoleDimension(holes);
            double bT = m_designCode.BoltHoleWidthForRupture(tBT);

            // Case region 0
            double rg0A_nt;
            if (n_cols > 1)
            {
                // With 4 columns, a 75 spacing, a 40 edge distance and a rupture hole width of 24,
                // this is 2 × (75 + 40 − 1.5 × 24) × t = 158t. With 2 columns the spacing term
                // drops out and it becomes 2 × (40 − 12) × t.
                rg0A_nt = 2 * ((n_cols / 2 - 1) * m_bolts.TransversalSpacing + holes.TransversalEdgeDistance - (n_cols / 2 - 0.5) * bT) * plateThickness;
            }
            else
            {
                rg0A_nt = (holes.TransversalEdgeDistance - 0.5 * bT) * plateThickness;
            }

            // Case region 1
            double rg1A_nt;
            if (n_cols > 2)
            {
                // Net tension between the interior columns on both halves. With 4 columns and a
                // spacing of 75 it is 2 × (75 − 24) × t = 102t.
                rg1A_nt = 2 * ((n_cols / 2 - 1) * (m_bolts.TransversalSpacing - bT)) * plateThickness;
            }
            else if (n_cols > 1)
            {
                // With exactly two columns, the torn strip sits between the two bolt lines across
                // the gauge.
                rg1A_nt = (m_boltGauge - bT) * plateThickness;
            }
            else
            {
                rg1A_nt = (holes.TransversalEdgeDistance - 0.5 * bT) * plateThickness;
            }

            // Case region 2
            double rg2A_nt;
            if (n_cols > 1)
            {
                // Whole-width tear: the plate width minus both edge distances minus every hole.
                // For example, (370 − 80 − 3 × 24) × t.
                rg2A_nt = (plateWidth - 2 * holes.TransversalEdgeDistance - (n_cols - 1) * bT) * plateThickness;
            }
            else
            {
                rg2A_nt = (holes.TransversalEdgeDistance - 0.5 * bT) * plateThickness;
            }

            // Gross shear length of one failure line, from the end of the plate through the last
            // row. It is multiplied below by the number of shear lines each pattern has.
            double Agv = ((n_rows - 1) * m_bolts.LongitudinalSpacing + holes.LongitudinalEdgeDistance) * plateThickness;

            // Region 1 has four shear lines, two for each half of the bolt group, while regions 0
            // and 2 have two.
            double rg1_Rn = m_designCode.BlockShear(1, rg1A_nt, fu, 4 * Agv, fy, numberOfPlates);
            double rg2_Rn = m_designCode.BlockShear(1, rg2A_nt, fu, 2 * Agv, fy, numberOfPlates);
            double rg0_Rn = m_designCode.BlockShear(1, rg0A_nt, fu, 2 * Agv, fy, numberOfPlates);

            return MathEx.Min(rg1_Rn, rg2_Rn, rg0_Rn);
        }

        /// <summary>
        /// Block shear where the tear runs from the given edge distance across the remaining plate
        /// width and leaves through a single longitudinal shear line. The interior plates pass the
        /// larger of their inside and outside edge distances here.
        /// </summary>
        private double GetLateralBlockShear(HoleInfo holes, double plateThickness, double plateWidth, double transversalEdgeDistance, double fu, double fy, int n_cols, int n_rows, int numberOfPlates)
        {
            double tBT = GetTransversalHoleDimension(holes);
            double bT = m_designCode.BoltHoleWidthForRupture(tBT);

            // Deducts half a hole for the column at the tear edge and a full hole for each other
            // column, so for 2 columns this is 1.5 hole widths.
            double anet = (plateWidth - transversalEdgeDistance - (n_cols - 0.5) * bT) * plateThickness;
            double agv = ((n_rows - 1) * m_bolts.LongitudinalSpacing + holes.LongitudinalEdgeDistance) * plateThickness;

            return m_designCode.BlockShear(1, anet, fu, agv, fy, numberOfPlates);
        }

        /// <summary>
        /// Block shear of the member flange under the plate. It uses the member's hole geometry and
        /// material, and the plate length over the flange instead of the full plate length.
        /// </summary>
        private double GetMemberFlangeBlockShear(double flangeThickness, double plateLength, double longitundinalEdgeDistance)
        {
            double tBT = GetTransversalHoleDimension(m_memberHoles);
            double bT = m_designCode.BoltHoleWidthForRupture(tBT);

            double Ant;
            if (m_boltColumns > 1)
            {
                // Same edge-strip pattern as region 0 of the plate check, measured with the member
                // hole edge distance.
                Ant = 2 * ((m_boltColumns / 2 - 1) * m_bolts.TransversalSpacing + m_memberHoles.TransversalEdgeDistance - (m_boltColumns / 2 - 0.5) * bT) * flangeThickness;
            }
            else
            {
                // A single column still tears two edge strips of the flange, so the factor of 2 is
                // kept here. The single-column plate case above has no such factor.
                Ant = 2 * (m_memberHoles.TransversalEdgeDistance - 0.5 * bT) * flangeThickness;
            }

            // Two shear lines running along the flange overlap, each shortened by the plate end
            // distance given in longitundinalEdgeDistance.
            double Agv = 2 * (plateLength - longitundinalEdgeDistance) * flangeThickness;

            return m_designCode.BlockShear(1, Ant, m_member.MaterialFu, Agv, m_member.MaterialFy);
        }

        private double GetCompressionKFactor()
        {
            // Fixed effective length factor passed to the plate Euler buckling stress for every
            // compression check.
            return 0.65;
        }

        private double GetCompressionNFactor()
        {
            // Fixed exponent passed to the code's plate compressive resistance together with the
            // slenderness.
            return 2.24;
        }
        
        private double GetFlangePlateCompressionLength()
        {
            // Unbraced length of a compressed plate: the member hole end distance plus the setback
            // gap between the members.
            return m_memberHoles.LongitudinalEdgeDistance + m_member.Setback;
        }
        
        private double PlateSlendernessFactor(double plateFy, double plateR)
        {
            // Computes the elastic buckling stress from the plate modulus, the K factor, the
            // unbraced length and the radius of gyration, then converts it to the code's
            // slenderness term using the yield stress.
            double plateEulerStress = m_designCode.PlateEulerBucklingStress(m_plate.MaterialE, GetCompressionKFactor(), GetFlangePlateCompressionLength(), plateR);

            return m_designCode.PlateSlenderness(plateFy, plateEulerStress);
        }

        private double GetFlangePlateGyrationRadius(double thickness)
        {
            return m_designCode.PlateRadiusOfGyration(thickness);
        }

        private double GetWeldLongitudinalReductionFactor()
        {
            // Reduction for welds loaded along their length, where the weld lies at 0 degrees to
            // the force, relative to 90 degrees. It is applied to the longitudinal weld runs only.
            return m_designCode.WeldStrengthReductionFactor(0.0, 90.0);
        }

        private double GetTopFlangePlateWidth()
        {
            // With more than two columns the bolts form two groups across the gauge, each with
            // columns/2 lines at the transverse spacing. Example: 4 columns, spacing 75, gauge 140
            // and edge 40 give 2 × 1 × 75 + 140 + 80 = 370.
            if (m_boltColumns > 2)
            {
                return 2 * (m_boltColumns / 2 - 1) * m_bolts.TransversalSpacing + m_boltGauge + 2 * m_plateHoles.TransversalEdgeDistance;
            }

            // With 2 columns this is the gauge plus two edge distances, 140 + 80 = 220. With 1
            // column the gauge term is zero and only 2 × 40 = 80 is left.
            return (m_boltColumns - 1) * m_boltGauge + 2 * m_plateHoles.TransversalEdgeDistance;
        }
        
        private double GetBottomFlangePlateWidth()
        {
            // Top and bottom outer plates have the same width, so the bottom width reuses the top
            // formula.
            return GetTopFlangePlateWidth();
        }
        
        private double GetInteriorPlateTransverseEdgeDistanceInside()
        {
           // Distance from the inner column of bolts to the inner edge of an interior plate: half
           // the gauge less half the gap between the two plates, never negative. A gauge of 140
           // and a gap of 20 give 60.
           return System.Math.Max(m_boltGauge / 2 - m_gapBetweenInteriorPlates / 2, 0.0);
        }

        private double GetInteriorPlateTransverseEdgeDistanceOutside()
        {
            if (m_boltColumns > 2)
            {
                // The rest of the plate width beyond the bolts: the width, less the spacing
                // between the columns on this half, less the inside distance. A width of 150 with
                // 4 columns at 75 and an inside distance of 60 leaves 15.
                return m_interiorPlateWidth - (m_boltColumns / 2 - 1) * m_bolts.TransversalSpacing - GetInteriorPlateTransverseEdgeDistanceInside();
            }

            return m_interiorPlateWidth - GetInteriorPlateTransverseEdgeDistanceInside();
        }
        
        private double GetTopFlangePlateArea()
        {
            return GetTopFlangePlateWidth() * m_plateThickness;
        }

        private double GetBottomFlangePlateArea()
        {
            return GetBottomFlangePlateWidth() * m_plateThickness;
        }

        private double GetTopInteriorFlangePlateArea()
        {
            // The two interior plates, one on each side of the gauge, are counted together.
            return 2.0 * m_interiorPlateWidth * m_interiorPlateThickness;
        }

        private double GetBottomInteriorFlangePlateArea()
        {
            return 2.0 * m_interiorPlateWidth * m_interiorPlateThickness;
        }

        private double GetTopOuterFlangeAxialRatio()
        {
            // The axial share is computed with ReferencesStorage turned off, so the many internal
            // demand calls don't write reference entries into the report. The previous state is
            // restored in finally, even if the code call throws.
            bool isReportingMode = ReferencesStorage.Enabled;

            double ratio;
            try
            {
                ReferencesStorage.Enabled = false;

                // With no effective interior plate, the code's ratio method is told to give the
                // outer plate its share from the outer area alone.
                ratio = m_designCode.OuterFlangePlateAxialRatio(GetTopFlangePlateArea(), GetTopInteriorFlangePlateArea(), ConsiderEffectiveInteriorPlate());
            }
            finally
            {
                ReferencesStorage.Enabled = isReportingMode;
            }

            return ratio;
        }

        private double GetBottomOuterFlangeAxialRatio()
        {
            bool isReportingMode = ReferencesStorage.Enabled;

            double ratio;
            try
            {
                ReferencesStorage.Enabled = false;

                ratio = m_designCode.OuterFlangePlateAxialRatio(GetBottomFlangePlateArea(), GetBottomInteriorFlangePlateArea(), ConsiderEffectiveInteriorPlate());
            }
            finally
            {
                ReferencesStorage.Enabled = isReportingMode;
            }

            return ratio;
        }

        private double GetTopInteriorFlangeAxialRatio()
        {
            bool isReportingMode = ReferencesStorage.Enabled;

            double ratio;
            try
            {
                ReferencesStorage.Enabled = false;

                // The interior-plate share uses the same two areas as the outer share, through the
                // code's inner-plate ratio method.
                ratio = m_designCode.InnerFlangePlateAxialRatio(GetTopFlangePlateArea(), GetTopInteriorFlangePlateArea(), ConsiderEffectiveInteriorPlate());
            }
            finally
            {
                ReferencesStorage.Enabled = isReportingMode;
            }

            return ratio;
        }

        private double GetBottomInteriorFlangeAxialRatio()
        {
            bool isReportingMode = ReferencesStorage.Enabled;

            double ratio;
            try
            {
                ReferencesStorage.Enabled = false;

                ratio = m_designCode.InnerFlangePlateAxialRatio(GetBottomFlangePlateArea(), GetBottomInteriorFlangePlateArea(), ConsiderEffectiveInteriorPlate());
            }
            finally
            {
                ReferencesStorage.Enabled = isReportingMode;
            }

            return ratio;
        }

        private double GetTopOuterFlangeAxialControlRatio()
        {
            bool isReportingMode = ReferencesStorage.Enabled;

            double ratio;
            try
            {
                ReferencesStorage.Enabled = false;

                // The control ratios use the same save, disable and restore pattern around
                // ReferencesStorage. They are computed through the code's control-ratio methods.
                ratio = m_designCode.OuterFlangePlateAxialControlRatio(GetTopFlangePlateArea(), GetTopInteriorFlangePlateArea(), ConsiderEffectiveInteriorPlate());
            }
            finally
            {
                ReferencesStorage.Enabled = isReportingMode;
            }

            return ratio;
        }

        private double GetBottomOuterFlangeAxialControlRatio()
        {
            bool isReportingMode = ReferencesStorage.Enabled;

            double ratio;
            try
            {
                ReferencesStorage.Enabled = false;

                ratio = m_designCode.OuterFlangePlateAxialControlRatio(GetBottomFlangePlateArea(), GetBottomInteriorFlangePlateArea(), ConsiderEffectiveInteriorPlate());
            }
            finally
            {
                ReferencesStorage.Enabled = isReportingMode;
            }

            return ratio;
        }

        private double GetTopInteriorFlangeAxialControlRatio()
        {
            bool isReportingMode = ReferencesStorage.Enabled;

            double ratio;
            try
            {
                ReferencesStorage.Enabled = false;

                ratio = m_designCode.InnerFlangePlateAxialControlRatio(GetTopFlangePlateArea(), GetTopInteriorFlangePlateArea(), ConsiderEffectiveInteriorPlate());
            }
            finally
            {
                ReferencesStorage.Enabled = isReportingMode;
            }

            return ratio;
        }

        private double GetBottomInteriorFlangeAxialControlRatio()
        {
            bool isReportingMode = ReferencesStorage.Enabled;

            double ratio;
            try
            {
                ReferencesStorage.Enabled = false;

                ratio = m_designCode.InnerFlangePlateAxialControlRatio(GetBottomFlangePlateArea(), GetBottomInteriorFlangePlateArea(), ConsiderEffectiveInteriorPlate());
            }
            finally
            {
                ReferencesStorage.Enabled = isReportingMode;
            }

            return ratio;
        }

        private double GetPufAtTopFlange()
        {
            // With effective interior plates, the load object's own top flange force is used.
            // Otherwise the force is derived here from the axial load and the in-plane moment.
            if (ConsiderEffectiveInteriorPlate())
            {
                return m_loads.PufTop();
            }

            // Half the axial force minus the moment couple over the member depth. For example, an
            // axial force of 400 and a moment of 300 over a depth of 0.6 give 200 − 500 = −300, so
            // the top flange is in compression.
            return m_loads.Axial() / 2.0 - m_loads.InPlaneMoment() / m_member.Depth;
        }

        private double GetPufAtBottomFlange()
        {
            if (ConsiderEffectiveInteriorPlate())
            {
                return m_loads.PufBottom();
            }

            // The moment couple is added at the bottom. The same numbers give 200 + 500 = 700 in
            // tension.
            return m_loads.Axial() / 2.0 + m_loads.InPlaneMoment() / m_member.Depth;
        }

        private double GetPufAtTopOuterFlangePlateTension()
        {
            // In a bearing-type column splice, the flange tension comes from the code's splice
            // flange force and not from the flange split above.
            if (IsBearingTypeSplice())
            {
                return GetBearingTypeColumnSpliceFlangeForce();
            }

            // Only the tension part of the outer plate's share is kept, so a compressive flange
            // force gives 0 here.
            return Math.Max(0.0, GetPufAtTopFlange() * GetTopOuterFlangeAxialRatio());
        }

        private double GetPufAtBottomOuterFlangePlateTension()
        {
            if (IsBearingTypeSplice())
            {
                return GetBearingTypeColumnSpliceFlangeForce();
            }

            return Math.Max(0.0, GetPufAtBottomFlange() * GetBottomOuterFlangeAxialRatio());
        }

        private double GetPufAtTopOuterFlangePlateCompression()
        {
            // Compression is returned as a positive size: −300 with a ratio of 0.5 gives 150 here
            // and 0 from the tension method.
            return Math.Abs(Math.Min(0.0, GetPufAtTopFlange() * GetTopOuterFlangeAxialRatio()));
        }

        private double GetPufAtBottomOuterFlangePlateCompression()
        {
            return Math.Abs(Math.Min(0.0, GetPufAtBottomFlange() * GetBottomOuterFlangeAxialRatio()));
        }

        private double GetPufAtTopInteriorFlangePlateTension()
        {
            return Math.Max(0.0, GetPufAtTopFlange() * GetTopInteriorFlangeAxialRatio());
        }

        private double GetPufAtBottomInteriorFlangePlateTension()
        {
            return Math.Max(0.0, GetPufAtBottomFlange() * GetBottomInteriorFlangeAxialRatio());
        }

        private double GetPufAtTopInteriorFlangePlateCompression()
        {
            return Math.Abs(Math.Min(0.0, GetPufAtTopFlange() * GetTopInteriorFlangeAxialRatio()));
        }

        private double GetPufAtBottomInteriorFlangePlateCompression()
        {
            return Math.Abs(Math.Min(0.0, GetPufAtBottomFlange() * GetBottomInteriorFlangeAxialRatio()));
        }

        private double GetMaxPufAtFlangePlates()
        {
            // Compares the signed values, so the larger tension wins. When both flanges are
            // compressed, the negative result is clamped to zero by the caller below.
            return MathEx.Max(GetPufAtTopFlange(), GetPufAtBottomFlange());
        }

        private double GetMaxPufAtFlangePlateTension()
        {
            if (IsBearingTypeSplice())
            {
                return GetBearingTypeColumnSpliceFlangeForce();
            }

            return Math.Max(0.0, GetMaxPufAtFlangePlates());
        }

        private double GetPufAtTopMemberFlangeTension()
        {
            if (IsBearingTypeSplice())
            {
                return GetBearingTypeColumnSpliceFlangeForce();
            }

            return m_loads.PufTopTension();
        }

        private double GetPufAtBottomMemberFlangeTension()
        {
            if (IsBearingTypeSplice())
            {
                return GetBearingTypeColumnSpliceFlangeForce();
            }

            return m_loads.PufBottomTension();
        }

        private double GetPufForBoltShearDesign()
        {
            if (IsBearingTypeSplice())
            {
                return GetBearingTypeColumnSpliceFlangeForce();
            }

            if (ConsiderEffectiveInteriorPlate())
            {
                // With effective interior plates, the load object's extreme flange forces are
                // used. Otherwise the worst outer-plate tension or compression of either flange is
                // taken below.
                return Math.Max(Math.Abs(m_loads.MaxPufCompression()), m_loads.MaxPufTension());
            }

            double topPuf = Math.Max(Math.Abs(GetPufAtTopOuterFlangePlateCompression()), GetPufAtTopOuterFlangePlateTension());
            double bottomPuf = Math.Max(Math.Abs(GetPufAtBottomOuterFlangePlateCompression()), GetPufAtBottomOuterFlangePlateTension());

            return Math.Max(topPuf, bottomPuf);

        }

        private double GetPufForBoltBearingOuterFlangePlate()
        {
            if (IsBearingTypeSplice())
            {
                return GetBearingTypeColumnSpliceFlangeForce();
            }

            // The larger of tension and compression on either outer plate, because bearing acts in
            // both load directions.
            double topPuf = Math.Max(Math.Abs(GetPufAtTopOuterFlangePlateCompression()), GetPufAtTopOuterFlangePlateTension());
            double bottomPuf = Math.Max(Math.Abs(GetPufAtBottomOuterFlangePlateCompression()), GetPufAtBottomOuterFlangePlateTension());

            return Math.Max(topPuf, bottomPuf);
        }

        private double GetPufForBoltBearingInteriorFlangePlate()
        {
            if (IsBearingTypeSplice())
            {
                return GetBearingTypeColumnSpliceFlangeForce();
            }

            double topPuf = Math.Max(Math.Abs(GetPufAtTopInteriorFlangePlateCompression()), GetPufAtTopInteriorFlangePlateTension());
            double bottomPuf = Math.Max(Math.Abs(GetPufAtBottomInteriorFlangePlateCompression()), GetPufAtBottomInteriorFlangePlateTension());

            return Math.Max(topPuf, bottomPuf);
        }

        private double GetBearingTypeColumnSpliceFlangeForce()
        {
            // Gives the code every section property and all three load effects it needs to work
            // out the flange force of a bearing-type column splice.
            return m_designCode.BearingTypeColumnSpliceFlangeForce(
                m_member.Depth,
                m_member.TopFlangeWidth,
                m_member.TopFlangeThickness,
                m_member.Area,
                m_member.Zy,
                m_member.MaterialFy,
                m_boltGauge,
                m_loads.Axial(),
                m_loads.InPlaneMoment(),
                m_loads.OutOfPlaneMoment());
        }

        private double? GetTopFlangePlateBoltShearCapacity()
        {
            // Shear resistance of the whole bolt group. It uses the number of shear planes, and
            // the distance between the end rows for the long-joint reduction.
            double boltMinimumTensileStrength = m_designCode.BoltMinimumTensileStrength(m_bolts.Grade, m_bolts.Diameter);
            return m_designCode.BoltGroupShearReducedCapacity(
                GetTotalBoltNumber(),
                GetPlanesInShear(),
                m_bolts.Area,
                boltMinimumTensileStrength,
                GetLengthBetweenFirstAndLastBolt(),
                m_bolts.Diameter);
        }
        
        private double? GetBottomFlangePlateBoltShearCapacity()
        {
            // Below the force tolerance the check returns null, so no bolt-shear capacity is
            // computed for a negligible demand.
            if (GetPufForBoltShearDesign() < DesignTolerances.Force)
            {
                return null;
            }

            double boltMinimumTensileStrength = m_designCode.BoltMinimumTensileStrength(m_bolts.Grade, m_bolts.Diameter);
            return m_designCode.BoltGroupShearReducedCapacity(
                GetTotalBoltNumber(),
                GetPlanesInShear(),
                m_bolts.Area,
                boltMinimumTensileStrength,
                GetLengthBetweenFirstAndLastBolt(),
                m_bolts.Diameter);
        }

        private double? GetTopFlangePlateBoltSlipCapacity()
        {
            // Slip resistance applies only when the design code object asks for slip checks.
            // Otherwise the check is left out.
            if (m_designCode.CheckBoltSlipResistance == false)
            {
                return null;

            }

            if (GetPufForBoltShearDesign() < DesignTolerances.Force)
            {
                return null;
            }

            double boltMinimumTensileStrength = m_designCode.BoltMinimumTensileStrength(m_bolts.Grade, m_bolts.Diameter);
            // Slip-critical resistance depends on the plate hole type, passed with the bolt grade,
            // area and tensile strength.
            return m_designCode.BoltShearSlipCritical(
                GetPlanesInShear(),
                GetTotalBoltNumber(),
                m_bolts.Grade,
                m_bolts.Area,
                boltMinimumTensileStrength,
                m_plateHoles.HoleType);
        }

        private double? GetBottomFlangePlateBoltSlipCapacity()
        {
            if (m_designCode.CheckBoltSlipResistance == false)
            {
                return null;
            }

            if (GetPufForBoltShearDesign() < DesignTolerances.Force)
            {
                return null;
            }

            double boltMinimumTensileStrength = m_designCode.BoltMinimumTensileStrength(m_bolts.Grade, m_bolts.Diameter);
            return m_designCode.BoltShearSlipCritical(
                GetPlanesInShear(),
                GetTotalBoltNumber(),
                m_bolts.Grade,
                m_bolts.Area,
                boltMinimumTensileStrength,
                m_plateHoles.HoleType);
        }

        private double? GetTopPlateBearingCapacity()
        {
            // Bearing is checked only when the outer plate has tension demand. All bolts of the
            // group bear on the one outer plate.
            if (GetPufAtTopOuterFlangePlateTension() < DesignTolerances.Force)
            {
                return null;
            }

            return m_designCode.BoltBearing(
                GetTotalBoltNumber(),
                m_plateThickness,
                m_bolts.Diameter,
                m_plate.MaterialFu,
                m_plateHoles.HoleType,
                m_plateHoles.SlotDirection,
                1);
        }

        private double? GetBottomPlateBearingCapacity()
        {
            if (GetPufAtBottomOuterFlangePlateTension() < DesignTolerances.Force)
            {
                return null;
            }

            return m_designCode.BoltBearing(
                GetTotalBoltNumber(),
                m_plateThickness,
                m_bolts.Diameter,
                m_plate.MaterialFu,
                m_plateHoles.HoleType,
                m_plateHoles.SlotDirection,
                1);
        }

        private double? GetTopPlateTensionYieldingCapacity()
        {
            if (GetPufAtTopOuterFlangePlateTension() < DesignTolerances.Force)
            {
                return null;
            }

            // Yielding on the gross width times the outer plate thickness.
            double xSectional = GetTopPlateSectionGrossArea();
            return m_designCode.TensionYielding(xSectional, m_plate.MaterialFy);
        }

        private double? GetBottomPlateTensionYieldingCapacity()
        {
            if (GetPufAtBottomOuterFlangePlateTension() < DesignTolerances.Force)
            {
                return null;
            }

            double xSectional = GetBottomPlateSectionGrossArea();
            return m_designCode.TensionYielding(xSectional, m_plate.MaterialFy);
        }

        private double? GetTopPlateTensionRuptureCapacity()
        {
            if (GetPufAtTopOuterFlangePlateTension() < DesignTolerances.Force)
            {
                return null;
            }

            // Rupture uses the net area after hole deductions and the ultimate strength, where
            // yielding uses the gross area and the yield strength.
            double xSectional = GetTopPlateTensionNetArea();
            return m_designCode.TensionRupture(xSectional, m_plate.MaterialFu);
        }

        private double? GetBottomPlateTensionRuptureCapacity()
        {
            if (GetPufAtBottomOuterFlangePlateTension() < DesignTolerances.Force)
            {
                return null;
            }

            double xSectional = GetBottomPlateTensionNetArea();
            return m_designCode.TensionRupture(xSectional, m_plate.MaterialFu);
        }

        private double? GetTopPlateBlockShearCapacity()
        {
            if (GetPufAtTopOuterFlangePlateTension() < DesignTolerances.Force)
            {
                return null;
            }

            // The plate is checked for both the three-pattern block shear and the lateral edge
            // tear, and the smaller result governs.
            double innerOuterBlockCapacity = GetInnerAndOuterBlockShear(m_plateHoles, m_plateThickness, GetTopFlangePlateWidth(), m_plate.MaterialFu, m_plate.MaterialFy, m_boltColumns, m_boltsRows, 1);
            double lateralBlockCapacity = GetLateralBlockShear(m_plateHoles, m_plateThickness, GetTopFlangePlateWidth(), m_plateHoles.TransversalEdgeDistance, m_plate.MaterialFu, m_plate.MaterialFy, m_boltColumns, m_boltsRows, 1);

            return Math.Min(innerOuterBlockCapacity, lateralBlockCapacity);
        }

        private double? GetBottomPlateBlockShearCapacity()
        {
            if (GetPufAtBottomOuterFlangePlateTension() < DesignTolerances.Force)
            {
                return null;
            }

            double innerOuterBlockCapacity = GetInnerAndOuterBlockShear(m_plateHoles, m_plateThickness, GetBottomFlangePlateWidth(), m_plate.MaterialFu, m_plate.MaterialFy, m_boltColumns, m_boltsRows, 1);
            double lateralBlockCapacity = GetLateralBlockShear(m_plateHoles, m_plateThickness, GetBottomFlangePlateWidth(), m_plateHoles.TransversalEdgeDistance, m_plate.MaterialFu, m_plate.MaterialFy, m_boltColumns, m_boltsRows, 1);

            return Math.Min(innerOuterBlockCapacity, lateralBlockCapacity);
        }

        private double? GetTopPlateCompressionCapacity()
        {
            // In a bearing-type splice the column ends carry compression directly, so plate
            // compression is not checked.
            if (IsBearingTypeSplice())
            {
                return null;
            }

            if (GetPufAtTopOuterFlangePlateCompression() < DesignTolerances.Force)
            {
                return null;
            }

            // The outer plate's slenderness uses its own thickness for the radius of gyration and
            // the shared compression length.
            double slendernessFactor = PlateSlendernessFactor(m_plate.MaterialFy, GetFlangePlateGyrationRadius(m_plateThickness));

            return m_designCode.PlateCompressiveResitance(GetTopPlateSectionGrossArea(), m_plate.MaterialFy, slendernessFactor, GetCompressionNFactor());
        }

        private double? GetBottomPlateCompressionCapacity()
        {
            if (IsBearingTypeSplice())
            {
                return null;
            }

            if (GetPufAtBottomOuterFlangePlateCompression() < DesignTolerances.Force)
            {
                return null;
            }

            double slendernessFactor = PlateSlendernessFactor(m_plate.MaterialFy, GetFlangePlateGyrationRadius(m_plateThickness));

            return m_designCode.PlateCompressiveResitance(GetBottomPlateSectionGrossArea(), m_plate.MaterialFy, slendernessFactor, GetCompressionNFactor());
        }

        private double? GetTopInteriorPlateBearingCapacity()
        {
            if (GetPufAtTopInteriorFlangePlateTension() < DesignTolerances.Force)
            {
                return null;
            }

            // Each interior plate carries half the bolts. Bearing uses the interior plate
            // thickness with the outer plate's material strength and hole data.
            return m_designCode.BoltBearing(
                GetTotalBoltNumber() / 2,
                m_interiorPlateThickness,
                m_bolts.Diameter,
                m_plate.MaterialFu,
                m_plateHoles.HoleType,
                m_plateHoles.SlotDirection,
                GetConnectorNumber());
        }

        private double? GetBottomInteriorPlateBearingCapacity()
        {
            if (GetPufAtBottomInteriorFlangePlateTension() < DesignTolerances.Force)
            {
                return null;
            }

            return m_designCode.BoltBearing(
                GetTotalBoltNumber() / 2,
                m_interiorPlateThickness,
                m_bolts.Diameter,
                m_plate.MaterialFu,
                m_plateHoles.HoleType,
                m_plateHoles.SlotDirection,
                GetConnectorNumber());
        }

        private double? GetTopInteriorPlateTensionYieldingCapacity()
        {
            if (GetPufAtTopInteriorFlangePlateTension() < DesignTolerances.Force)
            {
                return null;
            }

            double xSectional = GetTopInteriorFlangePlateArea();
            // The combined area of both interior plates, with the outer plate's yield strength.
            return m_designCode.TensionYielding(xSectional, m_plate.MaterialFy, 1);
        }

        private double? GetBottomInteriorPlateTensionYieldingCapacity()
        {
            if (GetPufAtBottomInteriorFlangePlateTension() < DesignTolerances.Force)
            {
                return null;
            }

            double xSectional = GetBottomInteriorFlangePlateArea();
            return m_designCode.TensionYielding(xSectional, m_plate.MaterialFy, 1);
        }

        private double? GetTopInteriorPlateTensionRuptureCapacity()
        {
            if (GetPufAtTopInteriorFlangePlateTension() < DesignTolerances.Force)
            {
                return null;
            }

            double tBT = GetTransversalHoleDimension(m_plateHoles);
            double bT = m_designCode.BoltHoleWidthForRupture(tBT);
            // Net area across both interior plates: the combined width less the rupture width for
            // every column.
            double netArea = m_designCode.TensionNetArea(2.0 * m_interiorPlateWidth, m_boltColumns, bT, m_interiorPlateThickness);

            return m_designCode.TensionRupture(netArea, m_plate.MaterialFu);
        }

        private double? GetBottomInteriorPlateTensionRuptureCapacity()
        {
            if (GetPufAtBottomInteriorFlangePlateTension() < DesignTolerances.Force)
            {
                return null;
            }

            double tBT = GetTransversalHoleDimension(m_plateHoles);
            double bT = m_designCode.BoltHoleWidthForRupture(tBT);
            double netArea = m_designCode.TensionNetArea(2.0 * m_interiorPlateWidth, m_boltColumns, bT, m_interiorPlateThickness);

            return m_designCode.TensionRupture(netArea, m_plate.MaterialFu);
        }

        private double? GetTopInteriorPlateBlockShearCapacity()
        {
            if (GetPufAtTopInteriorFlangePlateTension() < DesignTolerances.Force)
            {
                return null;
            }

            // Uses the larger of the interior plate's inside and outside edge distances, half the
            // columns per plate and a count of two plates.
            double transversalEdgeDistance = Math.Max(GetInteriorPlateTransverseEdgeDistanceInside(), GetInteriorPlateTransverseEdgeDistanceOutside());
            return GetLateralBlockShear(m_plateHoles, m_interiorPlateThickness, m_interiorPlateWidth, transversalEdgeDistance, m_plate.MaterialFu, m_plate.MaterialFy, m_boltColumns / 2, m_boltsRows, 2);
        }

        private double? GetBottomInteriorPlateBlockShearCapacity()
        {
            if (GetPufAtBottomInteriorFlangePlateTension() < DesignTolerances.Force)
            {
                return null;
            }

            double transversalEdgeDistance = Math.Max(GetInteriorPlateTransverseEdgeDistanceInside(), GetInteriorPlateTransverseEdgeDistanceOutside());
            return GetLateralBlockShear(m_plateHoles, m_interiorPlateThickness, m_interiorPlateWidth, transversalEdgeDistance, m_plate.MaterialFu, m_plate.MaterialFy, m_boltColumns / 2, m_boltsRows, 2);
        }

        private double? GetTopInteriorPlateCompressionCapacity()
        {
            if (IsBearingTypeSplice())
            {
                return null;
            }

            if (GetPufAtTopInteriorFlangePlateCompression() < DesignTolerances.Force)
            {
                return null;
            }

            // The interior plates use their own thickness for the radius of gyration and the same
            // K factor and length as the outer plate.
            double slendernessFactor = PlateSlendernessFactor(m_plate.MaterialFy, GetFlangePlateGyrationRadius(m_interiorPlateThickness));

            return m_designCode.PlateCompressiveResitance(GetTopInteriorFlangePlateArea(), m_plate.MaterialFy, slendernessFactor, GetCompressionNFactor());
        }

        private double? GetBottomInteriorPlateCompressionCapacity()
        {
            if (IsBearingTypeSplice())
            {
                return null;
            }

            if (GetPufAtBottomInteriorFlangePlateCompression() < DesignTolerances.Force)
            {
                return null;
            }

            double slendernessFactor = PlateSlendernessFactor(m_plate.MaterialFy, GetFlangePlateGyrationRadius(m_interiorPlateThickness));

            return m_designCode.PlateCompressiveResitance(GetBottomInteriorFlangePlateArea(), m_plate.MaterialFy, slendernessFactor, GetCompressionNFactor());
        }
        
        private double? GetTopMemberFlangeBearingCapacity()
        {
            if (GetPufAtTopMemberFlangeTension() < DesignTolerances.Force)
            {
                return null;
            }

            // Bearing on the member's top flange, using the flange thickness, the member's
            // ultimate strength and the member hole type.
            return m_designCode.BoltBearing(
                GetTotalBoltNumber(),
                m_member.TopFlangeThickness,
                m_bolts.Diameter,
                m_member.MaterialFu,
                m_memberHoles.HoleType, 
                m_memberHoles.SlotDirection);
        }

        private double? GetBottomMemberFlangeBearingCapacity()
        {
            if (GetPufAtBottomMemberFlangeTension() < DesignTolerances.Force)
            {
                return null;
            }

            return m_designCode.BoltBearing(
                GetTotalBoltNumber(),
                m_member.BottomFlangeThickness,
                m_bolts.Diameter,
                m_member.MaterialFu,
                m_memberHoles.HoleType,
                m_memberHoles.SlotDirection);
        }

        private double? GetTopMemberFlangeBlockShearCapacity()
        {
            if (GetPufAtTopMemberFlangeTension() < DesignTolerances.Force)
            {
                return null;
            }

            // Block shear on the flange uses the plate length beyond half the setback, shortened
            // by the plate end distance for the shear lines.
            return GetMemberFlangeBlockShear(m_member.TopFlangeThickness, GetPlateLengthOverMemberFlange(), m_plateHoles.LongitudinalEdgeDistance);
        }

        private double? GetBottomMemberFlangeBlockShearCapacity()
        {
            if (GetPufAtBottomMemberFlangeTension() < DesignTolerances.Force)
            {
                return null;
            }

            return GetMemberFlangeBlockShear(m_member.BottomFlangeThickness, GetPlateLengthOverMemberFlange(), m_plateHoles.LongitudinalEdgeDistance);
        }

        private double? GetWeldGroupCapacity()
        {
            // Welds are checked only after AssignWelds has been called.
            if (m_oneSideWelded == false)
            {
                return null;
            }

            // The transverse weld across the plate end is as long as the plate width and loaded at
            // 90 degrees to its axis.
            double edgeWeldLength = GetTopFlangePlateWidth();
            double edgeWeldCapacity = m_designCode.WeldCapacityForFillets(m_weldSize, edgeWeldLength, m_welds.Strength, 90.0);
            if (m_welds.IsFullyWeldedArrangement)
            {
                // In a fully welded arrangement, two side welds run along the plate over the
                // member flange. For a plate length of 250 and a setback of 10, the total is 2 ×
                // 245 = 490.
                double totalLongitudinalLength = 2 * (GetPlateLength() - m_member.Setback / 2.0);
                double longitudinalWeldCapacity = m_designCode.WeldCapacityForFillets(m_weldSize, totalLongitudinalLength, m_welds.Strength, 0.0, GetWeldLongitudinalReductionFactor());
                return longitudinalWeldCapacity + edgeWeldCapacity;
            }

            // Without the full arrangement, the weld object's total length is treated as loaded at
            // 90 degrees, with no longitudinal reduction.
            return m_designCode.WeldCapacityForFillets(m_weldSize, m_welds.TotalWeldLength, m_welds.Strength, 90.0);

        }
        
        private SmallDimensionCheckConstrains CheckLongitudinalEdgeDistance(double plateThickness, double edgeDistance)
        {
            // The minimum end distance in the direction of force is taken from the code for the
            // bolt diameter and the number of rows.
            double longitudinalEdgeDistanceMin = m_designCode.MinimumEndDistanceParallelToForce(m_bolts.Diameter, m_boltsRows);
            return new SmallDimensionCheckConstrains(edgeDistance, longitudinalEdgeDistanceMin);
        }

        private SmallDimensionCheckConstrains CheckTransversalEdgeDistance(double plateThickness, double edgeDistance)
        {
            // The minimum side edge distance depends only on the bolt diameter.
            double transversalEdgeDistanceMin = m_designCode.MinimumEdgeDistance(m_bolts.Diameter);
            return new SmallDimensionCheckConstrains(edgeDistance, transversalEdgeDistanceMin);
        }

        private SmallDimensionCheckConstrains CheckBoltSpacing(double spacing)
        {
            double minimumSpacing = m_designCode.MinimumBoltSpacing(m_bolts.Diameter);
            return new SmallDimensionCheckConstrains(spacing, minimumSpacing);
        }

        private SmallDimensionCheckConstrains CheckBoltTransversalSpacing()
        {
            return new SmallDimensionCheckConstrains(m_bolts.TransversalSpacing, m_designCode.MinimumBoltSpacing(m_bolts.Diameter));
        }

        private SmallDimensionCheckConstrains CheckBoltGroupTransversalSpacing()
        {
            double minimumSpacing = m_designCode.MinimumBoltSpacing(m_bolts.Diameter);
            double minimumGauge = m_designCode.MinimumPracticalGauge(m_member.K1, m_bolts.Diameter);
            // The gauge must meet both the minimum bolt spacing and the practical gauge the
            // member's K1 allows, so the larger of the two is required.
            return new SmallDimensionCheckConstrains(m_boltGauge, Math.Max(minimumSpacing, minimumGauge));
        }

        private SmallDimensionCheckConstrains CheckBoltLongitudinalSpacing()
        {
            return CheckBoltSpacing(m_bolts.LongitudinalSpacing);
        }
        
        private SmallDimensionCheckConstrains CheckPlateLongitudinalEdgeDistance()
        {
            return CheckLongitudinalEdgeDistance(m_plateThickness, m_plateHoles.LongitudinalEdgeDistance);
        }

        private SmallDimensionCheckConstrains CheckPlateTransversalEdgeDistance()
        {
            return CheckTransversalEdgeDistance(m_plateThickness, m_plateHoles.TransversalEdgeDistance);
        }

        private SmallDimensionCheckConstrains CheckTopFlangeLongitudinalEdgeDistance()
        {
            return CheckLongitudinalEdgeDistance(m_member.TopFlangeThickness, m_memberHoles.LongitudinalEdgeDistance);
        }

        private SmallDimensionCheckConstrains CheckTopFlangeTransversalEdgeDistance()
        {
            return CheckTransversalEdgeDistance(m_member.TopFlangeThickness, m_memberHoles.TransversalEdgeDistance);
        }

        private SmallDimensionCheckConstrains CheckBottomFlangeLongitudinalEdgeDistance()
        {
            return CheckLongitudinalEdgeDistance(m_member.BottomFlangeThickness, m_memberHoles.LongitudinalEdgeDistance);
        }

        private SmallDimensionCheckConstrains CheckBottomFlangeTransversalEdgeDistance()
        {
            return CheckTransversalEdgeDistance(m_member.BottomFlangeThickness, m_memberHoles.TransversalEdgeDistance);
        }

        private SmallDimensionCheckConstrains CheckWeldSize()
        {
            // Weld limits use the thinnest of the plate and the two member flanges.
            double topFlangePlateMinThickness = MathEx.Min(m_plateThickness, m_member.TopFlangeThickness);
            double bottomFlangePlateMinThickness = MathEx.Min(m_plateThickness, m_member.BottomFlangeThickness);
            double partsThickness = MathEx.Min(topFlangePlateMinThickness, bottomFlangePlateMinThickness);
            // The weld size is bounded on both sides by code minimum and maximum sizes for that
            // thickness.
            return new SmallDimensionCheckConstrains(m_weldSize, m_designCode.MinimumWeldSize(partsThickness), m_designCode.MaximumWeldSize(partsThickness));
        }

        private SmallDimensionCheckConstrains CheckInteriorPlateTransversalEdgeDistanceInside()
        {
            return CheckTransversalEdgeDistance(m_interiorPlateThickness, GetInteriorPlateTransverseEdgeDistanceInside());
        }

        private SmallDimensionCheckConstrains CheckInteriorPlateTransversalEdgeDistanceOutside()
        {
            return CheckTransversalEdgeDistance(m_interiorPlateThickness, GetInteriorPlateTransverseEdgeDistanceOutside());
        }

        private SmallDimensionCheckConstrains CheckTopFlangeWidthToFitWelds()
        {
            // Upper bound only: the plate must fit between fillet welds on both flange edges. A
            // flange of 300 with a weld size of 8 allows 284 at most.
            return new SmallDimensionCheckConstrains(GetTopFlangePlateWidth(), null, m_member.TopFlangeWidth - 2 * m_weldSize);
        }

        private SmallDimensionCheckConstrains CheckBottomFlangeWidthToFitWelds()
        {
            return new SmallDimensionCheckConstrains(GetBottomFlangePlateWidth(), null, m_member.BottomFlangeWidth - 2 * m_weldSize);
        }

        private SmallDimensionCheckConstrains CheckTopOuterFlangeAxialRatio()
        {
            // Keeps the outer plate's share of the flange force between the code's minimum and
            // maximum control ratios.
            return new SmallDimensionCheckConstrains(GetTopOuterFlangeAxialRatio(), m_designCode.FlangePlateAxialControlMinimumRatio(), m_designCode.FlangePlateAxialControlMaximumRatio());
        }

        private SmallDimensionCheckConstrains CheckTopInnerFlangeAxialRatio()
        {
            return new SmallDimensionCheckConstrains(GetTopInteriorFlangeAxialRatio(), m_designCode.FlangePlateAxialControlMinimumRatio(), m_designCode.FlangePlateAxialControlMaximumRatio());
        }

        private SmallDimensionCheckConstrains CheckBottomOuterFlangeAxialRatio()
        {
            return new SmallDimensionCheckConstrains(GetBottomOuterFlangeAxialRatio(), m_designCode.FlangePlateAxialControlMinimumRatio(), m_designCode.FlangePlateAxialControlMaximumRatio());
        }

        private SmallDimensionCheckConstrains CheckBottomInnerFlangeAxialRatio()
        {
            return new SmallDimensionCheckConstrains(GetBottomInteriorFlangeAxialRatio(), m_designCode.FlangePlateAxialControlMinimumRatio(), m_designCode.FlangePlateAxialControlMaximumRatio());
        }

        private int? CheckBoltGradeForSplicesSlipResistance()
        {
            // Returns null when slip is not checked, so no grade check result goes to the warning.
            return m_designCode.CheckBoltSlipResistance ? m_designCode.CheckBoltGradeForSplicesSlipResistance(m_bolts.Grade) : null;
        }

        private string GetDesignCodeDescription()
        {
            return m_designCode.Description;
        }
        #endregion

        #region Reports Methods

        private void ReportBoltsAndWeldsCapacities()
        {
            // Each report paragraph is opened with ReportBegin and closed in finally, so a
            // throwing check still leaves the designer's paragraph stack balanced.
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.FlangePlate);
            try
            {
                ReportWeldGroupCapacity();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private void ReportTopPlateCapacities()
        {
            // The heading depends on whether the joint is a column splice.
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.TopFlangePlate(IsVerticallyLoaded()));
            try
            {
                ReportTopFlangePlateBoltShearCapacity();
                ReportTopFlangePlateBoltSlipCapacity();
                ReportTopPlateBearingCapacity();
                ReportTopPlateTensionYieldingCapacity();
                ReportTopPlateTensionRuptureCapacity();
                ReportTopPlateBlockShearCapacity();
                ReportTopPlateCompressionCapacity();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private void ReportBottomPlateCapacities()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.BottomFlangePlate(IsVerticallyLoaded()));
            try
            {
                ReportBottomFlangePlateBoltShearCapacity();
                ReportBottomFlangePlateBoltSlipCapacity();
                ReportBottomPlateBearingCapacity();
                ReportBottomPlateTensionYieldingCapacity();
                ReportBottomPlateTensionRuptureCapacity();
                ReportBottomPlateBlockShearCapacity();
                ReportBottomPlateCompressionCapacity();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private void ReportMemberCapacities()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.Member(IsVerticallyLoaded()));
            try
            {
                ReportTopMemberFlangeBearingCapacity();
                ReportTopMemberFlangeBlockShearCapacity();
                ReportBottomMemberFlangeBearingCapacity();
                ReportBottomMemberFlangeBlockShearCapacity();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private void ReportTopInteriorPlateCapacities()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.TopInteriorFlangePlate(IsVerticallyLoaded()));
            try
            {
                ReportTopInteriorPlateBearingCapacity();
                ReportTopInteriorPlateTensionYieldingCapacity();
                ReportTopInteriorPlateTensionRuptureCapacity();
                ReportTopInteriorPlateBlockShearCapacity();
                ReportTopInteriorPlateCompressionCapacity();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private void ReportBottomInteriorPlateCapacities()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.BottomInteriorFlangePlate(IsVerticallyLoaded()));
            try
            {
                ReportBottomInteriorPlateBearingCapacity();
                ReportBottomInteriorPlateTensionYieldingCapacity();
                ReportBottomInteriorPlateTensionRuptureCapacity();
                ReportBottomInteriorPlateBlockShearCapacity();
                ReportBottomInteriorPlateCompressionCapacity();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private void ReportGeometryPlate()
        {
            m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageReport.Plate);
            try
            {
                if (m_boltColumns > 1)
                {
                    // The gauge check needs at least two columns, and the spacing within a group
                    // needs more than two.
                    m_designer.ReportCheck(LanguageReport.TransversalBoltGroupSpacing, CheckBoltGroupTransversalSpacing, DataType.SteelforcesDouble);
                }

                if (m_boltColumns > 2)
                {
                    m_designer.ReportCheck(LanguageReport.TransversalBoltSpacing, CheckBoltTransversalSpacing, DataType.SteelforcesDouble);
                }

                m_designer.ReportCheck(LanguageReport.LongitudinalBoltSpacing, CheckBoltLongitudinalSpacing, DataType.SteelforcesDouble);
                m_designer.ReportCheck(LanguageReport.LongitudinalEdgeDistance, CheckPlateLongitudinalEdgeDistance, DataType.SteelforcesDouble);
                m_designer.ReportCheck(LanguageReport.TransversalEdgeDistance, CheckPlateTransversalEdgeDistance, DataType.SteelforcesDouble);


                // Weld geometry checks are reported only when the plate is welded.
                if (m_oneSideWelded)
                {
                    m_designer.ReportCheck(LanguageReport.TopFlangeWidthToFitWelds, CheckTopFlangeWidthToFitWelds, DataType.SteelforcesDouble);
                    m_designer.ReportCheck(LanguageReport.BottomFlangeWidthToFitWelds, CheckBottomFlangeWidthToFitWelds, DataType.SteelforcesDouble);
                    m_designer.ReportCheck(LanguageReport.WeldSize, CheckWeldSize, DataType.SteelforcesDouble);
                }
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private void ReportGeometryInteriorPlate()
        {
            m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageReport.InteriorPlate);
            try
            {
                m_designer.ReportCheck(LanguageReport.InteriorPlateTransversalDistanceInside, CheckInteriorPlateTransversalEdgeDistanceInside, DataType.SteelforcesDouble);
                m_designer.ReportCheck(LanguageReport.InteriorPlateTransversalDistanceOutside, CheckInteriorPlateTransversalEdgeDistanceOutside, DataType.SteelforcesDouble);
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private void ReportGeometryMember()
        {
            // The member paragraph heading is chosen from the location value.
            m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageReport.BeamSide(m_location));
            try
            {
                m_designer.ReportCheck(LanguageReport.TopFlangeLongitudinalEdgeDistance, CheckTopFlangeLongitudinalEdgeDistance, DataType.SteelforcesDouble);
                m_designer.ReportCheck(LanguageReport.TopFlangeTransversalEdgeDistance, CheckTopFlangeTransversalEdgeDistance, DataType.SteelforcesDouble);
                m_designer.ReportCheck(LanguageReport.BottomFlangeLongitudinalEdgeDistance, CheckBottomFlangeLongitudinalEdgeDistance, DataType.SteelforcesDouble);
                m_designer.ReportCheck(LanguageReport.BottomFlangeTransversalEdgeDistance, CheckBottomFlangeTransversalEdgeDistance, DataType.SteelforcesDouble);
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }
        #endregion

        #region private builder fields

        /// <summary>
        /// Collaborators and fixed geometry set once in the constructor.
        /// </summary>
        private readonly DesignCodeCSA m_designCode;
        private readonly MemberDesignLoadsMomentConnectionsCSA m_loads;
        private readonly global::ConnectionDesignFramework.Design.ConnectionDesigner m_designer;
        private readonly SteelFrameConnectionOptimizer m_optimizer;
        private readonly int m_location;
        private readonly PlateInfo m_plate;
        private readonly MemberInfo m_member;
        private readonly BoltInfo m_bolts;
        private readonly HoleInfo m_plateHoles;
        private readonly HoleInfo m_memberHoles;
        private readonly JointType m_jointType;

        /// <summary>
        /// Set only through AssignWelds. It gates every weld check and the weld optimization.
        /// </summary>
        private bool m_oneSideWelded;
        private FilletWeldsInfo m_welds;

        /// <summary>
        /// Interior plate inputs set through AssignInteriorPlate. Until then they keep their
        /// defaults, and ConsiderEffectiveInteriorPlate is false.
        /// </summary>
        private bool m_includeInteriorPlate;
        private double m_interiorPlateThickness;
        private double m_interiorPlateWidth;
        private double m_gapBetweenInteriorPlates;
        private double m_boltGauge;
        private bool m_equalInteriorFlangePlatesWidth;
        private bool m_sameMemberSize;

        /// <summary>
        /// Optimizable sizes, changed by the optimizer's setter lambdas and the public properties.
        /// </summary>
        private double m_weldSize;
        private int m_boltsRows;
        private int m_boltColumns;
        private double m_plateThickness;
        #endregion
        
        #region Constructor
        public FlangeCoverPlateDesign(
            MemberDesignLoadsMomentConnectionsCSA loads,
            ConnectionDesigner designer,
            SteelFrameConnectionOptimizer optimizer,
            DesignCodeCSA designCode,
            PlateInfo flangePlate,
            MemberInfo member,
            BoltInfo bolts,
            HoleInfo plateHoles,
            HoleInfo memberHoles,
            OptimizableDesignInfo optimizableInfo,
            JointType jointType,
            int location)
        {
            m_loads = loads;
            m_designer = designer;
            m_optimizer = optimizer;
            m_designCode = designCode;
            m_location = location;

            m_plate = flangePlate;
            m_member = member;
            m_bolts = bolts;
            m_plateHoles = plateHoles;
            m_memberHoles = memberHoles;
            m_jointType = jointType;

            // Starting values for the optimizable sizes come from optimizableInfo.
            m_plateThickness = optimizableInfo.PlateThickness;
            m_plateThickness = optimizableInfo.PlateThickness;
            m_weldSize = optimizableInfo.WeldSize;
            m_boltsRows = optimizableInfo.BoltRows;
            m_boltColumns = optimizableInfo.BoltCols;
            // With more than two columns, the gauge is the spacing between the two bolt groups.
            // With two or fewer, it is the ordinary transverse spacing.
            m_boltGauge = m_boltColumns > 2 ? m_bolts.GroupTransversalSpacing : m_bolts.TransversalSpacing;
        }
        #endregion

        #region Input

        public void AssignWelds(FilletWeldsInfo welds)
        {
            // Marks the plate as welded, which switches on the weld checks, the width-to-fit
            // checks and AdjustBoltGauge's welded branch.
            m_oneSideWelded = true;
            m_welds = welds;
        }

        public void AssignInteriorPlate(double thickness, double width, double gapBetweenPlates, bool sameMemberSize, bool equalInteriorFlangePlatesWidth)
        {
            // Only records the inputs. The interior plates take part in design only if
            // sameMemberSize and equalInteriorFlangePlatesWidth are also true.
            m_includeInteriorPlate = true;
            m_interiorPlateThickness = thickness;
            m_interiorPlateWidth = width;
            m_gapBetweenInteriorPlates = gapBetweenPlates;
            m_sameMemberSize = sameMemberSize;
            m_equalInteriorFlangePlatesWidth = equalInteriorFlangePlatesWidth;
        }

        #endregion

        #region Public Methods

        #region Optimization

        public void OptimizeBoltsRows()
        {
            // The bolt-count checks that depend on the number of rows are collected for the
            // optimizer.
            var capacities = new CapacityInfo();
            capacities.Reset();

            capacities.AddCapacity(ReportTopFlangePlateBoltShearCapacity);
            capacities.AddCapacity(ReportBottomFlangePlateBoltShearCapacity);
            capacities.AddCapacity(ReportTopFlangePlateBoltSlipCapacity);
            capacities.AddCapacity(ReportBottomFlangePlateBoltSlipCapacity);
            capacities.AddCapacity(ReportTopPlateBearingCapacity);
            capacities.AddCapacity(ReportBottomPlateBearingCapacity);
            capacities.AddCapacity(ReportTopMemberFlangeBearingCapacity);
            capacities.AddCapacity(ReportBottomMemberFlangeBearingCapacity);
            capacities.AddCapacity(ReportTopMemberFlangeBlockShearCapacity);
            capacities.AddCapacity(ReportBottomMemberFlangeBlockShearCapacity);
            capacities.AddCapacity(ReportTopInteriorPlateBearingCapacity);
            capacities.AddCapacity(ReportBottomInteriorPlateBearingCapacity);


            // The optimizer reads and writes the row count through these lambdas and may keep
            // increasing it only while the count is below the maximum of 21.
            m_optimizer.OptimizeNRowBolts(null, () => m_boltsRows, (int value) => m_boltsRows = value, () => m_boltsRows < GetMaximumNumberOfBoltRows(), capacities);
        }
        
        public void OptimizeBoltsColumns()
        {
            var capacities = new CapacityInfo();
            capacities.Reset();

            capacities.AddCapacity(ReportTopFlangePlateBoltShearCapacity);
            capacities.AddCapacity(ReportBottomFlangePlateBoltShearCapacity);
            capacities.AddCapacity(ReportTopFlangePlateBoltSlipCapacity);
            capacities.AddCapacity(ReportBottomFlangePlateBoltSlipCapacity);
            
            // The column count is tried only as 2 and then 4, each time with the bolt shear and
            // slip checks.
            var boltColumnValues = new int[] { 2, 4 };
            m_optimizer.OptimizeEnumerator<int>(null, boltColumn => m_boltColumns = boltColumn, boltColumnValues.GetEnumerator(), capacities);
        }

        /// <summary>
        /// This method fills capacities to perform weld optimization and reports check and capacity calculations.
        /// </summary>
        public void OptimizeWeldSize()
        {
            if (!m_oneSideWelded)
            {
                return;
            }

            // The weld-size and width-fit checks are gathered with the weld capacity, and the
            // optimizer then steps through the code's allowed weld sizes.
            var capacities =new CapacityInfo();
            capacities.Reset();
            capacities.AddCheck(CheckWeldSize);
            capacities.AddCheck(CheckTopFlangeWidthToFitWelds);
            capacities.AddCheck(CheckBottomFlangeWidthToFitWelds);
            capacities.AddCapacity(ReportWeldGroupCapacity);

            m_optimizer.OptimizeWeldSize(null, () => m_weldSize, (double value) => m_weldSize = value, () => true, capacities, m_designCode.AllowedWeldSizes());
        }

        /// <summary>
        /// Adds the outer plate checks to a list owned by the caller. The plate thickness
        /// optimization itself is run by the caller.
        /// </summary>
        public void FillCapacitiesForPlateOptimization(CapacityInfo capacities)
        {
            if (m_oneSideWelded)
            {
                capacities.AddCheck(CheckWeldSize);
            }

            capacities.AddCapacity(ReportTopPlateTensionYieldingCapacity);
            capacities.AddCapacity(ReportBottomPlateTensionYieldingCapacity);
            capacities.AddCapacity(ReportTopPlateTensionRuptureCapacity);
            capacities.AddCapacity(ReportBottomPlateTensionRuptureCapacity);
            capacities.AddCapacity(ReportTopPlateBlockShearCapacity);
            capacities.AddCapacity(ReportBottomPlateBlockShearCapacity);
            capacities.AddCapacity(ReportTopPlateCompressionCapacity);
            capacities.AddCapacity(ReportBottomPlateCompressionCapacity);

            // The axial ratio limits apply only when interior plates share the flange force.
            if (ConsiderEffectiveInteriorPlate())
            {
                capacities.AddCheck(CheckTopOuterFlangeAxialRatio);
                capacities.AddCheck(CheckBottomOuterFlangeAxialRatio);
                capacities.AddCheck(CheckTopInnerFlangeAxialRatio);
                capacities.AddCheck(CheckBottomInnerFlangeAxialRatio);
            }
        }

        public void FillCapacitiesForInteriorPlateOptimization(CapacityInfo capacities)
        {
            // No interior plate checks are added unless the interior plates are effective.
            if (!ConsiderEffectiveInteriorPlate())
            {
                return;
            }

            capacities.AddCapacity(ReportTopInteriorPlateTensionYieldingCapacity);
            capacities.AddCapacity(ReportBottomInteriorPlateTensionYieldingCapacity);
            capacities.AddCapacity(ReportTopInteriorPlateTensionRuptureCapacity);
            capacities.AddCapacity(ReportBottomInteriorPlateTensionRuptureCapacity);
            capacities.AddCapacity(ReportTopInteriorPlateBlockShearCapacity);
            capacities.AddCapacity(ReportBottomInteriorPlateBlockShearCapacity);
            capacities.AddCapacity(ReportTopInteriorPlateCompressionCapacity);
            capacities.AddCapacity(ReportBottomInteriorPlateCompressionCapacity);

            capacities.AddCheck(CheckTopOuterFlangeAxialRatio);
            capacities.AddCheck(CheckBottomOuterFlangeAxialRatio);
            capacities.AddCheck(CheckTopInnerFlangeAxialRatio);
            capacities.AddCheck(CheckBottomInnerFlangeAxialRatio);
        }
        #endregion

        #region Tools

        public void AdjustBoltGauge(double minimumFlangeWidth, double minimumMemberK1)
        {
            // A welded splice takes its gauge from the code's welded-plate rule, using the
            // narrowest flange, column count, spacing and edge distance. A bolted one takes the
            // code's recommended flange gauge.
            if (m_oneSideWelded)
            {
                m_boltGauge = m_designCode.AdjustedBoltGaugeForWeldedFlangeSplicPlate(
                    minimumFlangeWidth, 
                    m_boltColumns, 
                    m_bolts.TransversalSpacing, 
                    m_plateHoles.TransversalEdgeDistance);

                return;
            }


            m_boltGauge = m_designCode.RecommendedGaugeForSectionFlanges(
                m_bolts.Diameter, 
                minimumFlangeWidth,
                minimumMemberK1,
                m_member.IsBuiltUp);
        }
        public void AdjustInteriorPlateWidth(double minimumMemberK1)
        {
            if (!ConsiderEffectiveInteriorPlate())
            {
                return;
            }

            m_interiorPlateWidth = Math.Min(GetTopFlangePlateWidth(), GetBottomFlangePlateWidth()) / 2.0 - minimumMemberK1; // Take K1 clear from the bolts line.
            // Rounds down to a 10 mm step. A narrower width of 370 with K1 of 30 gives 185 − 30 =
            // 155 and then 150.
            m_interiorPlateWidth = MathEx.Round(ERoundingType.Floor, m_interiorPlateWidth, 10.0 * GlobalUnitSystem.Length.mm);
        }
        #endregion

        #region IDesignReport
        void IDesignReport.ReportGeometry()
        {
            // The interior plate geometry is reported only when the interior plates share the
            // flange force.
            ReportGeometryPlate();

            if (ConsiderEffectiveInteriorPlate())
            {
                ReportGeometryInteriorPlate();
            }

            ReportGeometryMember();
        }

        void IDesignReport.ReportCapacities()
        {
            // Paragraph order: weld group, top plate, top interior plate, bottom plate, bottom
            // interior plate, then member flanges.
            ReportBoltsAndWeldsCapacities();
            ReportTopPlateCapacities();

            if (ConsiderEffectiveInteriorPlate())
            {
                ReportTopInteriorPlateCapacities();
            }

            ReportBottomPlateCapacities();

            if (ConsiderEffectiveInteriorPlate())
            {
                ReportBottomInteriorPlateCapacities();
            }

            ReportMemberCapacities();
        }
        void IDesignReport.CollectWarnings()
        {
            // Passes the slip-resistance grade check result to the designer as a design warning.
            m_designer.AddWarning(this, CheckBoltGradeForSplicesSlipResistance(), global::ConnectionDesignFramework.Design.WarningTypes.Design);
        }

        void IDesignReport.CollectNotes()
        {

        }

        int IDesignReport.Location { get { return m_location; } }
        #endregion

        #endregion

        #region Public Properties
        /// <summary>
        /// Setting this has an effect on the next capacity call, because all areas and widths are
        /// derived on demand.
        /// </summary>
        public double PlateThickness
        {
            get
            {
                return m_plateThickness;
            }
            set
            {
                m_plateThickness = value;
            }
        }
        public double InteriorPlateThickness
        {
            get
            {
                return m_interiorPlateThickness;
            }
            set
            {
                m_interiorPlateThickness = value;
            }
        }
        public double InteriorPlateWidth
        {
            get
            {
                return m_interiorPlateWidth;
            }
            set
            {
                m_interiorPlateWidth = value;
            }
        }

        public int BoltRows
        {
            get
            {
                return m_boltsRows;
            }
            set
            {
                m_boltsRows = value;
            }
        }

        public int BoltColumns
        {
            get
            {
                return m_boltColumns;
            }
            set
            {
                m_boltColumns = value;
            }
        }

        public double WeldSize
        {
            get 
            {
                return m_weldSize;
            }
            set
            {
                m_weldSize = value;
            }
        }

        /// <summary>
        /// Overrides the gauge chosen in the constructor or by AdjustBoltGauge. It feeds the plate
        /// width and the interior edge distances.
        /// </summary>
        public double BoltGauge
        {
            get
            {
                return m_boltGauge;
            }
            set
            {
                m_boltGauge = value;
            }
        }
        #endregion
    }
}
