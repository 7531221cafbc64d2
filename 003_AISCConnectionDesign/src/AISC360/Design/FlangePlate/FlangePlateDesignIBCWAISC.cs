/*
 * Sizes and reports a flange-plate moment connection whose support side is welded to a column web.
 * It adds two checks to the shared base design: shear yielding of each plate at the weld face, and
 * the minimum support web thickness for the web weld. The constructor passes
 * JointType.BeamToColumnWeb to the base and keeps its own references to the same inputs so these
 * checks can read them. Thickness optimization builds a CapacityInfo list of report delegates, and
 * the optimizer reads and writes TopPlateThickness or BottomPlateThickness through lambdas. Report
 * overrides run the base report first and then add the weld-face shear capacity.
 */
using AISCConnectionDesign.AISC360.DesignCode;
using SteelConnectionElements.Optimization;
using SteelFrameConnectionElements.Optimization;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Reports;
using AISCConnectionDesign.Loads;
using SteelFrameConnectionElements.Loads;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Definitions.Elements;
using AISCConnectionDesign.LanguageStrings;
using General.Core;

namespace AISCConnectionDesign.AISC360.Design.FlangePlate
{
    /// <summary>
    /// Flange plate design where the support side is welded to a column web; passes
    /// JointType.BeamToColumnWeb to the base and adds web-thickness and weld-face shear checks.
    /// </summary>
    public class FlangePlateDesignIBCWAISC : FlangePlateDesignBaseAISC
    {
        private readonly TDesignCodeAISC m_designCode;
        private readonly ConnectionDesigner m_designer;
        private readonly SteelFrameConnectionOptimizer m_optimizer;

        private readonly DesignParametersAISC m_designParameters;
        private readonly IDesignLoadsMomentConnectionsOnFlangesAISC m_loads;

        /// <summary>
        /// Passed unchanged to every ReportCapacity call so results are filed under this
        /// connection's location.
        /// </summary>
        private readonly int m_location;
        private readonly FlangePlateDesignInfo m_plateInfo;
        private readonly BeamFPDesignInfo m_beamInfo;
        private readonly SupportDesignInfo m_supportInfo;
        private readonly BeamWeldDesignInfo m_beamWeldInfo;
        private readonly SupportWeldDesignInfo m_supportTopWeldInfo;
        private readonly SupportWeldDesignInfo m_supportBottomWeldInfo;
        /// <summary>
        /// Only this subclass holds the web weld data; the base constructor is not given it.
        /// </summary>
        private readonly SupportWebWeldDesignInfo m_supportWebWeldInfo;
        private readonly BoltGroupDesignInfo m_boltInfo;


        #region Report capacity methods

        /// <summary>
        /// Pairs the top plate's weld-face shear capacity with the demand from
        /// GetPufAtTopFlangePlate, labelled ShearYielding.
        /// </summary>
        protected RCapacity ReportTopFlangePlateMaxShearCapacity()
        {
            return m_designer.ReportCapacity(new CapacityValueDelegate(GetTopFlangePlateMaxShearCapacity),
                new SimpleFunctionDelegate(GetPufAtTopFlangePlate),
                LanguageReport.ShearYielding, m_location);
        }

        /// <summary>
        /// Same pairing for the bottom plate, with demand from GetPufAtBottomFlangePlate, labelled
        /// ShearYieldingAtWeldFace.
        /// </summary>
        protected RCapacity ReportBottomFlangePlateMaxShearCapacity()
        {
            return m_designer.ReportCapacity(new CapacityValueDelegate(GetBottomFlangePlateMaxShearCapacity),
                new SimpleFunctionDelegate(GetPufAtBottomFlangePlate),
                LanguageReport.ShearYieldingAtWeldFace, m_location);
        }


        #endregion

        #region Geometry definitions

        /// <summary>
        /// Builds the web thickness limit from the top web weld's Fexx and size, the support's Fu,
        /// and whether another connection sits on the opposite face of the web; the bottom web weld
        /// values are not read.
        /// </summary>
        private double GetSupportWebMinThicknessForWelding()
        {
            return m_designCode.GetMinPlateThicknessForWeldingOnWeb(
                m_supportWebWeldInfo.TopFexx,
                m_supportInfo.Fu,
                m_supportWebWeldInfo.TopWeldD,
                m_designParameters.HasOppositeConnectionOnWeb);
        }


        /// <summary>
        /// Pairs the support's top flange thickness tfTop with the base's minimum thickness for
        /// welding; the third argument is null.
        /// </summary>
        private SmallDimensionCheckConstrains CheckSupportFlangeThickness()
        {
            return new SmallDimensionCheckConstrains(
                m_supportInfo.tfTop, GetSupportMinThicknessForWelding(), null);
        }

        /// <summary>
        /// Pairs the support web thickness tw with the limit from
        /// GetSupportWebMinThicknessForWelding.
        /// </summary>
        private SmallDimensionCheckConstrains CheckSupportWebThickness()
        {
            return new SmallDimensionCheckConstrains(
                   m_supportInfo.tw, GetSupportWebMinThicknessForWelding(), null);
        }

        #endregion

        /// <summary>
        /// Fixed at 1.0, so no skew adjustment is applied to weld strength for this joint.
        /// </summary>
        protected override double GetWeldFactorDueSkewBeam()
        {
            return 1.0;
        }

        #region Get capacities

        /// <summary>
        /// Uses the current bottom plate thickness and the bottom weld length to the support, so
        /// the result changes as the optimizer changes BottomPlateThickness; the last argument is
        /// fixed at 1.0.
        /// </summary>
        protected double? GetBottomFlangePlateMaxShearCapacity()
        {
            return m_designCode.ShearYieldingAtWeldFace(
                BottomPlateThickness, m_plateInfo.Fy, BottomWeldLengthToSupport, 1.0);
        }

        protected double? GetTopFlangePlateMaxShearCapacity()
        {
            return m_designCode.ShearYieldingAtWeldFace(
                TopPlateThickness, m_plateInfo.Fy,
                TopWeldLengthToSupport, 1.0);
        }
        #endregion

        #region Optimize individual properties

        /// <summary>
        /// Bearing, tension rupture and block shear are added only for a bolted beam side, because
        /// they depend on bolt holes. Weld-face shear is always included, so plate thickness is
        /// also sized against the column-web weld face.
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
            }
            capacityInfo.AddCapacity(this.ReportTopFlangePlateMaxShearCapacity);

            // The getter and setter lambdas let the optimizer try thicknesses on
            // TopPlateThickness, so every capacity delegate sees each trial value.
            m_optimizer.OptimizePlateThickness(null, () => TopPlateThickness,
                 (double value) => { TopPlateThickness = value; }, capacityInfo);
        }

        protected override void OptimizeBottomFlangePlateThickness()
        {
            CapacityInfo capacityInfo = new CapacityInfo();
            capacityInfo.Reset();
            capacityInfo.AddCapacity(this.ReportBottomFlangePlateCompressionStrength);
            capacityInfo.AddCapacity(this.ReportBottomFlangePlateTensionYielding);
            if (m_plateInfo.BeamSideConnectionType == ConnectionTypes.Bolted)
            {
                capacityInfo.AddCapacity(this.ReportBottomFlangePlateTensionRupture);
                capacityInfo.AddCapacity(this.ReportBottomFlangePlateBeamBearingCapacity);
                capacityInfo.AddCapacity(this.ReportBottomFlangePlateBlockShear);
            }
            capacityInfo.AddCapacity(this.ReportBottomFlangePlateMaxShearCapacity);

            m_optimizer.OptimizePlateThickness(null, () => BottomPlateThickness,
                 (double value) => { BottomPlateThickness = value; }, capacityInfo);
        }


        #endregion

        #region Constructor

        /// <summary>
        /// Every argument except supportWebWeldInfo goes to the base, and the joint type is fixed
        /// to BeamToColumnWeb.
        /// </summary>
        public FlangePlateDesignIBCWAISC(
            IDesignLoadsMomentConnectionsOnFlangesAISC Loads,
            ConnectionDesigner Designer, SteelFrameConnectionOptimizer Optimizer,
            TDesignCodeAISC DesignCodeAISC, DesignParametersAISC DesignParameters,
            FlangePlateDesignInfo flangePlateInfo, BeamFPDesignInfo beamInfo, SupportDesignInfo supportInfo,
            BeamWeldDesignInfo beamWeldInfo, SupportWeldDesignInfo supportTopWeldInfo, SupportWeldDesignInfo supportBottomWeldInfo,
            SupportWebWeldDesignInfo supportWebWeldInfo, BoltGroupDesignInfo boltInfo, OptimizableDesignInfo optimizableInfo, RGeometricLimits limits,
            GetBooleanDelegate compatibilityMethod, GetBooleanDelegate fitInBeamMethod, int location) :
            base(Loads, Designer, Optimizer, DesignCodeAISC, DesignParameters, JointType.BeamToColumnWeb,
                flangePlateInfo, beamInfo, supportInfo,
            beamWeldInfo, supportTopWeldInfo, supportBottomWeldInfo, boltInfo, optimizableInfo, limits,
            compatibilityMethod, fitInBeamMethod, location)
        {
            m_loads = Loads;
            m_designer = Designer;
            m_optimizer = Optimizer;
            m_designCode = DesignCodeAISC;
            m_designParameters = DesignParameters;
            m_location = location;
            m_plateInfo = flangePlateInfo;
            m_beamInfo = beamInfo;
            m_supportInfo = supportInfo;
            m_beamWeldInfo = beamWeldInfo;
            m_supportTopWeldInfo = supportTopWeldInfo;
            m_supportBottomWeldInfo = supportBottomWeldInfo;
            m_supportWebWeldInfo = supportWebWeldInfo;
            m_boltInfo = boltInfo;
        }

        #endregion

        /// <summary>
        /// The base bottom-flange report runs first, so the weld-face shear result appears after
        /// it.
        /// </summary>
        protected override void ReportSupportSideBottomFlange()
        {
            base.ReportSupportSideBottomFlange();

            this.ReportBottomFlangePlateMaxShearCapacity();
        }

        protected override void ReportSupportSideTopFlange()
        {
            base.ReportSupportSideTopFlange();

            this.ReportTopFlangePlateMaxShearCapacity();

        }


        /// <summary>
        /// Replaces the base support geometry paragraph with the flange and web thickness checks.
        /// The finally block makes sure ReportEnd closes the paragraph even if a check throws.
        /// </summary>
        protected override void ReportGeometrySupportSide()
        {
            m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageReport.Support);
            try {
                m_designer.ReportCheck(LanguageReport.FlangeThickness, this.CheckSupportFlangeThickness, DataType.Length);
                m_designer.ReportCheck(LanguageReport.WebThickness, this.CheckSupportWebThickness, DataType.Length);
            } finally {
                m_designer.ReportEnd();
            }
        }
    }

}
