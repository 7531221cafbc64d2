/*
 * Checks and sizes a bolted moment end plate. The moment strengths come from a
 * MomentEndPlateAISCDesignGuide, the weld and bolt shear strengths from TDesignCodeAISC, and the
 * demands from the loads' in-plane moment, shear and flange forces. Each capacity is a getter and
 * demand delegate pair passed to ConnectionDesigner.ReportCapacity. The same Report methods are
 * handed to the optimizer, which sizes the plate thickness first and then the fillet welds. The
 * caller sets the Assign values and ColumnPanelZoneDesigner after construction; the panel zone's
 * bearing lengths are written from the current plate and welds just before its capacities are
 * reported.
 */
using System;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Reports;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Definitions.Connectors;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Optimization;
using AISCConnectionDesign.AISC360.DesignCode;
using AISCConnectionDesign.LanguageStrings;
using AISCConnectionDesign.Loads;

namespace AISCConnectionDesign.AISC360.Design
{
    /// <summary>
    /// Bolted moment end plate of an I beam (Design Guide 4/16 or the seismic guide, which give the
    /// bolt tension rupture, end plate and column flange yielding moment strengths): the moment at
    /// the column face against those strengths for the flange in tension (a negative moment puts the
    /// top flange in tension), the beam shear against the compression-side bolts, the flange and web
    /// welds, and the column panel zone.
    /// </summary>
    public class MomentEndPlateDesignAISC : ConnectionDesignFramework.Framework.IDesign, IDesignReport
    {
        // Capacity names (the Name of ReportCapacity), numbered on from LanguageStrings.EMessageKey's.
        private const int BoltTensionRuptureTopFlangeId = 439;
        private const int BoltTensionRuptureBottomFlangeId = 440;
        private const int EndPlateYieldingTopFlangeId = 441;
        private const int EndPlateYieldingBottomFlangeId = 442;
        private const int ColumnFlangeYieldingTopFlangeId = 443;
        private const int ColumnFlangeYieldingBottomFlangeId = 444;

        private readonly IDesignLoadsMomentConnectionsOnFlangesAISC m_loads;
        private readonly ConnectionDesigner m_designer;
        private readonly SteelFrameConnectionOptimizer m_optimizer;
        private readonly TDesignCodeAISC m_designCode;
        private readonly DesignParametersAISC m_designParameters;
        private readonly MomentEndPlateAISCDesignGuide m_designGuide;
        /// <summary>
        /// Its Thickness is written by the OptimizationData setter and by the optimizer, and the
        /// weld size limits and panel zone bearing lengths read it.
        /// </summary>
        private REndPlateInfo m_plate;
        private readonly RBoltsISectionInfo m_bolts;
        private readonly RSupportBoltedDesignInfo m_support;
        private readonly RBeamIInfo m_beam;
        private readonly RWeldsIInfo<RWeldInfoAlert> m_welds;
        private readonly int m_location;
        private RWeldsHaunchInfo<RWeldInfoAlert> m_haunchWelds;
        private RHaunchInfo m_haunch;
        private double m_connectionPlateThickness;
        private double m_connectionPlateFexx;
        private double m_flushExtensionLength;

        /// <summary>
        /// Location is the report location of the design: 0 a single design, 1 the left and 2 the
        /// right beam of a splice.
        /// </summary>
        public MomentEndPlateDesignAISC(IDesignLoadsMomentConnectionsOnFlangesAISC Loads, ConnectionDesigner Designer,
            SteelFrameConnectionOptimizer Optimizer, TDesignCodeAISC DesignCodeAISC, DesignParametersAISC DesignParameters,
            MomentEndPlateAISCDesignGuide DesignGuide, REndPlateInfo MomentEndPlateInfo, RBoltsISectionInfo BoltsInfo,
            RSupportBoltedDesignInfo SupportInfo, RBeamIInfo BeamInfo, RWeldsIInfo<RWeldInfoAlert> WeldsInfo, int Location = 0)
        {
            m_loads = Loads;
            m_designer = Designer;
            m_optimizer = Optimizer;
            m_designCode = DesignCodeAISC;
            m_designParameters = DesignParameters;
            m_designGuide = DesignGuide;
            m_plate = MomentEndPlateInfo;
            m_bolts = BoltsInfo;
            m_support = SupportInfo;
            m_beam = BeamInfo;
            m_welds = WeldsInfo;
            m_location = Location;
        }

        /// <summary>
        /// Optional; when null the panel zone geometry and capacities are left out of the report.
        /// </summary>
        public ColumnPanelZoneDesignerAISC ColumnPanelZoneDesigner { get; set; }

        public double HingeLocation => m_designGuide.HingeLocation;

        /// <summary>
        /// The plate thickness and the weld sizes; setting it writes them to the joint's values.
        /// </summary>
        public ROptimizationData OptimizationData
        {
            get
            {
                // Argument order is plate thickness, web, top flange, bottom flange; the setter
                // reads the same four values back.
                return new ROptimizationData(m_plate.Thickness, m_welds.Web.WeldSize, m_welds.TopFlange.WeldSize, m_welds.BottomFlange.WeldSize);
            }
            set
            {
                m_plate.Thickness = value.Thickness;
                RWeldInfoAlert web = m_welds.Web, top = m_welds.TopFlange, bottom = m_welds.BottomFlange;
                web.WeldSize = value.WebWeldSize;
                top.WeldSize = value.FlangeTopWeldSize;
                bottom.WeldSize = value.FlangeBottomWeldSize;
            }
        }

        /// <summary>
        /// The Assign methods store values supplied after construction, and each call overwrites
        /// the earlier value.
        /// </summary>
        public void AssignConnectionPlate(double Thickness, double Fexx)
        {
            m_connectionPlateThickness = Thickness;
            m_connectionPlateFexx = Fexx;
        }

        public void AssignHaunchWeldInfo(RWeldsHaunchInfo<RWeldInfoAlert> HaunchWelds)
        {
            m_haunchWelds = HaunchWelds;
        }

        public void AssignBeamHaunchInfo(RHaunchInfo HaunchInfo)
        {
            m_haunch = HaunchInfo;
        }

        public void AssignFlushExtensionLength(double FlushExtensionLength)
        {
            m_flushExtensionLength = FlushExtensionLength;
        }

        #region Demands

        /// <summary>
        /// The column face moment when the top flange is in tension (negative moment), else 0.
        /// </summary>
        private double GetTopFlangeTensionMoment()
        {
            // The sign is flipped so the guide always gets a magnitude: a moment of -300 gives
            // ColumnFaceMoment(300) here and 0 for the bottom flange.
            double moment = m_loads.InPlaneMoment();
            return moment < 0 ? m_designGuide.ColumnFaceMoment(-moment) : 0;
        }

        private double GetBottomFlangeTensionMoment()
        {
            double moment = m_loads.InPlaneMoment();
            // Mirror of the top flange case; a zero moment gives 0 for both flanges.
            return moment > 0 ? m_designGuide.ColumnFaceMoment(moment) : 0;
        }

        private double GetBeamShear()
        {
            // The absolute shear is used, so upward and downward shear give the same demand.
            return m_designGuide.BeamShearForce(Math.Abs(m_loads.Rup()));
        }

        #endregion

        #region Capacities

        /// <summary>
        /// The six moment strengths are read from the design guide at each call; the Report methods
        /// pair each with the tension moment of the same flange.
        /// </summary>
        private double? GetBoltTensionRuptureTopFlange() => m_designGuide.NoPryngBoltTensionRuptureStrengthTopFlange;

        private double? GetBoltTensionRuptureBottomFlange() => m_designGuide.NoPryngBoltTensionRuptureStrengthBottomFlange;

        private double? GetEndPlateYieldingTopFlange() => m_designGuide.EndPlateYieldingStrengthTopFlange;

        private double? GetEndPlateYieldingBottomFlange() => m_designGuide.EndPlateYieldingStrengthBottomFlange;

        private double? GetColumnFlangeYieldingTopFlange() => m_designGuide.ColumnFlangeYieldingStrengthTopFlange;

        private double? GetColumnFlangeYieldingBottomFlange() => m_designGuide.ColumnFlangeYieldingStrengthBottomFlange;

        /// <summary>
        /// Design Guide 4: the beam shear is taken by the bolts at the compression flange, those of
        /// the bottom flange when the top flange is in tension.
        /// </summary>
        private double? GetCompressionBoltsShearStrength()
        {
            // A moment of exactly 0 picks the top flange rows; e.g. a moment of -300 with 2 bottom
            // rows and 2 columns counts 4 bolts.
            int rows = m_loads.InPlaneMoment() < 0 ? m_designGuide.NumberOfBoltsRowsBottomFlange : m_designGuide.NumberOfBoltsRowsTopFlange;
            int bolts = rows * m_bolts.NrCols;
            // Strength = bolt count times the available shear per bolt, with the plate's and the
            // support's hole types both passed in.
            return bolts * m_designCode.GetAvailableShearPerBolt(m_bolts.Bolt, m_plate.BoltHoleInfo.VertSlot, m_plate.BoltHoleInfo.HoleType,
                m_support.BoltInfo.HoleType, bolts, rows, 0, 90, false);
        }

        /// <summary>
        /// Fillets on both faces of the flange: 2 bf - tw long.
        /// </summary>
        private double? GetFlangeWeldStrength(RWeldInfoAlert Weld, double FlangeWidth)
        {
            // Example: bf = 8 in and tw = 0.5 in give a weld length of 2·8 - 0.5 = 15.5 in.
            return m_designCode.WeldCapacitySimple(2 * FlangeWidth - m_beam.tw, Weld.Fexx, Weld.WeldD);
        }

        private double? GetTopFlangeWeldStrength() => GetFlangeWeldStrength(m_welds.TopFlange, m_beam.bftop);

        private double? GetBottomFlangeWeldStrength() => GetFlangeWeldStrength(m_welds.BottomFlange, m_beam.bfbot);

        /// <summary>
        /// Two fillets along the web between the flanges.
        /// </summary>
        private double? GetWebWeldShearStrength()
        {
            // The length is the web depth between flanges, e.g. d = 18 in with 0.75 in flanges
            // gives 16.5 in, and the 2 counts the two fillets.
            return m_designCode.WeldCapacitySimple(m_beam.d - m_beam.tftop - m_beam.tfbot, m_welds.Web.Fexx, 2, m_welds.Web.WeldD);
        }

        private bool IsFillet(RWeldInfoAlert Weld) => Weld.WeldType == WeldTypeDraw.Fillet;

        /// <summary>
        /// The column flange checks apply to an I column's flange; a splice's support is the other
        /// end plate.
        /// </summary>
        private bool HasColumnFlangeSupport() => m_support.BasicInfo.PositionType == JointType.BeamToColumnFlange && !m_support.BasicInfo.SectionIsHSS;

        private RCapacity ReportBoltTensionRuptureTopFlange() =>
            m_designer.ReportCapacity(GetBoltTensionRuptureTopFlange, GetTopFlangeTensionMoment, BoltTensionRuptureTopFlangeId, m_location);

        private RCapacity ReportBoltTensionRuptureBottomFlange() =>
            m_designer.ReportCapacity(GetBoltTensionRuptureBottomFlange, GetBottomFlangeTensionMoment, BoltTensionRuptureBottomFlangeId, m_location);

        private RCapacity ReportEndPlateYieldingTopFlange() =>
            m_designer.ReportCapacity(GetEndPlateYieldingTopFlange, GetTopFlangeTensionMoment, EndPlateYieldingTopFlangeId, m_location);

        private RCapacity ReportEndPlateYieldingBottomFlange() =>
            m_designer.ReportCapacity(GetEndPlateYieldingBottomFlange, GetBottomFlangeTensionMoment, EndPlateYieldingBottomFlangeId, m_location);

        private RCapacity ReportBoltsShear() =>
            m_designer.ReportCapacity(GetCompressionBoltsShearStrength, GetBeamShear, LanguageReport.EndPlateSupportBoltCapacity, m_location);

        /// <summary>
        /// Weld strength checks exist only for fillets; other weld types return null, add no report
        /// line and are skipped by the weld optimization.
        /// </summary>
        private RCapacity ReportTopFlangeWeld() => IsFillet(m_welds.TopFlange)
            ? m_designer.ReportCapacity(GetTopFlangeWeldStrength, m_loads.PufTopTension, LanguageReport.TopFlangeWeldStrengthLabel, m_location)
            : null;

        private RCapacity ReportBottomFlangeWeld() => IsFillet(m_welds.BottomFlange)
            ? m_designer.ReportCapacity(GetBottomFlangeWeldStrength, m_loads.PufBottomTension, LanguageReport.BottomFlangeWeldStrengthLabel, m_location)
            : null;

        /// <summary>
        /// The web weld carries the same beam shear demand as the compression side bolts.
        /// </summary>
        private RCapacity ReportWebWeld() => IsFillet(m_welds.Web)
            ? m_designer.ReportCapacity(GetWebWeldShearStrength, GetBeamShear, LanguageReport.WebWeldShearCapacityLabel, m_location)
            : null;

        private RCapacity ReportColumnFlangeYieldingTopFlange() => HasColumnFlangeSupport()
            ? m_designer.ReportCapacity(GetColumnFlangeYieldingTopFlange, GetTopFlangeTensionMoment, ColumnFlangeYieldingTopFlangeId, m_location)
            : null;

        private RCapacity ReportColumnFlangeYieldingBottomFlange() => HasColumnFlangeSupport()
            ? m_designer.ReportCapacity(GetColumnFlangeYieldingBottomFlange, GetBottomFlangeTensionMoment, ColumnFlangeYieldingBottomFlangeId, m_location)
            : null;

        #endregion

        #region Checks

        /// <summary>
        /// Design Guide 4: the bolt gauge is at most the beam flange width.
        /// </summary>
        private SmallDimensionCheckConstrains CheckBoltGauge()
        {
            // No lower limit; the upper limit is based on the narrower flange, e.g. bftop = 8 in
            // and bfbot = 10 in use 8 in.
            return new SmallDimensionCheckConstrains(m_bolts.HorizontalSpacing, null, m_designCode.GetEEPMaximumBoltSpacing(Math.Min(m_beam.bftop, m_beam.bfbot)));
        }

        private IntegerCheckConstrains CheckFilletWeldSize(RWeldInfoAlert Weld, double JoinedThickness)
        {
            // Both size limits come from the thinner part joined, e.g. a 0.75 in plate on a 0.5 in
            // flange uses 0.5 in.
            double thinner = Math.Min(m_plate.Thickness, JoinedThickness);
            return new IntegerCheckConstrains(Weld.WeldD, m_designCode.MinimumSizeOfFilletWelds(thinner), m_designCode.MaximumDofFilletWelds(thinner));
        }

        private IntegerCheckConstrains CheckTopFlangeWeldSize() => CheckFilletWeldSize(m_welds.TopFlange, m_beam.tftop);

        private IntegerCheckConstrains CheckBottomFlangeWeldSize() => CheckFilletWeldSize(m_welds.BottomFlange, m_beam.tfbot);

        private IntegerCheckConstrains CheckWebWeldSize() => CheckFilletWeldSize(m_welds.Web, m_beam.tw);

        #endregion

        #region Optimization

        private void OptimizeWeldSize(RWeldInfoAlert Weld, CapacityFunctionDelegate Capacity, IntegerCheckDelegate Check)
        {
            if (!IsFillet(Weld))
                return;
            // A new CapacityInfo per weld means each weld is sized against its own strength check
            // only.
            var capacities = new CapacityInfo();
            capacities.Reset();
            capacities.AddCapacity(Capacity);
            // The lambdas capture the weld object, so the optimizer reads and writes WeldD on the
            // joint's weld directly.
            m_optimizer.OptimizeWeldedPlate(null, () => Weld.WeldD, value => Weld.WeldD = value, Check, capacities);
        }

        /// <summary>
        /// The plate thickness against the end plate yielding strengths, then the weld sizes.
        /// </summary>
        public void Optimize()
        {
            // The plate is sized only against the two end plate yielding strengths, not the bolt
            // or column flange checks.
            var plateCapacities = new CapacityInfo();
            plateCapacities.Reset();
            plateCapacities.AddCapacity(ReportEndPlateYieldingTopFlange);
            plateCapacities.AddCapacity(ReportEndPlateYieldingBottomFlange);
            m_optimizer.OptimizePlateThickness(null, () => m_plate.Thickness, value => m_plate.Thickness = value, plateCapacities);
            // Running here, before the welds are queued, means the weld size checks, which read
            // m_plate.Thickness, are run after the plate step.
            m_optimizer.Run();

            OptimizeWeldSize(m_welds.TopFlange, ReportTopFlangeWeld, CheckTopFlangeWeldSize);
            OptimizeWeldSize(m_welds.BottomFlange, ReportBottomFlangeWeld, CheckBottomFlangeWeldSize);
            OptimizeWeldSize(m_welds.Web, ReportWebWeld, CheckWebWeldSize);
            m_optimizer.Run();
        }

        #endregion

        #region Report

        /// <summary>
        /// The IDesignReport members are explicit, so they are reached only through the interface,
        /// as DesignTemplate receives this object.
        /// </summary>
        int IDesignReport.Location => m_location;

        void IDesignReport.ReportGeometry()
        {
            m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageReport.EndPlate);
            try
            {
                // The bolt gauge is always checked; each weld size check is added only for a
                // fillet weld.
                m_designer.ReportCheck(LanguageReport.HorizontalSpacing, CheckBoltGauge);
                if (IsFillet(m_welds.TopFlange))
                    m_designer.ReportCheck(LanguageReport.FlangeWeldSize, CheckTopFlangeWeldSize, IntDataType.WeldD);
                if (IsFillet(m_welds.BottomFlange))
                    m_designer.ReportCheck(LanguageReport.FlangeWeldSize, CheckBottomFlangeWeldSize, IntDataType.WeldD);
                if (IsFillet(m_welds.Web))
                    m_designer.ReportCheck(LanguageReport.WebWeldSize, CheckWebWeldSize, IntDataType.WeldD);
            }
            finally
            {
                m_designer.ReportEnd();
            }
            // The panel zone geometry is reported after ReportEnd, so it falls outside the end
            // plate paragraph.
            ColumnPanelZoneDesigner?.ReportGeometryColumnPanelZone();
        }

        void IDesignReport.ReportCapacities()
        {
            // The paragraph is closed in finally so a throwing capacity still leaves Begin and End
            // paired.
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.EndPlate);
            try
            {
                ReportBoltTensionRuptureTopFlange();
                ReportBoltTensionRuptureBottomFlange();
                ReportEndPlateYieldingTopFlange();
                ReportEndPlateYieldingBottomFlange();
                ReportBoltsShear();
                ReportTopFlangeWeld();
                ReportBottomFlangeWeld();
                ReportWebWeld();
            }
            finally
            {
                m_designer.ReportEnd();
            }

            // Without a column flange support the Support paragraph and the panel zone capacities
            // are skipped altogether.
            if (!HasColumnFlangeSupport())
                return;
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.Support);
            try
            {
                ReportColumnFlangeYieldingTopFlange();
                ReportColumnFlangeYieldingBottomFlange();
                if (ColumnPanelZoneDesigner != null)
                {
                    // Design Guide 4: the flange force spreads over tf + 2w + 2tp at the column face.
                    ColumnPanelZoneDesigner.BearingLengthTop = m_beam.tftop + 2 * m_welds.TopFlange.WeldSize + 2 * m_plate.Thickness;
                    // Example: tf = 0.75 in, weld 0.3125 in and plate 0.75 in give 0.75 + 0.625 +
                    // 1.5 = 2.875 in.
                    ColumnPanelZoneDesigner.BearingLengthBottom = m_beam.tfbot + 2 * m_welds.BottomFlange.WeldSize + 2 * m_plate.Thickness;
                    // Must come after both bearing lengths are set, since they are taken from the
                    // current plate thickness and weld sizes.
                    ColumnPanelZoneDesigner.ReportColumnPanelZoneCapacities();
                }
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        void IDesignReport.CollectWarnings()
        {
        }

        void IDesignReport.CollectNotes()
        {
        }

        public void Report()
        {
            // The design code line and a blank line come before the template output.
            m_designer.ReportText(string.Format("\t{0}: {1}", LanguageReport.DesignCode, m_designCode.Description));
            m_designer.ReportText(string.Empty);
            new DesignTemplate(m_designer, this, new AISCConnectionDesign.Design.EquationNomenclature(), m_loads.DataTable).Report();
        }

        #endregion
    }
}
