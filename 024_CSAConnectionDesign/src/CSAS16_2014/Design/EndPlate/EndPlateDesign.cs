/*
 * Designs and reports a single bolted or welded end plate that connects a beam web to a supporting
 * girder or column. It runs the checks to CSA S16-2014 through DesignCodeCSA. Three values are
 * searched by the optimizer: plate thickness, number of bolt rows and beam weld size. Each starts
 * from EndPlateOptimizableDesignInfo and is written back through setter delegates, so every check
 * and capacity reads the current candidate from the fields. Beam-side and support-side designers
 * are rebuilt from these fields on each call, so they always see the latest length and weld size.
 * Optimize registers the three searches and then calls Run. Report and the IDesignReport members
 * produce the geometry checks, capacities and warnings.
 */
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Database;
using CSAConnectionDesign.CSAS16_2014.DesignCode;
using ConnectionDesignFramework.Drawing;
using ConnectionDesignFramework.Framework;
using CSAConnectionDesign.Design;
using CSAConnectionDesign.LanguageStrings;
using CSAConnectionDesign.Loads;
using General.Core;
using MathExtensions;
using SteelConnectionElements.Optimization;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Drawing;
using SteelFrameConnectionElements.Optimization;
using System;
using SteelFrameConnectionElements.Definitions.Elements;
using Reports = ConnectionDesignFramework.Reports;

namespace CSAConnectionDesign.CSAS16_2014.Design.EndPlate
{
    /// <summary>
    /// Holds the end plate inputs by value, along with the ones the optimizer adjusts. It derives
    /// plate length, width, bolt count and every capacity from them on demand rather than caching
    /// results.
    /// </summary>
    internal class EndPlateDesign : IDesign, IDesignReport, IOptimizationNotification
    {
        private readonly ConnectionDesigner m_designer;
        private readonly SteelFrameConnectionOptimizer m_optimizer;

        private readonly DesignCodeCSA m_designCode;
        private readonly SupportBeamDesignLoadsShearConnectionsCSA m_loads;
        private readonly JointType m_jointType;

        private readonly BeamDesignInfo m_beamInfo;
        private readonly SupportDesignInfo m_supportInfo;
        private readonly EndPlateDesignInfo m_endPlateInfo;
        private readonly CopedBeamDesignInfo m_copedInfo;
        private WeldDesignInfo m_beamWeld;
        private BoltGroupDesignInfo m_supportBoltsInfo;
        private readonly int m_location;

        /// <summary>
        /// Geometric limits and the two boolean callbacks are not used in the checks here;
        /// CollectWarnings passes them straight to SupportBeamWarnings.
        /// </summary>
        private readonly RGeometricLimits m_limits;
        private readonly GetBooleanDelegate m_compatibilityCheck;
        private readonly GetBooleanDelegate m_connectorFitInBeamCheck;

        #region Optimization Variables
        /// <summary>
        /// Current candidates for the optimizer: seeded in the constructor, overwritten through the
        /// lambdas in the Optimize* methods, and read back through EndPlateThickness,
        /// SupportBoltRows and BeamdWeldSize.
        /// </summary>
        private double m_endPlateThickness;
        private int m_boltRows;
        double m_beamWeldSize;
        #endregion

        /// <summary>
        /// End plate minimum length
        /// </summary>
        /// <returns></returns>
        private double GetEndPlateMinLength()
        {
            // The minimum length depends on the beam depth at the connection, taken from a freshly
            // built CopedBeamDesign.
            return m_designCode.MinWebConnectorLength(BeamDesigner().BeamDepthAtConnection);
        }
        /// <summary>
        /// End plate maximum length
        /// </summary>
        /// <returns></returns>
        private double GetEndPlateMaxLength()
        {
            // The upper bound is the beam web height left at the plate's position below
            // DistTopEdge, so a deeper cope or a lower plate shrinks it.
            return BeamDesigner().GetAvailableBeamWebHeight(m_endPlateInfo.ConnectionPosition, m_endPlateInfo.DistTopEdge);
        }
        private int GetMinimumNumberOfBoltRows()
        {
            // Two rows is the floor for both the row-count check and the search.
            return 2;
        }
        /// <summary>
        /// Fits as many rows as the beam depth allows after two vertical end distances, then drops
        /// one row if the resulting plate would exceed the maximum plate length. Example: T 300,
        /// LeV 35, spacing 75 gives trunc(230 / 75) + 1 = 4 rows and a 295 mm plate; with a 280 mm
        /// maximum that becomes 3. The result is never below 2. Only a single row is removed, so
        /// the returned count can still exceed the maximum length when the overshoot spans more
        /// than one spacing.
        /// </summary>
        protected int GetMaximumNumberOfBoltRows()
        {
            int boltRows = MathEx.Trunc((m_beamInfo.T - 2 * m_endPlateInfo.LeV) / m_supportBoltsInfo.LongitudinalSpacing) + 1;
            if (MathEx.IsGreaterThan(2 * m_endPlateInfo.LeV + (boltRows - 1) * m_supportBoltsInfo.LongitudinalSpacing, CheckEndPlateLength().MaxValue.Value))
            {
                boltRows--;
            }
            return Math.Max(2, boltRows);

        }
        private SmallDimensionCheckConstrains CheckBeamWeldSize()
        {
            // Both bounds depend on the current plate thickness, so a thickness chosen by the
            // optimizer shifts the allowed weld range.
            return new SmallDimensionCheckConstrains(m_beamWeldSize, m_designCode.MinimumWeldSize(m_endPlateThickness), m_designCode.MaximumWeldSize(m_endPlateThickness));
        }
        private IntegerCheckConstrains CheckBoltRowsNumber()
        {
            // The upper bound here is the fixed cap of 8 from GetMaximumEndPlateBoltRowsNumber,
            // not the depth-based GetMaximumNumberOfBoltRows used in the search's feasibility
            // test.
            return new IntegerCheckConstrains(SupportBoltRows, GetMinimumNumberOfBoltRows(), GetMaximumEndPlateBoltRowsNumber());
        }

        private SmallDimensionCheckConstrains CheckEndPlateLength()
        {
            return new SmallDimensionCheckConstrains(GetEndPlateLength(), GetEndPlateMinLength(), GetEndPlateMaxLength());
        }
        private SmallDimensionCheckConstrains CheckEndPlateSupportLeH()
        {
            // Only a lower bound is given for edge distance and spacing checks; no maximum is
            // enforced here.
            double min = m_designCode.MinimumEdgeDistance(m_supportBoltsInfo.Diameter);
            return new SmallDimensionCheckConstrains(m_endPlateInfo.LeH, min);
        }
        private SmallDimensionCheckConstrains CheckEndPlateSupportLeV()
        {
            // The minimum end distance depends on the row count as well as the diameter, so adding
            // rows can change whether LeV passes.
            double min = m_designCode.MinimumEndDistanceParallelToForce(m_supportBoltsInfo.Diameter, SupportBoltRows);
            return new SmallDimensionCheckConstrains(m_endPlateInfo.LeV, min);
        }
        private SmallDimensionCheckConstrains CheckSupportSpaV()
        {
            double min = m_designCode.MinimumBoltSpacing(m_supportBoltsInfo.Diameter);
            return new SmallDimensionCheckConstrains(m_supportBoltsInfo.LongitudinalSpacing, min);
        }

        private void ReportGeometryConnector()
        {
            // Each Report* section pairs ReportBegin with ReportEnd in finally, so the report
            // paragraph is closed even if a check throws.
            m_designer.ReportBegin(Reports.EParagraphType.GeometryCheck, LanguageReport.EndPlate);
            try
            {
                m_designer.ReportCheck(LanguageReport.Length, CheckEndPlateLength, DataType.Length);
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }
        private void ReportGeometryConnectorBeamSide()
        {
            m_designer.ReportBegin(Reports.EParagraphType.GeometryCheck, LanguageReport.EndPlateBeamSide);
            try
            {
                m_designer.ReportCheck(LanguageReport.WeldSize, CheckBeamWeldSize, DataType.Length);
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }
        private void ReportGeometryConnectorSupportSide()
        {
            m_designer.ReportBegin(Reports.EParagraphType.GeometryCheck, LanguageReport.EndPlateSupportSide);
            try
            {
                // The horizontal edge distance is checked only for column flange joints; other
                // joint types report just vertical distance and spacing.
                if (m_jointType == JointType.BeamToColumnFlange)
                    m_designer.ReportCheck(LanguageReport.HorizontalEdgeDistance, CheckEndPlateSupportLeH, DataType.Length);
                m_designer.ReportCheck(LanguageReport.VerticalEdgeDistance, CheckEndPlateSupportLeV, DataType.Length);
                m_designer.ReportCheck(LanguageReport.VerticalBoltSpacing, CheckSupportSpaV, DataType.Length);
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }
        private void ReportGeometryBeamSide()
        {
            BeamDesigner().ReportGeometricChecks();
        }
        private void ReportGeometrySupportSide()
        {
            SupportDesigner().ReportGeometricChecks();
        }
        /// <summary>
        /// Sections are written in a fixed order: the plate itself, its beam side, its support
        /// side, then the beam and the support members.
        /// </summary>
        void IDesignReport.ReportGeometry()
        {
            ReportGeometryConnector();
            ReportGeometryConnectorBeamSide();
            ReportGeometryConnectorSupportSide();
            ReportGeometryBeamSide();
            ReportGeometrySupportSide();
        }
        private double GetSupportConnectedThickness()
        {
            // Girder and column web joints connect to the support web; column flange joints and
            // girder top flange joints bear on the flange. Any other joint type throws.
            switch (m_jointType)
            {
                case JointType.BeamToGirder:
                case JointType.BeamToColumnWeb:
                    return m_supportInfo.tw;
                case JointType.BeamToColumnFlange:
                case JointType.TopFlange:
                    return m_supportInfo.tfTop;
            }
            throw new ArgumentException("Wrong joint type for this connection");
        }
        /// <summary>
        /// End plate width
        /// </summary>
        /// <returns></returns>
        private double GetEndPlateWidth()
        {
            // A bolted plate's width is two horizontal edge distances plus the gauge. Example: LeH
            // 30 and gauge 90 give 150. Any other support connection type uses the stored welded
            // width.
            if (m_endPlateInfo.SupportPlateType == ConnectionTypes.Bolted)
            {
                return 2 * m_endPlateInfo.LeH + m_supportBoltsInfo.TransverseSpacing;
            }
            return m_endPlateInfo.WidthForWeldedConnector;
        }
        /// <summary>
        /// Support total bolts number
        /// </summary>
        /// <returns></returns>
        private int GetSupportTotalBoltNumber()
        {
            // Two bolts per row are assumed here, as in GetEndPlateBoltCapacity and
            // SupportDesigner.
            return m_boltRows * 2;
        }
        /// <summary>
        /// End plate height
        /// </summary>
        /// <returns></returns>
        private double GetEndPlateLength()
        {
            // Length is the bolt pattern plus an end distance top and bottom. Example: 3 rows at
            // 75 with LeV 35 gives 2 * 75 + 70 = 220. It changes whenever the optimizer changes
            // m_boltRows.
            return (m_boltRows - 1) * m_supportBoltsInfo.LongitudinalSpacing + 2 * m_endPlateInfo.LeV;
        }
        /// <summary>
        /// True for end support
        /// </summary>
        /// <returns></returns>
        private bool IsMemberEnd()
        {
            // The member-end test is made with zero eccentricity and half the support depth as the
            // distance to the edge.
            double eccentricity = 0.0;
            double distanceToEdge = m_supportInfo.Depth / 2.0;
            return m_designCode.IsMemberEnd(ConnectedElementType.Beam, m_location, eccentricity, distanceToEdge);
        }
        #region Optimization
        /// <summary>
        /// Limits the end plate bolt rows number
        /// </summary>
        /// <returns></returns>
        private int GetMaximumEndPlateBoltRowsNumber()
        {
            return 8;
        }
        /// <summary>
        /// optimizes the number of end plate bolt rows
        /// </summary>
        private void OptimizeEndPlateSupportBoltsNumber()
        {
            CapacityInfo capacities = new CapacityInfo();

            // Welded support sides have no bolt rows to search, so the row count keeps its seeded
            // value.
            if (m_endPlateInfo.SupportPlateType != ConnectionTypes.Bolted) return;

            capacities.Reset();
            capacities.AddCheck(CheckEndPlateLength);
            capacities.AddCheckInteger(CheckBoltRowsNumber);
            capacities.AddCapacity(ReportEndPlateBoltCapacity);
            capacities.AddCapacity(ReportEndPlateSupportBearingCapacity);

            // The row search is limited by the plate length and row-count checks, bolt shear and
            // bearing capacity. It also requires the count to stay within the depth-based maximum,
            // which is recomputed on each evaluation.
            m_optimizer.OptimizeNRowBolts(null, delegate() { return m_boltRows; }, value => m_boltRows = value,
                delegate() { return m_boltRows <= GetMaximumNumberOfBoltRows(); }, capacities);
        }
        /// <summary>
        /// finds the smallest beam end plate weld size
        /// </summary>
        private void OptimizeEndPlateBeamWeldSize()
        {
            CapacityInfo capacities = new CapacityInfo();

            capacities.Reset();
            capacities.AddCheck(CheckBeamWeldSize);
            capacities.AddCapacity(ReportEndPlateBeamWeldCapacity);
            
            // Weld size is searched only over the code's allowed sizes, with no extra feasibility
            // test beyond the size range and weld capacity.
            m_optimizer.OptimizeWeldSize(null, delegate() { return m_beamWeldSize; }, value => m_beamWeldSize = value,
                delegate() { return true; }, capacities, m_designCode.AllowedWeldSizes());
        }
        /// <summary>
        /// finds the smallest beam end plate thickness
        /// </summary>
        private void OptimizeEndPlateThickness()
        {
            CapacityInfo capacities = new CapacityInfo();

            capacities.Reset();
            capacities.AddCapacity(ReportEndPlateSupportShearYielding);
            capacities.AddCapacity(ReportEndPlateSupportBearingCapacity);
            capacities.AddCapacity(ReportEndPlateSupportShearRupture);
            capacities.AddCapacity(ReportSupportTensionCapacityPryingAction);
            capacities.AddCapacity(ReportEndPlateSupportBlockShearRupture);
            capacities.AddCapacity(ReportEndPlateBoltCapacity);
            
            // Thickness is judged only by capacities: plate shear yielding, bearing, shear
            // rupture, block shear, prying tension and bolt shear; it has no geometric check.
            m_optimizer.OptimizePlateThickness(null, delegate() { return m_endPlateThickness; }, value => m_endPlateThickness = value, capacities);
        }        
        #endregion
        /// <summary>
        /// end plate connection design
        /// </summary>
        /// <param name="loads"></param>
        /// <param name="designer"></param>
        /// <param name="optimizer"></param>
        /// <param name="designCode"></param>
        /// <param name="beamInfo"></param>
        /// <param name="supportInfo"></param>
        /// <param name="endPlateInfo"></param>
        /// <param name="copedInfo"></param>
        /// <param name="welds"></param>
        /// <param name="bolts"></param>
        /// <param name="jointType"></param>
        /// <param name="optimizableDesignInfo"></param>
        /// <param name="limits"></param>
        /// <param name="compatibilityCheckMethod"></param>
        /// <param name="connectorFitInBeamMethod"></param>
        /// <param name="location"></param>
        public EndPlateDesign(SupportBeamDesignLoadsShearConnectionsCSA loads, ConnectionDesigner designer, SteelFrameConnectionOptimizer optimizer, DesignCodeCSA designCode,
            BeamDesignInfo beamInfo, SupportDesignInfo supportInfo, EndPlateDesignInfo endPlateInfo, CopedBeamDesignInfo copedInfo, WeldDesignInfo welds, BoltGroupDesignInfo bolts,
            JointType jointType, EndPlateOptimizableDesignInfo optimizableDesignInfo, RGeometricLimits limits, GetBooleanDelegate compatibilityCheckMethod, GetBooleanDelegate connectorFitInBeamMethod,
            int location)
        {
            m_loads = loads;
            m_designer = designer;
            m_optimizer = optimizer;
            m_jointType = jointType;
            m_designCode = designCode;
            m_beamInfo = beamInfo;
            m_supportInfo = supportInfo;
            m_endPlateInfo = endPlateInfo;
            m_location = location;
            m_limits = limits;
            m_compatibilityCheck = compatibilityCheckMethod;
            m_connectorFitInBeamCheck = connectorFitInBeamMethod;

            m_beamWeld = welds;
            m_supportBoltsInfo = bolts;
            m_copedInfo = copedInfo;
            // The optimizable values are copied into mutable fields so the optimizer can change
            // them without touching the caller's struct.
            m_endPlateThickness = optimizableDesignInfo.EndPlateThickness;
            m_boltRows = optimizableDesignInfo.BoltRows;
            m_beamWeldSize = optimizableDesignInfo.BeamWeldSize;
        }

        private CopedBeamDesign BeamDesigner()
        {
            // Built fresh on each call so it carries the current plate length and weld size; the
            // plate starts at DistTopEdge below the top of the beam.
            CopedBeamDesign beamDesign = new CopedBeamDesign(m_loads, m_designer, m_designCode, m_copedInfo, m_endPlateInfo.DistTopEdge, 0, GetEndPlateLength(), 1, m_location);
            DesignWeldInfo dWeldInfo = new DesignWeldInfo(m_beamWeld.Weld, FilletArrangeType.Welded, m_beamWeld.Length, 0.0, 0.0);
            beamDesign.AddWeldInfo(dWeldInfo, BeamdWeldSize);
            return beamDesign;
        }

        private ShearSupportDesign SupportDesigner()
        {
            // The support sees the plate's current width and length and the thickness of the
            // support part the plate attaches to. That thickness is chosen by joint type and
            // throws for unsupported joints.
            var supportDesign = new ShearSupportDesign(m_loads, m_designer, m_designCode, m_jointType, m_supportInfo.DesignInfo(GetSupportConnectedThickness()),
                GetEndPlateWidth(), GetEndPlateLength(), 1, IsMemberEnd(), m_location);
            supportDesign.AddBoltInfo(SupportBoltRows, 2, m_supportBoltsInfo.Diameter, m_supportBoltsInfo.LongitudinalSpacing, m_endPlateInfo.LeH);
            return supportDesign;
        }
        void IDesignReport.CollectWarnings()
        {
            double minimumWebWidth;
            // The width passed for compatibility warnings depends on the joint. Column-flange and
            // header joints use the support width, girders use T, and all others use the support
            // depth.
            if (m_jointType == JointType.BeamToColumnFlange || m_jointType == JointType.Header)
            {
                minimumWebWidth = m_supportInfo.Width;
            }
            else if (m_jointType == JointType.BeamToGirder)
            {
                minimumWebWidth = m_supportInfo.T;
            }
            else
            {
                minimumWebWidth = m_supportInfo.Depth;
            }
            SupportBeamWarnings warnings = new SupportBeamWarnings(this, m_designer, m_compatibilityCheck, m_connectorFitInBeamCheck, m_limits, m_jointType, minimumWebWidth);
            warnings.AddCompatibilityWarnings();
        }

        void IDesignReport.CollectNotes()
        {

        }

        int IDesignReport.Location
        {
            get
            {
                return m_location;
            }
        }

        public void Report()
        {
            m_designer.ReportText(string.Format("\t{0}: {1}", LanguageReport.DesignCode, m_designCode.Description));
            m_designer.ReportText(string.Empty);
            // Without loads, only the design-code line is written and the design template is
            // skipped.
            if (m_loads == null) return;
            DesignTemplate designTemplate = new DesignTemplate(m_designer, this, new EquationNomenclature(), m_loads.DataTable);
            designTemplate.Report();
        }
        public void Optimize()
        {
            // Each call hands the optimizer its getter, setter and checks; the searches are
            // carried out when Run is called afterwards.
            OptimizeEndPlateThickness();
            OptimizeEndPlateSupportBoltsNumber();
            OptimizeEndPlateBeamWeldSize();
            m_optimizer.Run();
        }
        public AfterOptimizationEvent AfterOptimization { get; set; }
        public double EndPlateThickness
        {
            get
            {
                return m_endPlateThickness;
            }
        }
        public int SupportBoltRows
        {
            get
            {
                return m_boltRows;
            }
        }

        /// <summary>
        /// Exposes the current beam weld size; it is also what BeamDesigner passes to the beam-side
        /// weld check.
        /// </summary>
        public double BeamdWeldSize
        {
            get
            {
                return m_beamWeldSize;
            }
        }
        /// <summary>
        /// number of end plates
        /// </summary>
        /// <returns></returns>
        private int ConnectorNumber()
        {
            return 1;
        }
        /// <summary>
        /// shear planes
        /// </summary>
        /// <returns></returns>
        private int ShearPlanes()
        {
            // One end plate gives one shear plane for the slip calculation.
            return ConnectorNumber();
        }
        private double EndPlateVerticalHoleLength()
        {
            // The boolean selects the vertical hole dimension here and the horizontal one below,
            // which matters for slotted holes.
            return m_designCode.BoltHoleDimension(m_supportBoltsInfo.Diameter, m_endPlateInfo.HoleType, true, m_endPlateInfo.SlotDirection);
        }
        /// <summary>
        /// end plate horizontal bolt hole dimension
        /// </summary>
        /// <returns></returns>
        private double EndPlateHorizontalHoleLength()
        {
            return m_designCode.BoltHoleDimension(m_supportBoltsInfo.Diameter, m_endPlateInfo.HoleType, false, m_endPlateInfo.SlotDirection);
        }
        private double GetEffectiveWeldLength()
        {
            // The effective length drops one weld size at each end. Example: a 220 mm plate with a
            // 6 mm weld gives 208.
            return GetEndPlateLength() - 2 * BeamdWeldSize;
        }
        private double TransversalLoadEccentricity()
        {
            // The eccentricity is the plate width plus half the beam web, plus the beam's own
            // horizontal offset. Example: 150 + 10 / 2 = 155 before the offset.
            double transverseDistance = GetEndPlateWidth() + m_beamInfo.tw / 2.0;
            return transverseDistance + m_beamInfo.HorizontalEccentricity;
        }
        private void ReportBeamSideCapacities()
        {
            BeamDesigner().ReportBeamCapacities();
        }
        /// <summary>
        /// report beam end plate weld capacity
        /// </summary>
        /// <returns></returns>
        private RCapacity ReportEndPlateBeamWeldCapacity()
        {
            return m_designer.ReportCapacity(GetShearPlateSupportWeldCapacity, m_loads.ForceMagnitude, 59, m_location);
        }
        /// <summary>
        /// beam side end plate weld capacity
        /// </summary>
        private double? GetShearPlateSupportWeldCapacity()
        {
            // Capacity of the fillet welds on the beam side, using the current weld size over the
            // effective plate length with the beam weld's Fexx.
            return m_designCode.WeldCapacityForFillets(BeamdWeldSize, GetEffectiveWeldLength(), m_beamWeld.Fexx, 0,
                1);
        } 
        private void ReportConnectorBeamSideCapacities()
        {
            m_designer.ReportBegin(Reports.EParagraphType.DesignCapacity, LanguageReport.EndPlateBeamSide);
            try
            {
                ReportEndPlateBeamWeldCapacity();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        /// <summary>
        /// report support end plate bolts capacity
        /// </summary>
        /// <returns></returns>
        private RCapacity ReportEndPlateBoltCapacity()
        {
            return m_designer.ReportCapacity(GetEndPlateBoltCapacity, m_loads.ForceMagnitude, 121, m_location);
        }
        /// <summary>
        /// bolt shear capacity of support side connector
        /// </summary>
        /// <returns>
        /// shear capacity in kN
        /// </returns>
        private double? GetEndPlateBoltCapacity()
        {
            // The bolt's minimum tensile strength feeds a shear capacity for rows times two bolts.
            double bearingStrength = m_designCode.BoltMinimumTensileStrength(m_supportBoltsInfo.Grade, m_supportBoltsInfo.Diameter);
            return m_designCode.BoltGroupShearCapacity(SupportBoltRows, 2, m_supportBoltsInfo.Area, bearingStrength);
        }
        
        private RCapacity ReportEndPlateBoltSlipCapacity()
        {
            return m_designer.ReportCapacity(GetEndPlateBoltSlipCapacity, m_loads.ForceMagnitude, 71, m_location);
        }
        /// <summary>
        /// Bolt slip capacity provided by the friction means on the faying surfaces
        /// </summary>
        /// <returns></returns>
        private double? GetEndPlateBoltSlipCapacity()
        {
            double bearingStrength = m_designCode.BoltMinimumTensileStrength(m_supportBoltsInfo.Grade, m_supportBoltsInfo.Diameter);
            // Slip resistance uses the total bolt count and one shear plane; it is reported only
            // when the code asks for slip checks.
            return m_designCode.BoltShearSlipCritical(ShearPlanes(), GetSupportTotalBoltNumber(), m_supportBoltsInfo.Grade, m_supportBoltsInfo.Area, bearingStrength);
        }

        /// <summary>
        /// report support end plate bearing capacity
        /// </summary>
        /// <returns></returns>
        private RCapacity ReportEndPlateSupportBearingCapacity()
        {
            // Bearing, yielding, rupture and block shear are compared with the shear force, not
            // the resultant used for bolts and weld.
            return m_designer.ReportCapacity(GetEndPlateSupportBearingCapacity, m_loads.Shear, 63, m_location);
        }
        /// <summary>
        /// support side end plate bearing capacity
        /// </summary>
        private double? GetEndPlateSupportBearingCapacity()
        {
            // Bearing uses the current thickness and row count, so both the thickness and row
            // searches affect it.
            return m_designCode.BearingVerticalForce(m_supportBoltsInfo.Diameter, m_endPlateInfo.HoleType, m_endPlateInfo.SlotDirection, SupportBoltRows,
                m_supportBoltsInfo.Columns, EndPlateVerticalDistance(), EndPlateBoltSpacing(), EndPlateThickness, m_endPlateInfo.Fu, 1.0);
        }

        /// <summary>
        /// support side shear yielding strength
        /// </summary>
        /// <returns></returns>
        private RCapacity ReportEndPlateSupportShearYielding()
        {
            return m_designer.ReportCapacity(GetEndPlateSupportShearYielding, m_loads.Shear, 62, m_location);
        }

        /// <summary>
        /// support side end plate shear yielding capacity
        /// </summary>
        /// <returns>
        /// vertical load in kN
        /// </returns>
        private double? GetEndPlateSupportShearYielding()
        {
            return m_designCode.ShearYielding(m_endPlateInfo.Fy, EndPlateThickness, GetEndPlateLength(), m_supportBoltsInfo.Columns);
        }

        /// <summary>
        /// report support side shear rupture capacity
        /// </summary>
        /// <returns></returns>
        private RCapacity ReportEndPlateSupportShearRupture()
        {
            return m_designer.ReportCapacity(GetEndPlateSupportShearRupture, m_loads.Shear, 67, m_location);
        }

        /// <summary>
        /// support side shear rupture capacity
        /// </summary>
        /// <returns>
        /// Vr in kN
        /// </returns>
        private double? GetEndPlateSupportShearRupture()
        {
            // Net length removes one rupture hole width per row from the plate length before the
            // rupture capacity is taken over the bolt columns.
            double netWidth = m_designCode.BoltHoleWidthForRupture(EndPlateVerticalHoleLength());
            double netLength = m_designCode.ShearNetLength(GetEndPlateLength(), SupportBoltRows, netWidth);
            return m_designCode.ShearRupture(m_endPlateInfo.Fu, EndPlateThickness, netLength, m_supportBoltsInfo.Columns);
        }

        /// <summary>
        /// report support side block shear rupture capacity
        /// </summary>
        /// <returns></returns>
        private RCapacity ReportEndPlateSupportBlockShearRupture()
        {
            return m_designer.ReportCapacity(GetEndPlateSupportBlockShearRupture, m_loads.Shear, 64, m_location);
        }
        /// <summary>
        /// support side block shear rupture capacity
        /// </summary>
        /// <returns>
        /// Rbs in kN 
        /// </returns>
        private double? GetEndPlateSupportBlockShearRupture()
        {
            double blockShearCoefficient = 0.6; //Cl.13.11(a) p.110, vertical segments are in tension and horizontal segments are in shear
            // The horizontal leg is the smaller of the edge distance and half the gauge, less half
            // a hole, times thickness and columns. Example: t 10, LeH 30, gauge 90, hole 22 gives
            // 10 * (30 - 11) = 190 per column.
            double plateWidth = EndPlateThickness * (Math.Min(m_endPlateInfo.LeH, m_supportBoltsInfo.TransverseSpacing / 2.0) - 0.5 * EndPlateHorizontalHoleLength()) * m_supportBoltsInfo.Columns;
            // The vertical leg runs from one end distance through all row spacings. Example: t 10,
            // LeV 35, 3 rows at 75 gives 10 * 185 = 1850 per column.
            double plateHeight = EndPlateThickness * (m_endPlateInfo.LeV + (SupportBoltRows - 1) * EndPlateBoltSpacing()) * m_supportBoltsInfo.Columns;
            return m_designCode.BlockShear(blockShearCoefficient, plateWidth, m_endPlateInfo.Fu, plateHeight, m_endPlateInfo.Fy);
        }

        private RCapacity ReportSupportTensionCapacityPryingAction()
        {
            // Prying is compared with the axial tension, and the capacity is spread over the total
            // bolt count with the prying coefficient.
            return m_designer.ReportCapacity(GetEndPlateSupportTensionCapacityPryingAction, m_loads.AxialTension, 70, m_location);
        }
        private double? GetEndPlateSupportTensionCapacityPryingAction()
        {
            return m_designCode.BoltsTensionCapacityPryingAction(GetEndPlateSupportTensionCapacity(), GetPryingCoefficient(), GetSupportTotalBoltNumber());
        }
        private double GetEndPlateSupportTensionCapacity()
        {
            return m_designCode.BoltTension(m_supportBoltsInfo.Area, m_designCode.BoltMinimumTensileStrength(m_supportBoltsInfo.Grade, m_supportBoltsInfo.Diameter));
        }
        /// <summary>
        /// end plate bolt spacing
        /// </summary>
        /// <returns></returns>
        private double EndPlateBoltSpacing()
        {
            return m_supportBoltsInfo.LongitudinalSpacing;
        }
        /// <summary>
        /// horizontal distance to end plate hole
        /// </summary>
        /// <returns>
        /// distance to edge in mm
        /// </returns>
        private double EndPlateHorizontalDistance()
        {
            return m_endPlateInfo.LeH;
        }
        /// <summary>
        /// end plate vertical distance to bolt
        /// </summary>
        /// <returns>
        /// distance in mm
        /// </returns>
        private double EndPlateVerticalDistance()
        {
            return m_endPlateInfo.LeV;
        }
        private double GetPryingCoefficient()
        {
            // Lever arm b is half of the gauge less the beam web thickness. Example: (90 - 10) / 2 =
            // 40.
            double b = 0.5 * (m_supportBoltsInfo.TransverseSpacing - m_beamInfo.tw);
            return m_designCode.BoltsPryingCoefficient(m_endPlateInfo.HoleType, m_endPlateInfo.SlotDirection, m_endPlateInfo.Fu,
                EndPlateThickness, m_supportBoltsInfo.Diameter, EndPlateHorizontalDistance(), SupportBoltRows, EndPlateBoltSpacing(), EndPlateVerticalDistance(),
                GetEndPlateSupportTensionCapacity(), b);
        }
        private void ReportConnectorSupportSideCapacities()
        {
            m_designer.ReportBegin(Reports.EParagraphType.DesignCapacity, LanguageReport.EndPlateSupportSide);
            try
            {
                ReportEndPlateBoltCapacity();
                // Slip capacity appears in the report only when the design code enables it, and it
                // is not among the optimizer's capacities.
                if (m_designCode.CheckBoltSlipResistance)
                {
                    ReportEndPlateBoltSlipCapacity();
                }
                ReportSupportTensionCapacityPryingAction();
                ReportEndPlateSupportBearingCapacity();
                ReportEndPlateSupportShearYielding();
                ReportEndPlateSupportShearRupture();
                ReportEndPlateSupportBlockShearRupture();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private SupportPlateTransverselyLoadedDesign SupportPlateTransverselyLoadedDesigner()
        {
            // The support web is checked for bending over the plate length and the bolt gauge,
            // with the beam's horizontal eccentricity.
            double webHeightForBending = GetEndPlateLength();
            double webWidthForBending = m_supportBoltsInfo.TransverseSpacing;
            return new SupportPlateTransverselyLoadedDesign(m_designer, m_designCode, m_loads, GetSupportConnectedThickness(), m_supportInfo.Fy, m_supportInfo.T,
                webHeightForBending, webWidthForBending, m_beamInfo.HorizontalEccentricity, m_jointType, m_location);
        }
        private void ReportSupportSideCapacities()
        {
            SupportDesigner().ReportSupportCapacities();
            // The out-of-plane web check for a transverse load is added only for beam-to-girder
            // joints.
            if (m_jointType == JointType.BeamToGirder)
            {
                SupportPlateTransverselyLoadedDesigner().ReportSupportWebStrengthDueToOutOfPlaneToTransverseLoad();
            }
        }
        void IDesignReport.ReportCapacities()
        {
            // Capacities are reported in the same side order as the geometry: connector sides
            // first, then the beam and the support members.
            ReportConnectorBeamSideCapacities();
            ReportConnectorSupportSideCapacities();

            ReportBeamSideCapacities();
            ReportSupportSideCapacities();
        }
    }
}
