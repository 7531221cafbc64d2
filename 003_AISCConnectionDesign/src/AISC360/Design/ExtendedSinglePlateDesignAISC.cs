/*
 * Checks, reports and sizes an AISC extended single-plate shear connection. It builds on
 * SinglePlateBaseDesignAISC, overriding the pieces that depend on this geometry: eccentricities,
 * weld count, thickness and edge-distance limits. Each Report* wrapper pairs a capacity getter
 * with a required-strength source from m_loads and hands both to
 * ConnectionDesigner.ReportCapacity. The optimization overrides gather these wrappers into a
 * CapacityInfo and let SteelFrameConnectionOptimizer change PlateThickness, BoltRows, BoltColumns
 * or SupportWeldD through getter/setter lambdas. Every capacity is computed from those shared
 * values when it is called, so reports reflect whatever the optimizer last left in place.
 */
using General.Data;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using System;
using ConnectionDesignFramework;
using SteelConnectionElements.Optimization;
using ConnectionDesignFramework.Reports;
using AISCConnectionDesign.AISC360.DesignCode;
using AISCConnectionDesign.Loads;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Joint;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Optimization;
using SteelFrameConnectionElements.Warnings;
using AISCConnectionDesign.LanguageStrings;
using AISCConnectionDesign.AISC360.Design.SinglePlate;
using MathExtensions;
using AISCConnectionDesign.Design;

namespace AISCConnectionDesign.AISC360.Design
{
    class ExtendedSinglePlateDesignAISC : SinglePlateBaseDesignAISC, IDesign, IDesignReport, IOptimizationNotification
    {
        #region Attributes
        /// <summary>
        /// Source of required strengths: Rup for shear checks, AxialTension for axial checks,
        /// ForceMagnitude for bolt and weld checks, AmplifiedAxial for the support web check.
        /// </summary>
        private readonly IDesignLoadsShearConnectionsAISC m_loads;
        private readonly ConnectionDesigner m_designer;
        private readonly SteelFrameConnectionOptimizer m_optimizer;
        private readonly TDesignCodeAISC m_designCode;
        private readonly DesignParametersAISC m_designParameters;
        private readonly JointType m_jointType;
        private readonly BeamDesignInfo m_beamInfo;
        private readonly SupportDesignInfo m_supportInfo;
        private readonly SinglePlateDesignInfo m_plateInfo;
        private readonly WeldDesignInfo m_supportWeldInfo;
        private readonly BoltGroupDesignInfo m_boltInfo;
        private readonly CopedDesignInfo m_copeInfo;
        /// <summary>
        /// Geometric limits held only to be forwarded to the warnings collector in CollectWarnings.
        /// </summary>
        private RGeometricLimits m_limits;
        /// <summary>
        /// Delegates stored without being called here; CollectWarnings passes them on to
        /// SupportBeamWarnings2.
        /// </summary>
        private readonly GetBooleanDelegate m_compatibilityMethod;
        private readonly GetBooleanDelegate m_fitInBeamMethod;
        #endregion

        #region Attributes Report
        /// <summary>
        /// Report position passed as the last argument of every ReportCapacity call and exposed
        /// through IDesignReport.Location.
        /// </summary>
        private int m_location;
        #endregion

        #region Methods Report Detailed
        /// <summary>
        /// Every wrapper below passes its getter and required source as delegates, not values, so
        /// the designer evaluates them against the current geometry. The numeric argument is
        /// forwarded unchanged together with m_location.
        /// </summary>
        private RCapacity ReportShearPlateBoltCapacity()
        {
            return m_designer.ReportCapacity(GetShearPlateBoltCapacity, m_loads.ForceMagnitude, 113, m_location);
        }
        private RCapacity ReportShearPlateBearingCapacity()
        {
            return m_designer.ReportCapacity(GetShearPlateBearingCapacity, m_loads.Rup, 108, m_location);
        }
        private RCapacity ReportShearPlateAxialBearingCapacity()
        {
            return m_designer.ReportCapacity(GetShearPlateAxialBearingCapacity, m_loads.AxialTension, 105, m_location);
        }
        private RCapacity ReportShearPlateShearYielding()
        {
            return m_designer.ReportCapacity(GetShearPlateShearYielding, m_loads.Rup, 118, m_location);
        }
        private RCapacity ReportShearPlateTensileYielding()
        {
            return m_designer.ReportCapacity(GetShearPlateTensileYielding, m_loads.AxialTension, 121, m_location);
        }
        private RCapacity ReportShearPlateShearRupture()
        {
            return m_designer.ReportCapacity(GetShearPlateShearRupture, m_loads.Rup, 117, m_location);
        }
        private RCapacity ReportShearPlateTensileRupture()
        {
            return m_designer.ReportCapacity(GetShearPlateTensileRupture, m_loads.AxialTension, 120, m_location);
        }
        private RCapacity ReportShearPlateBlockShearRupture()
        {
            return m_designer.ReportCapacity(GetShearPlateBlockShearRupture, m_loads.Rup, 110, m_location);
        }
        private RCapacity ReportShearPlateTearOut()
        {
            return m_designer.ReportCapacity(GetShearPlateTearOut, m_loads.AxialTension, 107, m_location);
        }
        private RCapacity ReportShearPlateShearFlexuralRupture()
        {
            return m_designer.ReportCapacity(GetShearPlateShearFlexuralRupture, m_loads.Rup, 115, m_location);
        }
        private RCapacity ReportShearPlateShearLocalBuckling()
        {
            return m_designer.ReportCapacity(GetShearPlateShearLocalBuckling, m_loads.Rup, 127, m_location);
        }
        private RCapacity ReportShearPlateFlexure()
        {
            // When the code's newer dimensional limitations apply, flexure is reported as an
            // interaction check (GetInteractionValue against GetInteractionLimit). Otherwise plate
            // flexure capacity is compared with MomentAtBoltLine.
            if (m_designCode.NewDimensionalLimitationsApplies())
            {
                return m_designer.ReportCapacity(GetInteractionLimit, GetInteractionValue, 189, m_location);
            }
            else
            {
                return m_designer.ReportCapacity(GetShearPlateFlexure, MomentAtBoltLine, 287, m_location);
            }
        }
        private RCapacity ReportBeamAxialBearingCapacity()
        {
            // Checks that depend on bolt holes in the beam web return null without reporting
            // anything when the beam side is not bolted.
            if (m_plateInfo.BeamSideConnectionType != ConnectionTypes.Bolted)
            {
                return null;
            }
            return m_designer.ReportCapacity(GetBeamAxialBearingCapacity, m_loads.AxialTension, 28, m_location);
        }
        private RCapacity ReportBeamAxialBlockShear()
        {
            if (m_plateInfo.BeamSideConnectionType != ConnectionTypes.Bolted)
            {
                return null;
            }
            return m_designer.ReportCapacity(GetBeamAxialBlockShear, m_loads.AxialTension, 30, m_location);
        }
        private RCapacity ReportBeamBearingCapacity()
        {
            if (m_plateInfo.BeamSideConnectionType != ConnectionTypes.Bolted)
            {
                return null;
            }
            return m_designer.ReportCapacity(GetBeamBearingCapacity, m_loads.Rup, 31, m_location);
        }
        private RCapacity ReportBeamFlexuralYielding()
        {
            return m_designer.ReportCapacity(GetBeamFlexuralYielding, m_loads.Rup, 43, m_location);
        }
        private RCapacity ReportBeamLocalWebBuckling()
        {
            if (m_plateInfo.BeamSideConnectionType != ConnectionTypes.Bolted)
            {
                return null;
            }
            return m_designer.ReportCapacity(GetBeamLocalWebBuckling, m_loads.Rup, 44, m_location);
        }
        /// <summary>
        /// Reported only from the coped branch of ReportBeamSideCapacities, not from the
        /// optimizers.
        /// </summary>
        private RCapacity ReportBeamBlockShear()
        {
            return m_designer.ReportCapacity(GetBeamBlockShear, m_loads.Rup, 34, m_location);
        }
        private RCapacity ReportBeamShearYielding()
        {
            return m_designer.ReportCapacity(GetBeamShearYielding, m_loads.Rup, 47, m_location);
        }
        private RCapacity ReportBeamTensileYielding()
        {
            return m_designer.ReportCapacity(GetBeamTensileYielding, m_loads.AxialTension, 49, m_location);
        }
        private RCapacity ReportBeamShearRupture()
        {
            if (m_plateInfo.BeamSideConnectionType != ConnectionTypes.Bolted)
            {
                return null;
            }
            return m_designer.ReportCapacity(GetBeamShearRupture, m_loads.Rup, 46, m_location);
        }
        private RCapacity ReportBeamTensileRupture()
        {
            if (m_plateInfo.BeamSideConnectionType != ConnectionTypes.Bolted)
            {
                return null;
            }
            return m_designer.ReportCapacity(GetBeamTensileRupture, m_loads.AxialTension, 48, m_location);
        }
        private RCapacity ReportBeamFlexuralRupture()
        {
            return m_designer.ReportCapacity(GetBeamFlexuralRupture, m_loads.Rup, 41, m_location);
        }
        private RCapacity ReportShearPlateWeldCapacity()
        {
            return m_designer.ReportCapacity(GetShearPlateWeldCapacity, m_loads.ForceMagnitude, 162, m_location);
        }
        private RCapacity ReportSupportRuptureStrengthAtWelds()
        {
            // Rupture at the support welds exists only for a welded support side; other types
            // return null. The required value comes from a getter, not from m_loads.
            if (m_plateInfo.SupportSideConnectionType != ConnectionTypes.Welded)
            {
                return null;
            }
            return m_designer.ReportCapacity(GetSupportRuptureStrengthAtWelds, GetSupportRuptureRequiredStrengthAtWelds, 257, m_location);
        }
        private RCapacity ReportSupportWebStrengthDueToOutOfPlaneToTransverseLoad()
        {
            return m_designer.ReportCapacity(GetSupportWebStrengthDueToOutOfPlaneToTransverseLoad, m_loads.AmplifiedAxial, 298, m_location);
        }
        #endregion

        #region Methods
        /// <summary>
        /// Clear outstand of the support flange from web face to flange tip, (bfTop - tw) / 2,
        /// divided by cos(skew) to give the length measured along a skewed plate. Example: bfTop
        /// 12, tw 0.5 gives 5.75. At 0° the result is 5.75; at 60° (cos 0.5) it is 11.5.
        /// </summary>
        private double GetSinglePlateWidthInsideOnSupport()
        {
            return (m_supportInfo.bfTop - m_supportInfo.tw) / 2.0 / Math.Cos(MathEx.DegToRad(m_beamInfo.SkewAngle));
        }
        /// <summary>
        /// Returns null when no stabilizer warning is needed and 55 when it is; CollectWarnings
        /// passes this method as a delegate to AddCritialWarning. The lever arm given to the code
        /// is the edge distance from the first bolt line plus the skew-adjusted inside width.
        /// </summary>
        private int? CheckStabilizerPlatesAreRequired()
        {
            double requiredStrength = m_loads.Rup();
            double availableStrength = m_designCode.AvailableStrengthToResistLateralDisplacement(GetSinglePlateLength(),
              PlateThickness, m_plateInfo.DistanceFirstBoltsLineToPlateEdge + GetSinglePlateWidthInsideOnSupport());

            // Required shear below the available strength, with MathEx.ZERO kips added to the
            // available side, means the plate resists lateral displacement on its own.
            if (requiredStrength < availableStrength + MathEx.ZERO * GlobalUnitSystem.Force.kip)
            {
                return null;
            }

            return 55;
        }

        #region Override Methods
        /// <summary>
        /// The support-side weld is checked with the base class support-weld capacity. This getter
        /// lets it be reported and optimized as one capacity.
        /// </summary>
        private double? GetShearPlateWeldCapacity()
        {
            return GetShearPlateSupportWeldCapacity();
        }
        /// <summary>
        /// Uses the plate flexural eccentricity from GetPlateFlexuralEccentricity, not the
        /// bolt-group eccentricity. Bolt count and rows come from the current optimizer state.
        /// </summary>
        protected override double? GetShearPlateShearFlexuralRupture()
        {
            return m_designCode.ShearFlexuralRuptureAtPlate(m_plateInfo.BeamSideConnectionType, m_plateInfo.Fu,
              m_boltInfo.Diameter, m_plateInfo.HoleType, m_plateInfo.SlotDirection, PlateThickness, GetSinglePlateLength(),
              m_boltInfo.LongitudinalSpacing, BoltRows, GetPlateFlexuralEccentricity(), GetConnectorNumber());
        }
        /// <summary>
        /// Both sides of the plate are welded to the support, so the base weld capacity is computed
        /// for two fillets.
        /// </summary>
        protected override int GetFilletWeldsNumber()
        {
            return 2;
        }
        /// <summary>
        /// Flexural lever arm: first-bolt-line edge distance plus the unskewed flange outstand.
        /// Example: 3 + (12 - 0.5) / 2 = 8.75. Unlike GetSinglePlateWidthInsideOnSupport, no
        /// cos(skew) factor is applied here.
        /// </summary>
        protected override double GetPlateFlexuralEccentricity()
        {
            return m_plateInfo.DistanceFirstBoltsLineToPlateEdge + (m_supportInfo.bfTop - m_supportInfo.tw) / 2.0;
        }
        /// <summary>
        /// Eccentricity of the bolt group measured from the support web.
        /// </summary>
        protected override double GetBeamBoltEccentricity()
        {
            switch (m_plateInfo.EccentricityCalcMethod)
            {
                // Distance to the centroid of the bolt columns, plus the edge distance and the
                // skew-adjusted inside width. Example: 3 columns at 3 spacing give 2 × 3 / 2 = 3;
                // adding 3 edge distance and 5.75 inside width gives 11.75.
                case SinglePlateEccentricityCalcMethod.LocateToLongitudinalFirstRow:
                    return (BoltColumns - 1) * m_boltInfo.TransverseSpacing / 2.0 + m_plateInfo.DistanceFirstBoltsLineToPlateEdge + GetSinglePlateWidthInsideOnSupport();
                case SinglePlateEccentricityCalcMethod.Manual:
                    return ManualBoltEccentricity;
                // Any other method contributes no eccentricity.
                default:
                    return 0.0;
            }
        }
        /// <summary>
        /// Bolt bearing for this configuration always includes the bolt-group eccentricity from
        /// GetBeamBoltEccentricity.
        /// </summary>
        protected override bool IsEccentricityIgnoredInBoltBearing()
        {
            return false;
        }
        protected override double GetSupportWeldEccentricity()
        {
            return m_designCode.GetExtendedSinglePlateWeldEccentricity();
        }
        #endregion

        #region Methods Optimization
        /// <summary>
        /// Required moment at the bolt line, Rup times bolt eccentricity. Example: 50 kip × 11.75
        /// in = 587.5 kip·in. Used as the required value in the older branch of
        /// ReportShearPlateFlexure.
        /// </summary>
        private double MomentAtBoltLine()
        {
            return m_loads.Rup() * GetBeamBoltEccentricity();
        }
        /// <summary>
        /// Thickness has no minimum here, only a maximum.
        /// </summary>
        protected override SmallDimensionCheckConstrains CheckShearPlateThickness()
        {
            double? maxThickness;

            // When the code requires thickness verification for this bolt, column count, plate and
            // beam edge distances and thicknesses, the limit comes from the base
            // GetMaximumPlateThickness. Otherwise it comes from the code's per-bolt maximum.
            if (m_designCode.IsThicknessVerifycationNeededForExtendedPlate(m_boltInfo.Bolt,
              BoltColumns, m_plateInfo.LeH, GetBeamHorizontalEdgeDistance(), PlateThickness, m_beamInfo.tw))
            {
                maxThickness = GetMaximumPlateThickness();
            }
            else
            {
                maxThickness = m_designCode.GetMaxThicknessForShearPlate(m_boltInfo.Bolt);
            }

            return new SmallDimensionCheckConstrains(PlateThickness, null, maxThickness);
        }
        /// <summary>
        /// Plate horizontal edge distance is bounded only from below, by the code minimum for the
        /// plate hole type, slot direction and the sheared-edges setting.
        /// </summary>
        protected override SmallDimensionCheckConstrains CheckShearPlateLeH()
        {
            return new SmallDimensionCheckConstrains(m_plateInfo.LeH,
              m_designCode.GetMinLeH(m_boltInfo.Bolt, m_plateInfo.HoleType, m_designParameters.ShearedEdges,
              m_plateInfo.SlotDirection), null);
        }
        /// <summary>
        /// Same minimum rule applied to the beam web, but with the beam's own hole type and slot
        /// direction.
        /// </summary>
        protected override SmallDimensionCheckConstrains CheckBeamLeH()
        {
            return new SmallDimensionCheckConstrains(GetBeamHorizontalEdgeDistance(),
              m_designCode.GetMinLeH(m_boltInfo.Bolt, m_beamInfo.HoleType, m_designParameters.ShearedEdges,
              m_beamInfo.SlotDirection), null);
        }
        /// <summary>
        /// Thickness is driven only by the four plate yielding and rupture checks. Bolt, bearing
        /// and flexure checks are left to the row and column optimizers.
        /// </summary>
        protected override void OptimizePlateThickness()
        {
            CapacityInfo capacities = new CapacityInfo();

            capacities.Reset();
            capacities.AddCapacity(ReportShearPlateShearYielding);
            capacities.AddCapacity(ReportShearPlateShearRupture);
            capacities.AddCapacity(ReportShearPlateTensileYielding);
            capacities.AddCapacity(ReportShearPlateTensileRupture);

            // Null is passed where the column optimizer passes OptimizationUpdate, so no update
            // callback runs while thickness changes.
            m_optimizer.OptimizePlateThickness(null, () => PlateThickness, value => PlateThickness = value, capacities);
        }
        protected override void OptimizeShearPlateBeamNrow()
        {
            CapacityInfo capacities = new CapacityInfo();
            capacities.Reset();
            // Local buckling joins the capacity set only when it applies, matching the condition
            // used in ReportConnectorBeamSideCapacities.
            if (PlateLocalBucklingApplies())
            {
                capacities.AddCapacity(ReportShearPlateShearLocalBuckling);
            }
            capacities.AddCapacity(ReportShearPlateShearFlexuralRupture);
            capacities.AddCapacity(ReportShearPlateFlexure);
            capacities.AddCapacity(ReportShearPlateBoltCapacity);
            capacities.AddCapacity(ReportShearPlateBlockShearRupture);
            capacities.AddCapacity(ReportShearPlateAxialBearingCapacity);
            capacities.AddCapacity(ReportShearPlateTearOut);
            capacities.AddCapacity(ReportShearPlateBearingCapacity);

            // The integer check puts the beam bolt-row limits into the same CapacityInfo as the
            // strength checks.
            capacities.AddCheckInteger(CheckBeamBoltRows);

            // The predicate handed to the optimizer is true only while more than one row exists
            // and the plate length check value is still under its maximum.
            m_optimizer.OptimizeNRowBolts(null, () => BoltRows, value => BoltRows = value, () =>
            BoltRows > 1 && CheckShearPlateLength().Value < CheckShearPlateLength().MaxValue, capacities);
        }
        /// <summary>
        /// Same capacity set as the row optimizer, except that bolt bearing is not included.
        /// </summary>
        protected override void OptimizeShearPlateBeamNcol()
        {
            CapacityInfo capacities = new CapacityInfo();
            capacities.Reset();
            if (PlateLocalBucklingApplies())
            {
                capacities.AddCapacity(ReportShearPlateShearLocalBuckling);
            }
            capacities.AddCapacity(ReportShearPlateShearFlexuralRupture);
            capacities.AddCapacity(ReportShearPlateFlexure);
            capacities.AddCapacity(ReportShearPlateBoltCapacity);
            capacities.AddCapacity(ReportShearPlateBlockShearRupture);
            capacities.AddCapacity(ReportShearPlateAxialBearingCapacity);
            capacities.AddCapacity(ReportShearPlateTearOut);

            capacities.AddCheckInteger(CheckBeamBoltColumns);

            // Uses the same OptimizeNRowBolts routine on BoltColumns, with OptimizationUpdate as
            // callback. The predicate holds only for 2 to 4 columns.
            m_optimizer.OptimizeNRowBolts(OptimizationUpdate, () => BoltColumns, value => BoltColumns = value, () =>
            BoltColumns > 1 && BoltColumns <= 4, capacities);
        }
        protected override void OptimizeSupportWeld()
        {
            CapacityInfo capacities = new CapacityInfo();
            capacities.Reset();
            capacities.AddCapacity(ReportShearPlateWeldCapacity);
            // Weld size is optimized against the single support-weld capacity, bounded by the
            // CheckSupportWeldSize limits.
            m_optimizer.OptimizeWeldedPlate(null, () => SupportWeldD, value => SupportWeldD = value, CheckSupportWeldSize, capacities);
        }
        #endregion
        #endregion

        #region Constructor

        /// <summary>
        /// Stores the shared dependencies for the reporting and optimization methods. weldInfo goes
        /// to the base as the support weld, with default(WeldDesignInfo) in the following weld
        /// slot. location defaults to 0.
        /// </summary>
        public ExtendedSinglePlateDesignAISC(IDesignLoadsShearConnectionsAISC Loads,
          ConnectionDesigner Designer, SteelFrameConnectionOptimizer Optimizer, TDesignCodeAISC DesignCodeAISC,
          DesignParametersAISC DesignParameters, JointType jointType, BeamDesignInfo beamInfo, SupportDesignInfo supportInfo,
          SinglePlateDesignInfo plateInfo, CopedDesignInfo copeInfo, WeldDesignInfo weldInfo, BoltGroupDesignInfo boltInfo,
          OptimizableDesignInfo optimizableInfo,
          RGeometricLimits limits, GetBooleanDelegate compatibilityMethod, GetBooleanDelegate fitInBeamMethod,
          bool isBeamEndInsideSupport,
          bool hasMomentConnection,
          int location = 0)
          : base(Loads, Designer, Optimizer, DesignCodeAISC, DesignParameters, jointType, beamInfo, supportInfo, plateInfo,
          copeInfo, weldInfo, default(WeldDesignInfo), boltInfo, optimizableInfo, isBeamEndInsideSupport, hasMomentConnection)
        {
            m_loads = Loads;
            m_designer = Designer;
            m_optimizer = Optimizer;
            m_designCode = DesignCodeAISC;
            m_designParameters = DesignParameters;
            m_jointType = jointType;
            m_location = location;
            m_beamInfo = beamInfo;
            m_supportInfo = supportInfo;
            m_plateInfo = plateInfo;
            m_supportWeldInfo = weldInfo;
            m_boltInfo = boltInfo;
            m_copeInfo = copeInfo;
            m_compatibilityMethod = compatibilityMethod;
            m_limits = limits;
            m_fitInBeamMethod = fitInBeamMethod;
        }
        #endregion

        #region IDesignReport implementation

        public void ReportGeometryConnectorBeamSide()
        {
            // Each report section opens with ReportBegin. The finally block guarantees the
            // matching ReportEnd even when a check throws, so sections stay balanced.
            m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageReport.PlateBeamSide);
            try
            {
                m_designer.ReportCheck(LanguageReport.VerticalEdgeDistance, CheckShearPlateBeamLeV, General.Core.DataType.DistanceInput);
                m_designer.ReportCheck(LanguageReport.HorizontalEdgeDistance, CheckShearPlateLeH, General.Core.DataType.DistanceInput);
                m_designer.ReportCheck(LanguageReport.VerticalBoltSpacing, CheckShearPlateBeamSpaV, General.Core.DataType.DistanceInput);
                // Horizontal bolt spacing only exists with two or more bolt columns, so it is
                // reported only then.
                if (BoltColumns > 1)
                {
                    m_designer.ReportCheck(LanguageReport.HorizontalBoltSpacing, CheckShearPlateBeamSpaH, General.Core.DataType.DistanceInput);
                }
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }
        public void ReportGeometrySupportSide()
        {
            // On the support side, only the weld size is checked for geometry.
            m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageReport.Support);
            try
            {
                m_designer.ReportCheck(LanguageReport.WeldSize, CheckSupportWeldSize, ConnectionDesignFramework.Design.IntDataType.None);
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }
        public void ReportConnectorBeamSideCapacities()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.PlateBeamSide);
            try
            {
                // Results are discarded; calling each wrapper writes its line into the open
                // section, in this order.
                ReportShearPlateBoltCapacity();
                ReportShearPlateFlexure();
                ReportShearPlateBearingCapacity();
                ReportShearPlateShearYielding();
                ReportShearPlateShearRupture();
                ReportShearPlateBlockShearRupture();
                ReportShearPlateShearFlexuralRupture();
                if (PlateLocalBucklingApplies())
                {
                    ReportShearPlateShearLocalBuckling();
                }
                ReportShearPlateAxialBearingCapacity();
                ReportShearPlateTensileYielding();
                ReportShearPlateTensileRupture();
                ReportShearPlateTearOut();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }
        public void ReportConnectorSupportSideCapacities()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.PlateSupportSide);
            try
            {
                ReportShearPlateWeldCapacity();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }
        public void ReportBeamSideCapacities()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, GetBeamSideReportTitle());
            try
            {
                ReportBeamBearingCapacity();
                ReportBeamShearYielding();
                ReportBeamShearRupture();
                // Cope-related checks run only for a real cope: a top cope with positive ct and
                // dc1, or a bottom cope with positive cb and dc2.
                if ((m_copeInfo.ct > MathEx.ZERO && m_copeInfo.dc1 > MathEx.ZERO) || (m_copeInfo.cb > MathEx.ZERO && m_copeInfo.dc2 > MathEx.ZERO))
                {
                    ReportBeamFlexuralYielding();
                    ReportBeamBlockShear();
                    ReportBeamLocalWebBuckling();
                    ReportBeamFlexuralRupture();
                }
                ReportBeamAxialBearingCapacity();
                ReportBeamTensileYielding();
                ReportBeamTensileRupture();
                ReportBeamAxialBlockShear();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }
        public void ReportSupportSideCapacities()
        {
            // HSS supports get no support-side section at all; ReportBegin and ReportEnd are both
            // skipped.
            if (m_jointType != JointType.HSS)
            {
                m_designer.ReportBegin(EParagraphType.DesignCapacity, GetSupportSideReportTitle());
                try
                {
                    ReportSupportRuptureStrengthAtWelds();
                    ReportSupportWebStrengthDueToOutOfPlaneToTransverseLoad();
                }
                finally
                {
                    m_designer.ReportEnd();
                }
            }
        }
        public void Report()
        {
            // The design code header and a blank line are always written, even when there are no
            // loads.
            m_designer.ReportText($"\t{LanguageReport.DesignCode}: {m_designCode.Description}");
            m_designer.ReportText(String.Empty);

            // Without loads there is nothing to check, so reporting stops after the header.
            if (m_loads == null)
            {
                return;
            }

            // The template receives this object as its IDesignReport along with the loads' data
            // table.
            new DesignTemplate(m_designer, this, new EquationNomenclature(), m_loads.DataTable).Report();
        }

        /// <summary>
        /// Geometry order: plate beam side, beam (base class method), then support.
        /// </summary>
        void IDesignReport.ReportGeometry()
        {
            ReportGeometryConnectorBeamSide();
            ReportGeometryBeamSide();
            ReportGeometrySupportSide();
        }

        /// <summary>
        /// Capacity order: plate beam side, plate support side, beam, then support.
        /// </summary>
        void IDesignReport.ReportCapacities()
        {
            ReportConnectorBeamSideCapacities();
            ReportConnectorSupportSideCapacities();
            ReportBeamSideCapacities();
            ReportSupportSideCapacities();
        }

        void IDesignReport.CollectWarnings()
        {
            // The warnings collector captures PlateThickness as it is at this moment, so run this
            // after optimization for the final value.
            var ins = new SupportBeamWarnings2(this, m_designer, m_loads, m_compatibilityMethod, m_fitInBeamMethod, 
              m_limits, m_jointType, PlateThickness, m_designCode.GetSlotsAdequateHoleType, m_plateInfo.SupportSideConnectionType);

            // Slot and hole adequacy is added twice: once for the beam-side connection type at
            // LeftOrTop and once for the support-side type at RightOrBottom. Both use the plate's
            // hole type and slot direction.
            ins.AddInfoForSlotsHoleAdequacy(m_plateInfo.BeamSideConnectionType, m_plateInfo.HoleType, m_plateInfo.SlotDirection,
              m_boltInfo.Bolt.IsPreStressed, PositionType.LeftOrTop);

            ins.AddInfoForSlotsHoleAdequacy(m_plateInfo.SupportSideConnectionType, m_plateInfo.HoleType, m_plateInfo.SlotDirection,
              m_boltInfo.Bolt.IsPreStressed, PositionType.RightOrBottom);

            ins.AddCompatibilityWarnings();
            ins.AddConnectionSupportsMomentWarning();
            ins.AddHoleSlotsAdecuacyWarnings();

            // The stabilizer warning is registered only when the design code uses it and the beam
            // is not braced. The check itself is passed as a delegate for the designer to run.
            if (m_designCode.StabilizerPlatesApplies() && !m_designParameters.BeamBraced)
            {
                m_designer.AddCritialWarning(this, CheckStabilizerPlatesAreRequired, ConnectionDesignFramework.Design.WarningTypes.Check);
            }
        }

        void IDesignReport.CollectNotes()
        {
            // Adds a note stating that the single plate was designed with the extended
            // configuration criteria.
            m_designer.AddNote(LanguageReport.Description(
              ConnectionNotes.SinglePlateDesignedWithExtendedConfigurationCriteria));
        }

        int IDesignReport.Location
        {
            // Returns the location fixed in the constructor, the same value used in every
            // ReportCapacity call.
            get { return m_location; }
        }

        #endregion

        /// <summary>
        /// Auto-property for the after-optimization event; nothing in this class assigns or raises
        /// it.
        /// </summary>
        public AfterOptimizationEvent AfterOptimization { get; set; }
    }
}
