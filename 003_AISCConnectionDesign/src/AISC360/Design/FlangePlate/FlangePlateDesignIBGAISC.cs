/*
 * Sizes and reports a flange-plate connection of a beam framing into a girder, and passes
 * JointType.BeamToGirder to the base. Optimization only touches the top plate: its thickness, its
 * beam-side bolt rows or its beam weld size. Every bottom-plate optimization and the top
 * support-weld optimization are empty overrides. The bottom flange report shows the
 * full-penetration weld strength of the beam flange into the support instead of plate checks.
 * Geometry overrides build the top plate's compression length, failure-edge distance and
 * longitudinal weld length from plate, cope and weld-setback dimensions.
 */
using AISCConnectionDesign.AISC360.DesignCode;
using SteelConnectionElements.Optimization;
using SteelFrameConnectionElements.Optimization;
using SteelFrameConnectionElements.Definitions.Elements;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Reports;
using SteelFrameConnectionElements;
using AISCConnectionDesign.Loads;
using AISCConnectionDesign.LanguageStrings;
using General.Core;

namespace AISCConnectionDesign.AISC360.Design.FlangePlate
{
    /// <summary>
    /// Flange plate design for a beam joined to a supporting girder (JointType.BeamToGirder). Only the
    /// top plate is sized here; the bottom flange is checked as a full-penetration weld.
    /// </summary>
    public class FlangePlateDesignIBGAISC : FlangePlateDesignBaseAISC
    {
        private readonly IDesignLoadsMomentConnectionsOnFlangesAISC m_loads;
        private readonly TDesignCodeAISC m_designCode;
        private readonly ConnectionDesigner m_designer;
        private readonly SteelFrameConnectionOptimizer m_optimizer;

        private readonly int m_location;
        private readonly FlangePlateDesignInfo m_plateInfo;
        private readonly BeamFPDesignInfo m_beamInfo;
        private readonly SupportDesignInfo m_supportInfo;
        private readonly BeamWeldDesignInfo m_beamWeldInfo;
        private readonly SupportWeldDesignInfo m_supportTopWeldInfo;
        private readonly SupportWeldDesignInfo m_supportBottomWeldInfo;
        private readonly BoltGroupDesignInfo m_boltInfo;

        #region Report capacity methods

        /// <summary>
        /// The demand delegate is m_loads.PufBottom, passed straight through with no plate-specific
        /// adjustment.
        /// </summary>
        protected RCapacity ReportBottomFlangePlatePenetrationWeldCapacity()
        {
            return this.m_designer.ReportCapacity(new CapacityValueDelegate(this.GetBottomFlangePlatePenetrationWeldCapacity),
                new SimpleFunctionDelegate(this.m_loads.PufBottom),
                LanguageReport.MemberCapacityFullPenetrationWeld, m_location);
        }

        #endregion

        #region Optimize individual properties

        /// <summary>
        /// Returns the current top plate thickness, so any base rule that uses this minimum follows
        /// whatever thickness the optimizer last set.
        /// </summary>
        protected override double GetMinimumFlangePlateThickness()
        {
            return TopPlateThickness;
        }

        /// <summary>
        /// For example, with TopPlateLength 12 and support bfBot 8, the length starts at 12 + 4 =
        /// 16. A continuous fillet keeps 16. With TopWeldSetback 1 the longitudinal weld is 2 × (12
        /// − 1) = 22, so an intermittent fillet gives 16 − 11 = 5.
        /// </summary>
        protected override double GetTopLengthOfCompression()
        {
            double topTrribAreaToCol = m_plateInfo.TopPlateLength +
                m_supportInfo.bfBot / 2.0;

            double topWeldLongLength = this.GetLongitudinalTopWeldLength();

            // Bolted is tested first, so the fillet arrangement only matters for a welded beam
            // side. In the bolted case the length is edge distance plus cope length plus half the
            // support web, and the weld length computed above is not used.
            if (m_plateInfo.BeamSideConnectionType == ConnectionTypes.Bolted)
                return m_plateInfo.BeamTopEdgeDistance + m_beamInfo.TopeCopeLength + m_supportInfo.tw / 2;
            else if (m_beamWeldInfo.FilletType == FilletArrangeType.Continuous)
                return topTrribAreaToCol;
            else
                return topTrribAreaToCol - (topWeldLongLength / 2.0);
        }

        protected override double GetTopDistToFailureEdge()
        {
            return m_plateInfo.TopPlateLev;
        }
        /// <summary>
        /// Counts two runs, each being the plate length minus the weld setback; for example, length
        /// 12 and setback 1 give 22.
        /// </summary>
        protected override double GetLongitudinalTopWeldLength()
        {
            return 2 * (m_plateInfo.TopPlateLength - m_beamWeldInfo.TopWeldSetback);
        }

        protected override double GetWeldFactorDueSkewBeam()
        {
            return 1.0;
        }

        /// <summary>
        /// Strength depends only on the beam bottom flange width and thickness and the two yield
        /// stresses, not on any plate dimension.
        /// </summary>
        protected double? GetBottomFlangePlatePenetrationWeldCapacity()
        {
            return m_designCode.FullPenetrationWeldStrength(m_beamInfo.bfBot, m_beamInfo.tfBot,
                m_beamInfo.Fy, m_supportInfo.Fy);
        }


        /// <summary>
        /// Returns at once unless the beam side is bolted. Otherwise columns are fixed at 2, rows
        /// are offered through AddValidRows(1, 10, 1), and the optimizer also gets BoltRows &lt; 15
        /// as its condition.
        /// </summary>
        protected override void OptimizeFlangePlateBeamBoltsNumber()
        {
            if (m_plateInfo.BeamSideConnectionType != ConnectionTypes.Bolted)
                return;

            SteelFrameConnectionElements.Optimization.BoltOptimizationData data;
            data = new SteelFrameConnectionElements.Optimization.BoltOptimizationData();
            data.Reset();
            data.AddValidCols(2);
            data.AddValidRows(1, 10, 1);

            CapacityInfo capacityInfo = new CapacityInfo();
            capacityInfo.Reset();
            capacityInfo.AddCapacity(this.ReportTopFlangePlateBeamBoltCapacity);
            capacityInfo.AddCapacity(this.ReportTopFlangePlateBeamBearingCapacity);
            capacityInfo.AddCapacity(this.ReportTopFlangePlateBlockShear);

            m_optimizer.OptimizeNRowBolts(null, () => BoltRows,
                    (int value) => { BoltRows = value; },
                () => BoltRows < 15, capacityInfo);
        }

        /// <summary>
        /// Left empty, so the top plate's support weld size is never changed by optimization here.
        /// </summary>
        protected override void OptimizeTopFlangePlateSupportWeldSize() { }

        /// <summary>
        /// Weld size is optimized only for welded beam sides. The getter and the setter both use
        /// the base class's m_beamTopWeldD.
        /// </summary>
        protected override void OptimizeTopFlangePlateBeamWeldSize()
        {
            if (m_plateInfo.BeamSideConnectionType != ConnectionTypes.Welded)
                return;

            CapacityInfo capacityChecksInfo = new CapacityInfo();
            capacityChecksInfo.Reset();
            capacityChecksInfo.AddCapacity(this.ReportBeamTopWeldCapacity);
            // CheckBeamTopFlangePlateWeldSize is passed as the size check the optimizer applies
            // next to the weld capacity.
            this.m_optimizer.OptimizeWeldedPlate(null, () => BeamTopWeldD,
                (int value) => { m_beamTopWeldD = value; },
                this.CheckBeamTopFlangePlateWeldSize, capacityChecksInfo);
        }

        /// <summary>
        /// The same as the column-web variant's list but without a weld-face shear check; the
        /// bolted-only entries are added only when the beam side is bolted.
        /// </summary>
        protected override void OptimizeTopFlangePlateThickness()
        {
            CapacityInfo capacityInfo = new CapacityInfo();
            capacityInfo.Reset();
            capacityInfo.AddCapacity(this.ReportTopFlangePlateCompressionStrength);
            capacityInfo.AddCapacity(this.ReportTopFlangePlateTensionYielding);
            if (m_plateInfo.BeamSideConnectionType == ConnectionTypes.Bolted)
            {
                capacityInfo.AddCapacity(this.ReportTopFlangePlateBeamBearingCapacity);
                capacityInfo.AddCapacity(this.ReportTopFlangePlateTensionRupture);
                capacityInfo.AddCapacity(this.ReportTopFlangePlateBlockShear);
                capacityInfo.AddCapacity(this.ReportTopFlangePlateCompressionStrength);
            }


            m_optimizer.OptimizePlateThickness(null, () => TopPlateThickness,
                (double value) => { TopPlateThickness = value; }, capacityInfo);
        }

        /// <summary>
        /// The bottom plate is never sized because its capacity is reported as the beam flange's
        /// penetration weld.
        /// </summary>
        protected override void OptimizeBottomFlangePlateBeamWeldSize() { }
        protected override void OptimizeBottomFlangePlateThickness() { }
        protected override void OptimizeBottomFlangePlateSupportWeldSize() { }

        #endregion

        #region Constructor

        /// <summary>
        /// Stores the same inputs the base receives, with the joint type fixed to BeamToGirder.
        /// </summary>
        public FlangePlateDesignIBGAISC(
            IDesignLoadsMomentConnectionsOnFlangesAISC Loads,
            ConnectionDesigner Designer, SteelFrameConnectionOptimizer Optimizer,
            TDesignCodeAISC DesignCodeAISC, DesignParametersAISC DesignParameters,
            FlangePlateDesignInfo plateInfo, BeamFPDesignInfo beamInfo, SupportDesignInfo supportInfo,
            BeamWeldDesignInfo beamWeldInfo, SupportWeldDesignInfo supportTopWeldInfo, SupportWeldDesignInfo supportBottomWeldInfo,
            BoltGroupDesignInfo boltInfo, OptimizableDesignInfo optimizableInfo, RGeometricLimits limits,
            GetBooleanDelegate compatibilityMethod, GetBooleanDelegate fitInBeamMethod, int location) :
            base(Loads, Designer, Optimizer, DesignCodeAISC, DesignParameters, JointType.BeamToGirder,
                plateInfo, beamInfo, supportInfo,
            beamWeldInfo, supportTopWeldInfo, supportBottomWeldInfo, boltInfo,
            optimizableInfo, limits, compatibilityMethod, fitInBeamMethod, location)
        {
            m_loads = Loads;
            m_designer = Designer;
            m_optimizer = Optimizer;
            m_designCode = DesignCodeAISC;
            m_location = location;
            m_plateInfo = plateInfo;
            m_beamInfo = beamInfo;
            m_supportInfo = supportInfo;
            m_beamWeldInfo = beamWeldInfo;
            m_supportTopWeldInfo = supportTopWeldInfo;
            m_supportBottomWeldInfo = supportBottomWeldInfo;
            m_boltInfo = boltInfo;
        }

        #endregion


        /// <summary>
        /// Left empty, so no support-side connector geometry paragraph is written.
        /// </summary>
        protected override void ReportGeometryConnectorSupportSide()
        { }

        /// <summary>
        /// Left empty, so the report has no support-side top flange paragraph.
        /// </summary>
        protected override void ReportSupportSideTopFlange()
        {

        }

        /// <summary>
        /// Opens a SupportPlateBar capacity paragraph holding only the penetration weld check; the
        /// finally block closes it even if the check throws.
        /// </summary>
        protected override void ReportSupportSideBottomFlange()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.SupportPlateBar);
            try
            {
                this.ReportBottomFlangePlatePenetrationWeldCapacity();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }
    }

}
