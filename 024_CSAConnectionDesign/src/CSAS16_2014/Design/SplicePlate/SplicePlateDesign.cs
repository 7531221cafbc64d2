/*
 * Checks and sizes a bolted splice plate joint between a brace web and a gusset for an axial load,
 * using the formulas of a CSA design-code object. Plate thickness, longitudinal bolt rows and
 * transverse bolt rows are the only mutable state. They start from the optimizable info and are
 * rewritten by the optimizer. Every capacity, geometry and check method reads them again on each
 * call, so each trial the optimizer makes sees its current values. Optimize registers three
 * optimization passes, each with its own set of checks and capacity reports, then runs the
 * optimizer and raises AfterOptimization. Report hands this object to a template, which calls back
 * the IDesignReport members for geometry, capacities and warnings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Reports;
using CSAConnectionDesign.CSAS16_2014.DesignCode;
using CSAConnectionDesign.Loads;
using CSAConnectionDesign.LanguageStrings;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Optimization;
using SteelConnectionElements.Optimization;
using static MathExtensions.MathEx;
using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Design.SplicePlate
{
    /// <summary>
    /// Implements both the design interface (Optimize, Report) and the report callbacks that the
    /// design template invokes.
    /// </summary>
    internal class SplicePlateDesign: ConnectionDesignFramework.Framework.IDesign, SteelFrameConnectionElements.Design.IDesignReport
    {
        /// <summary>
        /// Load source; Axial is called as a function, so demands are read when a check runs, not
        /// when this object is built.
        /// </summary>
        private readonly AxialDesignLoadsCSA m_loads;
        private readonly ConnectionDesignFramework.Design.ConnectionDesigner m_designer;
        private readonly SteelFrameConnectionElements.Optimization.SteelFrameConnectionOptimizer m_optimizer;
        private readonly DesignCodeCSA m_designCode;
        private readonly BraceSplicePlateDesignInfo m_brace;
        private readonly SplicePlateDesignInfo m_plate;
        private readonly BoltsSplicePlateDesignInfo m_bolts;
        private readonly GussetSplicePlateDesignInfo m_gusset;
        /// <summary>
        /// Passed to every report, warning and capacity call, and returned as the IDesignReport
        /// location.
        /// </summary>
        private readonly int m_location;
        /// <summary>
        /// Changed by OptimizePlateThickness; seeded from the optimizable info in the constructor.
        /// </summary>
        private double m_plateThickness;
        /// <summary>
        /// Number of bolt rows along the load direction; changed by OptimizeBoltRowsLongitudinally.
        /// </summary>
        private int m_boltsRowsLongitudinally;
        /// <summary>
        /// Number of bolt rows across the plate width; changed by OptimizeBoltRowsTransversely.
        /// </summary>
        private int m_boltsRowsTransversely;

        /// <summary>
        /// Capacity and demand are passed as method groups, so each is evaluated against the
        /// current rows and thickness; bolt shear is compared with the signed axial load itself.
        /// </summary>
        private RCapacity ReportBoltCapacity()
        {
            return m_designer.ReportCapacity(GetBoltCapacity, m_loads.Axial, eCsaReports.BoltCapacity, m_location);
        }

        /// <summary>
        /// Demand is GetAxialTension, which is zero under compression.
        /// </summary>
        private RCapacity ReportSplicePlateTensionYielding()
        {
            return m_designer.ReportCapacity(GetSplicePlateTensionYielding, GetAxialTension, eCsaReports.PlateTensionYielding, m_location);
        }

        private RCapacity ReportSplicePlateTensionRupture()
        {
            return m_designer.ReportCapacity(GetSplicePlateTensionRupture, GetAxialTension, eCsaReports.PlateTensionRupture, m_location);
        }

        private RCapacity ReportSplicePlateBearing()
        {
            return m_designer.ReportCapacity(GetSplicePlateBearing, m_loads.Axial, eCsaReports.PlateBearing, m_location);
        }

        private RCapacity ReportSPlicePlateBlockShearRupture()
        {
            return m_designer.ReportCapacity(GetSPlicePlateBlockShearRupture, GetAxialTension, eCsaReports.PlateBlockShearRupture, m_location);
        }

        private RCapacity ReportGussetPlateBearing()
        {
            return m_designer.ReportCapacity(GetGussetPlateBearing, m_loads.Axial, eCsaReports.GussetBearingPlate, m_location);
        }

        private RCapacity ReportGussetPlateBlockShear()
        {
            return m_designer.ReportCapacity(GetGussetPlateBlockShear, GetAxialTension, eCsaReports.GussetBlockShear, m_location);
        }

        private RCapacity ReportBracePlateBearing()
        {
            return m_designer.ReportCapacity(GetBracePlateBearing, m_loads.Axial, eCsaReports.BracePlateBearing, m_location);
        }

        private RCapacity ReportBracePlateBlockShear()
        {
            return m_designer.ReportCapacity(GetBracePlateBlockShear, GetAxialTension, eCsaReports.BracePlateBlockShearRupture, m_location);
        }

        /// <summary>
        /// Demand is GetAxialCompression, which is zero or negative, so this check pairs with
        /// compressive load only.
        /// </summary>
        private RCapacity ReportSplicePlateCompressionStrength()
        {
            return m_designer.ReportCapacity(GetSplicePlateCompressionStrength, GetAxialCompression, eCsaReports.PlateCompressionYield, m_location);
        }

        /// <summary>
        /// Compares the plate's transverse edge distance with the code minimum edge distance for
        /// the bolt diameter.
        /// </summary>
        private SmallDimensionCheckConstrains CheckPlateLeH()
        {
            return new SmallDimensionCheckConstrains(m_plate.TransversalEdgeDistance, m_designCode.MinimumEdgeDistance(m_bolts.Diameter));
        }

        private SmallDimensionCheckConstrains CheckPlateLeV()
        {
            return new SmallDimensionCheckConstrains(m_plate.LongitudinalEdgeDistance, m_designCode.MinimumEdgeDistance(m_bolts.Diameter));
        }

        /// <summary>
        /// Compares transverse bolt spacing with the code minimum spacing for the bolt diameter;
        /// CheckPlateSpaV does the same longitudinally.
        /// </summary>
        private SmallDimensionCheckConstrains CheckPlateSpaH()
        {
            return  new SmallDimensionCheckConstrains(m_bolts.TransverseSpacing, m_designCode.MinimumBoltSpacing(m_bolts.Diameter));
        }

        private SmallDimensionCheckConstrains CheckPlateSpaV()
        {
            return new SmallDimensionCheckConstrains(m_bolts.LongitudinalSpacing, m_designCode.MinimumBoltSpacing(m_bolts.Diameter));
        }

        private double GetAvailableBraceWebDepth()
        {
            if (m_brace.Shape == SectionShapes.I)
                return m_brace.Depth - Math.Max(m_brace.TopFlangeThickness, m_brace.TopK) - Math.Max(m_brace.BottomFlangeThickness.Value, m_brace.BottomK.Value);
            else
                return m_brace.Depth - Math.Max(m_brace.TopFlangeThickness, m_brace.TopK);
        }

        private int? CheckPlateAdequateToBraceWebDimension()
        {
            switch (m_brace.Shape) {
                case SectionShapes.I: 
                case SectionShapes.T:
                    // Compares the plate's transverse width with the clear web depth of the
                    // brace.
                    if (GetPlateWidth() > GetAvailableBraceWebDepth()) 
                        return (int)eWarningList.SplicePlate_WebWidht_B;
                    return null;
                    
                default: throw new ArgumentException();
            }
        }

        /// <summary>
        /// One plate or two; the count is passed into every splice plate capacity so a double plate
        /// is checked as two connectors.
        /// </summary>
        private int GetConnectorNumber()
        {
            if (!m_plate.DoublePlate)
                return 1;
            return 2;
        }

        /// <summary>
        /// Example: 3 longitudinal rows at 75 spacing give (3 - 1) * 75 = 150.
        /// </summary>
        private double GetLengthBetweenFirstAndLastBolt()
        {
            return (m_boltsRowsLongitudinally - 1) * m_bolts.LongitudinalSpacing;
        }

        /// <summary>
        /// Adds an edge distance at each end; with 150 between bolts and edge distance 40, the
        /// length is 230.
        /// </summary>
        private double GetTotalLength()
        {
            return GetLengthBetweenFirstAndLastBolt() + (2 * m_plate.LongitudinalEdgeDistance);
        }

        private int GetTotalBoltNumber()
        {
            return m_boltsRowsTransversely * m_boltsRowsLongitudinally;
        }

        /// <summary>
        /// Same rule across the plate; 2 transverse rows at 100 spacing with edge distance 35 give
        /// 100 + 70 = 170.
        /// </summary>
        private double GetPlateWidth()
        {
            return ((m_boltsRowsTransversely - 1) * m_bolts.TransverseSpacing) + (2 * m_plate.TransversalEdgeDistance);
        }

        private bool IsBraceBlockShearApplicable()
        {
            if (m_brace.Shape != SectionShapes.I)
                return true;
            return m_boltsRowsLongitudinally > 1;
        }

        /// <summary>
        /// Bolt ultimate strength comes from grade and diameter; the group shear capacity is then
        /// reduced using the first-to-last bolt length, so adding longitudinal rows also lengthens
        /// the joint.
        /// </summary>
        private double? GetBoltCapacity()
        {
            double Fu = m_designCode.BoltMinimumTensileStrength(m_bolts.Grade, m_bolts.Diameter);
            return m_designCode.BoltGroupShearReducedCapacity(GetTotalBoltNumber(), GetConnectorNumber(), m_bolts.Area, Fu, GetLengthBetweenFirstAndLastBolt(), m_bolts.Diameter);
        }

        /// <summary>
        /// Returns null when tension does not exceed the force tolerance, so a compression-only
        /// load skips this check; gross area is thickness times plate width.
        /// </summary>
        private double? GetSplicePlateTensionYielding()
        {
            if (!IsGreaterThan(GetAxialTension(), DesignTolerances.Force))
                return null;
            double grossArea = m_plateThickness * GetPlateWidth();
            return m_designCode.TensileYieldingResistance(grossArea, m_plate.MaterialFyn, GetConnectorNumber());
        }

        private double? GetSplicePlateTensionRupture()
        {
            if (!IsGreaterThan(GetAxialTension(), DesignTolerances.Force))
                return null;
            return m_designCode.TensionRupture(GetPlateTensionNetArea(), m_plate.MaterialFun, GetConnectorNumber());
        }

        /// <summary>
        /// The hole size is converted to a rupture width, and the net area removes one hole per
        /// transverse row from the gross plate section.
        /// </summary>
        private double GetPlateTensionNetArea()
        {
            double boltTransversalEdgeWidthRupture = m_designCode.BoltHoleWidthForRupture(GetBoltTransversalHoleSize());
            return m_designCode.TensionNetArea(GetPlateWidth(), m_boltsRowsTransversely, boltTransversalEdgeWidthRupture, m_plateThickness);
        }

        /// <summary>
        /// Uses the plate's hole type and slot direction with true as the third argument; the brace
        /// hole size passes false.
        /// </summary>
        private double GetBoltTransversalHoleSize()
        {
            return m_designCode.BoltHoleDimension(m_bolts.Diameter, m_plate.HoleType, true, m_plate.SlotDirection);
        }

        /// <summary>
        /// Bearing for all bolts on one plate thickness, scaled by the connector count.
        /// </summary>
        private double? GetSplicePlateBearing()
        {
            return m_designCode.BoltBearing(GetTotalBoltNumber(), m_plateThickness, m_bolts.Diameter, m_plate.MaterialFun, m_plate.HoleType, m_plate.SlotDirection, GetConnectorNumber());
        }

        private double GetPlateTransversalHoleWidthRupture()
        {
            return m_designCode.BoltHoleWidthForRupture(GetBoltTransversalHoleSize());
        }

        /// <summary>
        /// Evaluates each block shear pattern that applies to the current transverse row count and
        /// keeps the smallest. With 1 transverse row only case B applies; with 2 rows A, B and C
        /// apply; with 3 or more, A and B.
        /// </summary>
        private double? GetSPlicePlateBlockShearRupture()
        {
            var blockShearList = new List<double>();
            if (BlockShearCoverPlateCaseAApply())
            {
                double agv = m_designCode.BlockShearAgvTensionCaseA(m_bolts.LongitudinalSpacing, m_plateThickness, m_plate.LongitudinalEdgeDistance, m_boltsRowsLongitudinally);
                double ant = m_designCode.BlockShearAntTensionCaseA(m_bolts.TransverseSpacing, m_plateThickness, GetPlateTransversalHoleWidthRupture(), m_boltsRowsTransversely);
                double result = m_designCode.BlockShear(1d, ant, m_plate.MaterialFun, agv, m_plate.MaterialFyn, GetConnectorNumber());
                blockShearList.Add(result);
            }
            if (BlockShearCoverPlateCaseBApply())
            {
                double agv = m_designCode.BlockShearAgvTensionCaseB(m_bolts.LongitudinalSpacing, m_plateThickness, m_plate.LongitudinalEdgeDistance, m_boltsRowsLongitudinally);
                double ant = m_designCode.BlockShearAntTensionCaseB(m_bolts.TransverseSpacing, m_plateThickness, GetPlateTransversalHoleWidthRupture(), m_plate.TransversalEdgeDistance, m_boltsRowsTransversely);
                double result = m_designCode.BlockShear(1d, ant, m_plate.MaterialFun, agv, m_plate.MaterialFyn, GetConnectorNumber());
                blockShearList.Add(result);
            }
            if (BlockShearCoverPlateCaseCApply())
            {
                double agv = m_designCode.BlockShearAgvTensionCaseC(m_bolts.LongitudinalSpacing, m_plateThickness, m_plate.LongitudinalEdgeDistance, m_boltsRowsLongitudinally);
                double ant = m_designCode.BlockShearAntTensionCaseC(m_plateThickness, GetPlateTransversalHoleWidthRupture(), m_plate.TransversalEdgeDistance);
                double result = m_designCode.BlockShear(1d, ant, m_plate.MaterialFun, agv, m_plate.MaterialFyn, GetConnectorNumber());
                blockShearList.Add(result);
            }
            // Case B always applies, so at least one value is collected while that stays true.
            if (blockShearList.Count == 0)
                throw new ArgumentException();

            return blockShearList.Min();
        }

        private bool BlockShearCoverPlateCaseAApply()
        {
            return m_boltsRowsTransversely > 1;
        }

        private bool BlockShearCoverPlateCaseBApply()
        {
            return true;
        }

        private bool BlockShearCoverPlateCaseCApply()
        {
            return m_boltsRowsTransversely == 2;
        }

        /// <summary>
        /// Treats the plate as a column with K = 0.65. The length is the larger of two edge
        /// distances plus the brace setback, and the longitudinal bolt spacing. Example: edge 40,
        /// setback 12, spacing 75 gives max(92, 75) = 92. There is no load gate, so a value is
        /// produced for any load.
        /// </summary>
        private double? GetSplicePlateCompressionStrength()
        {
            double grossArea = GetPlateWidth() * m_plateThickness;
            double radio = m_designCode.PlateRadiusOfGyration(m_plateThickness);
            double K = 0.65;
            double KL = Math.Max(2 * m_plate.LongitudinalEdgeDistance + m_brace.Setback, m_bolts.LongitudinalSpacing);
            double EulerBucklingStress = m_designCode.PlateEulerBucklingStress(m_plate.MaterialE, K, KL, radio);
            double slenderness = m_designCode.PlateSlenderness(m_plate.MaterialFyn, EulerBucklingStress);
            return m_designCode.PlateCompressiveResitance(grossArea, m_plate.MaterialFyn, slenderness, m_designCode.CompressionNFactor(), GetConnectorNumber());
        }

        /// <summary>
        /// Gusset bearing uses the gusset thickness, material and holes, with a single connector.
        /// </summary>
        private double? GetGussetPlateBearing()
        {
            return m_designCode.BoltBearing(GetTotalBoltNumber(), m_gusset.Thickness, m_bolts.Diameter, m_gusset.MaterialFun, m_gusset.HoleType, m_gusset.SlotDirection, 1);
        }

        /// <summary>
        /// Needs tension above the force tolerance and more than one transverse row; otherwise the
        /// gusset block shear returns null.
        /// </summary>
        private bool IsBlockShearCalculationApplicable()
        {
            if (!IsGreaterThan(m_loads.Axial(), DesignTolerances.Force))
                return false;
            return m_boltsRowsTransversely > 1;  
        }

        /// <summary>
        /// Only case A is used for the gusset, with the gusset's own longitudinal edge distance and
        /// hole width.
        /// </summary>
        private double? GetGussetPlateBlockShear()
        {
            if (!IsBlockShearCalculationApplicable()) 
                return null;
            double agv = m_designCode.BlockShearAgvTensionCaseA(m_bolts.LongitudinalSpacing, m_gusset.Thickness, m_gusset.LongitudinalEdgeDistance, m_boltsRowsLongitudinally);
            double ant = m_designCode.BlockShearAntTensionCaseA(m_bolts.TransverseSpacing, m_gusset.Thickness, GetBoltGussetTransversalHoleWidthRupture(), m_boltsRowsTransversely);
            return m_designCode.BlockShear(1d, ant, m_gusset.MaterialFun, agv, m_gusset.MaterialFyn);

        }

        private double GetBoltGussetTransversalHoleSize()
        {
            return m_designCode.BoltHoleDimension(m_bolts.Diameter, m_gusset.HoleType, true, m_gusset.SlotDirection);
        }

        private double GetBoltGussetTransversalHoleWidthRupture()
        {
            return m_designCode.BoltHoleWidthForRupture(GetBoltGussetTransversalHoleSize());
        }

        /// <summary>
        /// Bearing on the brace web thickness, with one connector.
        /// </summary>
        private double? GetBracePlateBearing()
        {
            return m_designCode.BoltBearing(GetTotalBoltNumber(), m_brace.WebThickness, m_bolts.Diameter, m_brace.MaterialFun, m_brace.HoleType, m_brace.SlotDirection, 1);

        }

        private double? GetBracePlateBlockShear()
        {
            if (!IsGreaterThan(m_loads.Axial(), DesignTolerances.Force))
                return null;
            var blockShearList = new List<double>();
            if (BraceMemberWithJustOneFlange())
            {
                double agv = m_designCode.BlockShearAgvTensionCaseB(m_bolts.LongitudinalSpacing, m_brace.WebThickness, m_brace.LongitudinalEdgeDistance, m_boltsRowsLongitudinally);
                double ant = m_designCode.BlockShearAntTensionCaseB(m_bolts.TransverseSpacing, m_brace.WebThickness, GetBoltBraceTransversalHoleWidthRupture(), GetCalculatedTeeBraceFreeEdgeDistance(), m_boltsRowsTransversely);
                double result = m_designCode.BlockShear(1d, ant, m_brace.MaterialFun, agv, m_brace.MaterialFyn, 1);
                blockShearList.Add(result);
            }
            else
            {
                double agv = m_designCode.BlockShearAgvTensionCaseA(m_bolts.LongitudinalSpacing, m_brace.WebThickness, m_brace.LongitudinalEdgeDistance, m_boltsRowsLongitudinally);
                double ant = m_designCode.BlockShearAntTensionCaseA(m_bolts.TransverseSpacing, m_brace.WebThickness, GetBoltBraceTransversalHoleWidthRupture(), m_boltsRowsTransversely);
                double result = m_designCode.BlockShear(1d, ant, m_brace.MaterialFun, agv, m_brace.MaterialFyn, 1);
                blockShearList.Add(result);
            }

            if (blockShearList.Count==0)
                throw new ArgumentException();

            return blockShearList.Min();
        }

        private bool BraceMemberWithJustOneFlange()
        {
            switch (m_brace.Shape)
            {
                case SectionShapes.I:
                    return false;
                case SectionShapes.T:
                    return true;
                default: 
                    throw new ArgumentException("Brace section shape not allowed");
            }
        }

        /// <summary>
        /// Free edge for a tee: half the depth left over beside the plate plus the plate edge
        /// distance. Example: depth 250, plate width 170 gives 40 + 35 = 75.
        /// </summary>
        private double GetCalculatedTeeBraceFreeEdgeDistance()
        {
            if (!BraceMemberWithJustOneFlange())
                throw new ArgumentException("Invalid brace shape");
            return (m_brace.Depth - GetPlateWidth()) / 2 + m_plate.TransversalEdgeDistance;
        }

        private double GetBoltBraceTransversalHoleSize()
        {
            return m_designCode.BoltHoleDimension(m_bolts.Diameter, m_brace.HoleType, false, m_brace.SlotDirection);
        }

        /// <summary>
        /// Computes the same hole dimension as GetBoltBraceTransversalHoleSize inline before
        /// converting it to a rupture width.
        /// </summary>
        private double GetBoltBraceTransversalHoleWidthRupture()
        {
            return m_designCode.BoltHoleWidthForRupture(m_designCode.BoltHoleDimension(m_bolts.Diameter, m_brace.HoleType, false, m_brace.SlotDirection));
        }

        /// <summary>
        /// Clamped at zero; an axial load of -120 gives tension 0 and compression -120.
        /// </summary>
        private double GetAxialTension()
        {
            return Math.Max(m_loads.Axial(), 0);
        }

        private double GetAxialCompression()
        {
            return Math.Min(m_loads.Axial(), 0);
        }

        /// <summary>
        /// ReportEnd is in finally, so the paragraph opened by ReportBegin is closed even if a
        /// capacity call throws.
        /// </summary>
        private void ReportConnectorBeamSideCapacities()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.SplicePlates);
            try {
                ReportBoltCapacity();
                ReportSplicePlateBearing();
                ReportSplicePlateTensionYielding();
                ReportSplicePlateTensionRupture();
                ReportSPlicePlateBlockShearRupture();
                ReportSplicePlateCompressionStrength();
            }
            finally {
                m_designer.ReportEnd();
            }
        }

        private void ReportBeamSideCapacities()
        {
            m_designer.ReportBegin(EParagraphType.Text, LanguageReport.BeamSide(m_location));
            try {
                ReportBracePlateBearing();
                if (IsBraceBlockShearApplicable())
                    ReportBracePlateBlockShear();
            }
            finally {
                m_designer.ReportEnd();
            }
        }

        /// <summary>
        /// Gusset block shear is reported only with more than one longitudinal row; inside, it also
        /// needs tension and more than one transverse row.
        /// </summary>
        private void ReportSupportSideCapacities()
        {
            m_designer.ReportBegin(EParagraphType.Text, LanguageReport.SupportSide(m_location));
            try {
                ReportGussetPlateBearing();
                if (m_boltsRowsLongitudinally > 1)
                    ReportGussetPlateBlockShear();
            }
            finally {
                m_designer.ReportEnd();
            }
        }

        private void ReportGeometryConnector()
        {
            m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageReport.SplicePlates);
            try {
                // Each check name is reported with the edge-distance or spacing of its own
                // direction.
                m_designer.ReportCheck(LanguageReport.TransversalEdgeDistance, CheckPlateLeH, DataType.Double);
                m_designer.ReportCheck(LanguageReport.LongitudinalEdgeDistance, CheckPlateLeV, DataType.Double);
                m_designer.ReportCheck(LanguageReport.LongitudinalBoltSpacing, CheckPlateSpaV, DataType.Double);
                m_designer.ReportCheck(LanguageReport.TransversalBoltSpacing, CheckPlateSpaH, DataType.Double);
            }
            finally {
                m_designer.ReportEnd();
            }
        }

        private int GetMinimumNumberOfBoltRowsTransversely()
        {
            return 2;
        }

        private int GetMinimumNumberOfBoltRowsLongitudinally()
        {
            return 2;
        }

        /// <summary>
        /// Example: 3 rows, edge distances 35 and 35, spacing 75 give 35 + 35 + 150 = 220.
        /// </summary>
        private double GetCalculatedPlateLength(int Rows, double levTop, double levBottom, double spacing)
        {
            return levTop + levBottom + (Rows - 1) * spacing;
        }

        /// <summary>
        /// Fits as many rows as the clear web depth minus both edge distances allows, then drops
        /// one row if the resulting plate still exceeds the depth. The result never goes below 2,
        /// so minimum and maximum can both be 2 on a shallow web.
        /// </summary>
        private int GetMaximumNumberOfBoltRowsTransversely()
        {
            int result = Trunc((GetAvailableBraceWebDepth() - 2 * m_plate.TransversalEdgeDistance) / m_bolts.TransverseSpacing) + 1;
            if (IsGreaterThan((GetCalculatedPlateLength(result, m_plate.TransversalEdgeDistance, m_plate.TransversalEdgeDistance, m_bolts.TransverseSpacing)), GetAvailableBraceWebDepth()))
                result--;
            return Math.Max(2, result);
        }

        private int GetMaximumNumberOfBoltRowsLongitudinally()
        {
            return 6;
        }

        /// <summary>
        /// Current transverse row count checked against the range from 2 to the web-depth maximum.
        /// </summary>
        private IntegerCheckConstrains CheckBoltRowsNumberTransversely()
        {
            int minimum = GetMinimumNumberOfBoltRowsTransversely();
            int maximum = GetMaximumNumberOfBoltRowsTransversely();
            return new IntegerCheckConstrains(m_boltsRowsTransversely, minimum, maximum);
        }

        /// <summary>
        /// Current longitudinal row count checked against the fixed range 2 to 6.
        /// </summary>
        private IntegerCheckConstrains CheckBoltRowsNumberLongitudinally()
        {
            int minimum = GetMinimumNumberOfBoltRowsLongitudinally();
            int maximum = GetMaximumNumberOfBoltRowsLongitudinally();
            return new IntegerCheckConstrains(m_boltsRowsLongitudinally, minimum, maximum);
        }

        /// <summary>
        /// Gives the optimizer a getter and setter for the longitudinal row count, the checks and
        /// capacities to satisfy, and a validity test that keeps the count between 2 and 6.
        /// </summary>
        private void OptimizeBoltRowsLongitudinally()
        {
            CapacityInfo capacityInfo = new CapacityInfo();
            capacityInfo.Reset();
            capacityInfo.AddCheckInteger(CheckBoltRowsNumberLongitudinally);
            capacityInfo.AddCapacity(ReportBoltCapacity);
            capacityInfo.AddCapacity(ReportSplicePlateBearing);
            capacityInfo.AddCapacity(ReportGussetPlateBearing);
            capacityInfo.AddCapacity(ReportBracePlateBearing);
            capacityInfo.AddCapacity(ReportSPlicePlateBlockShearRupture);
            capacityInfo.AddCapacity(ReportBracePlateBlockShear);
            capacityInfo.AddCapacity(ReportGussetPlateBlockShear);
            m_optimizer.OptimizeNRowBolts(null, ()=>m_boltsRowsLongitudinally, (value)=> m_boltsRowsLongitudinally = value, ()=> m_boltsRowsLongitudinally<=GetMaximumNumberOfBoltRowsLongitudinally() && m_boltsRowsLongitudinally>= GetMinimumNumberOfBoltRowsLongitudinally(), capacityInfo);
        }

        /// <summary>
        /// Same setup for transverse rows; the validity test only bounds the count from above, and
        /// the lower bound appears only in the integer check.
        /// </summary>
        private void OptimizeBoltRowsTransversely()
        {
            CapacityInfo capacityInfo = new CapacityInfo();
            capacityInfo.Reset();
            capacityInfo.AddCheckInteger(CheckBoltRowsNumberTransversely);
            capacityInfo.AddCapacity(ReportBoltCapacity);
            capacityInfo.AddCapacity(ReportBracePlateBearing);
            capacityInfo.AddCapacity(ReportSplicePlateBearing);
            capacityInfo.AddCapacity(ReportGussetPlateBearing);
            capacityInfo.AddCapacity(ReportSPlicePlateBlockShearRupture);
            capacityInfo.AddCapacity(ReportBracePlateBlockShear);
            capacityInfo.AddCapacity(ReportGussetPlateBlockShear);
            m_optimizer.OptimizeNRowBolts(null, ()=>m_boltsRowsTransversely, (value)=> m_boltsRowsTransversely = value, ()=> m_boltsRowsTransversely<=GetMaximumNumberOfBoltRowsTransversely(), capacityInfo);
        }

        /// <summary>
        /// Steps through the design code's thickness list; each value is multiplied by the
        /// millimetre unit before it is stored in m_plateThickness for the next trial.
        /// </summary>
        private void OptimizePlateThickness()
        {
            CapacityInfo capacityInfo = new CapacityInfo();
            capacityInfo.Reset();
            capacityInfo.AddCheck(CheckPlateSpaV);
            capacityInfo.AddCheck(CheckPlateSpaH);
            capacityInfo.AddCapacity(ReportSPlicePlateBlockShearRupture);
            capacityInfo.AddCapacity(ReportBracePlateBlockShear);
            capacityInfo.AddCapacity(ReportGussetPlateBlockShear);
            capacityInfo.AddCapacity(ReportSplicePlateTensionYielding);
            capacityInfo.AddCapacity(ReportSplicePlateTensionRupture);
            capacityInfo.AddCapacity(ReportSplicePlateCompressionStrength);
            var plateThicknessList= m_designCode.OptimizationThicknessList();
            m_optimizer.OptimizeEnumerator<double>(null, thickness => { m_plateThickness = thickness * Bentley.Structural.Units.GlobalUnitSystem.Length.mm; }, plateThicknessList.GetEnumerator(), capacityInfo);
        }

        /// <summary>
        /// BoltColumns seeds the longitudinal row count and BoltRows the transverse one; the other
        /// arguments are kept as references.
        /// </summary>
        public SplicePlateDesign(AxialDesignLoadsCSA loads, ConnectionDesigner designer, SteelFrameConnectionOptimizer optimizer, DesignCodeCSA designCode, BraceSplicePlateDesignInfo brace, SplicePlateDesignInfo plate, BoltsSplicePlateDesignInfo bolts, GussetSplicePlateDesignInfo gusset, SplicePlateOptimizableDesignInfo optimizableInfo, int location)
    {
        m_loads = loads;
        m_designer = designer;
        m_optimizer = optimizer;
        m_designCode = designCode;
        m_brace = brace;
        m_plate = plate;
        m_bolts = bolts;
        m_gusset = gusset;
        m_location = location;
        m_plateThickness = optimizableInfo.PlateThickness;
        m_boltsRowsLongitudinally = optimizableInfo.BoltColumns;
        m_boltsRowsTransversely = optimizableInfo.BoltRows;
    }

    /// <summary>
    /// The three passes are registered first and only executed by Run; AfterOptimization is raised
    /// after Run returns.
    /// </summary>
    public void Optimize()
    {
        OptimizeBoltRowsLongitudinally();
        OptimizeBoltRowsTransversely();
        OptimizePlateThickness();
        m_optimizer.Run();
        this.AfterOptimization();
    }

    /// <summary>
    /// Nothing is reported without loads; otherwise the template drives the IDesignReport callbacks
    /// using this object.
    /// </summary>
    public void Report()
    {
        if (m_loads == null)
            return;
        (new SimpleDesignTemplate(m_designer, this, m_loads.DataTable)).Report();
    }

    void IDesignReport.ReportGeometry()
    {
        ReportGeometryConnector();
    }

    /// <summary>
    /// Reports splice plate capacities, then brace-side, then gusset-side, each as its own
    /// paragraph.
    /// </summary>
    void IDesignReport.ReportCapacities()
    {
        ReportConnectorBeamSideCapacities();
        ReportBeamSideCapacities();
        ReportSupportSideCapacities();
    }

    void IDesignReport.CollectWarnings()
    {
        // The warning code may be null when the plate fits the web.
        m_designer.AddWarning(this, CheckPlateAdequateToBraceWebDimension());
    }

    void IDesignReport.CollectNotes()
    {
        return;
    }

    int IDesignReport.Location
    {
        get { return m_location; }
    }

    /// <summary>
    /// Expose the values left by the optimizer, or the seeded values before Optimize runs.
    /// </summary>
    public int BoltsRowsLongitudinally { get { return m_boltsRowsLongitudinally; } }

    public int BoltsRowsTransversely { get { return m_boltsRowsTransversely; } }

    public double PlateThickness { get { return m_plateThickness; } }

    /// <summary>
    /// Raised at the end of Optimize.
    /// </summary>
    public ConnectionDesignFramework.Framework.AfterOptimizationEvent AfterOptimization { get; set; }
    }
}
