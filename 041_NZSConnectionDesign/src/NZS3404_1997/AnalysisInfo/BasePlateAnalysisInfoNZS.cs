/*
 * Works out the concrete bearing capacity and the effective bearing area of a base plate for the
 * NZS design code, on top of the shared base plate analysis. CalculateEffectiveParameters first
 * lets the base class run, then replaces its strength, effective area and log with values built
 * here. For a near-concentric, non-positive axial load it refines the plate area by repeated
 * passes. Each pass feeds an area ratio from GetRatioA2A1 into
 * GetConcreteBaseBearingDesignResistance, then uses the resulting strength to size the effective
 * plate. ReferencesStorage is cleared before each snapshot so every RDesignLog holds only the
 * latest calculation.
 */
namespace NZSConnectionDesign.NZS3404_1997.AnalysisInfo
{
    using Bentley.Structural.Units;
    using ConnectionDesignFramework;
    using ConnectionDesignFramework.Design;
    using MathExtensions;
    using SteelFrameConnectionElements;
    using SteelFrameConnectionElements.Analysis;
    using SteelFrameConnectionElements.Definitions;
    using SteelFrameConnectionElements.Definitions.Connectors;
    using System;
    using SteelFrameConnectionElements.Design;
    using NZSConnectionDesign.NZS3404_1997.DesignCode;
    /// <summary>
    /// Defines the <see cref="BasePlateAnalysisInfoNZS" />.
    /// </summary>
    public class BasePlateAnalysisInfoNZS : BasePlateAnalysisInfo
    {
        #region Fields

        /// <summary>
        /// Defines the m_designCode.
        /// </summary>
        private readonly DesignCodeNZS m_designCode;

        /// <summary>
        /// Defines the m_basePlate.
        /// </summary>
        private BasePlateEffectiveInfo m_basePlate;

        /// <summary>
        /// Defines the m_concrete.
        /// </summary>
        private ConcreteSupportGeometry m_concrete;

        /// <summary>
        /// Defines the m_overrideConcreteAreaPlateAreaRatio.
        /// </summary>
        private readonly bool m_overrideConcreteAreaPlateAreaRatio;

        /// <summary>
        /// Defines the m_concreteAreaPlateAreaRatio.
        /// </summary>
        private readonly double m_concreteAreaPlateAreaRatio;

        #endregion

        #region Methods

        /// <summary>
        /// The GetRatioA2A1.
        /// </summary>
        /// <param name="BPArea">The BPArea<see cref="double"/>.</param>
        /// <param name="EffectiveLength">The EffectiveLength<see cref="double"/>.</param>
        /// <param name="EffectiveWidth">The EffectiveWidth<see cref="double"/>.</param>
        /// <returns>The <see cref="double"/>.</returns>
        private double GetRatioA2A1(double BPArea, double EffectiveLength, double EffectiveWidth)
        {
            // With the override set, the supplied ratio is returned for every plate size, so the
            // refinement loop sees a constant ratio.
            if (m_overrideConcreteAreaPlateAreaRatio)
            {
                return m_concreteAreaPlateAreaRatio;
            }

            // The three areas come out for the given effective dimensions; only LoadTransferArea
            // feeds the returned ratio.
            m_concrete.CalculateEffectiveArea(EffectiveLength, EffectiveWidth, out double AreaOfSupportedConcreteA1, out double AreaSupportedByWholeSurfaceA2, out double LoadTransferArea);
            m_designCode.BasePlateBearingRequiredArea(EffectiveWidth, EffectiveLength, AreaOfSupportedConcreteA1);
            m_designCode.BasePlateArea(EffectiveWidth, EffectiveLength);

            // Both values are doubles, so a zero BPArea yields infinity or NaN instead of
            // throwing. Example: 90000 mm² over 40000 mm² gives 2.25.
            return LoadTransferArea / BPArea;
        }

        /// <summary>
        /// The GetConcreteBaseBearingDesignResistance.
        /// </summary>
        /// <param name="areaRatio">The areaRatio<see cref="double"/>.</param>
        /// <returns>The <see cref="double"/>.</returns>
        private double GetConcreteBaseBearingDesignResistance(double areaRatio)
        {
            // The design code combines the concrete strength held by the base class with the area
            // ratio to give the factored maximum bearing stress.
            return m_designCode.FactoredConcreteBearingMaxStress(GetConcreteStrength(), areaRatio);
        }
        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="BasePlateAnalysisInfoNZS"/> class.
        /// </summary>
        /// <param name="DesignCode">The DesignCode<see cref="DesignCodeNZS"/>.</param>
        /// <param name="BasePlate">The BasePlate<see cref="BasePlateEffectiveInfo"/>.</param>
        /// <param name="Concrete">The Concrete<see cref="ConcreteSupportGeometry"/>.</param>
        /// <param name="ConcreteStrength">The ConcreteStrength<see cref="double"/>.</param>
        /// <param name="AnchorElasticityModulus">The AnchorElasticityModulus<see cref="double"/>.</param>
        /// <param name="ConcreteElasticityModulus">The ConcreteElasticityModulus<see cref="double"/>.</param>
        /// <param name="PressureType">The PressureType<see cref="BasePlatePressureDistributionTypes"/>.</param>
        /// <param name="DesignAxis">The DesignAxis<see cref="BasePlateDesignAxisOption"/>.</param>
        /// <param name="ConsiderStrainCompatibility">The ConsiderStrainCompatibility<see cref="bool"/>.</param>
        /// <param name="OverrideConcreteAreaPlateAreaRatio">The OverrideConcreteAreaPlateAreaRatio<see cref="bool"/>.</param>
        /// <param name="ConcreteAreaPlateAreaRatio">The ConcreteAreaPlateAreaRatio<see cref="double"/>.</param>
        public BasePlateAnalysisInfoNZS(
            DesignCodeNZS DesignCode,
            BasePlateEffectiveInfo BasePlate,
            ConcreteSupportGeometry Concrete,
            double ConcreteStrength,
            double AnchorElasticityModulus,
            double ConcreteElasticityModulus,
            BasePlatePressureDistributionTypes PressureType,
            BasePlateDesignAxisOption DesignAxis,
            bool ConsiderStrainCompatibility,
            bool OverrideConcreteAreaPlateAreaRatio,
            double ConcreteAreaPlateAreaRatio)
            : base(BasePlate, ConcreteStrength, AnchorElasticityModulus, ConcreteElasticityModulus, PressureType, DesignAxis, ConsiderStrainCompatibility)
        {
            m_designCode = DesignCode;
            m_basePlate = BasePlate;
            m_concrete = Concrete;
            // When this flag is false, the supplied ratio is never read.
            m_overrideConcreteAreaPlateAreaRatio = OverrideConcreteAreaPlateAreaRatio;
            m_concreteAreaPlateAreaRatio = ConcreteAreaPlateAreaRatio;
        }

        #region Methods

        /// <summary>
        /// The CalculateEffectiveParameters.
        /// </summary>
        /// <param name="Axial">The Axial<see cref="double"/>.</param>
        /// <param name="Eccentricity">The Eccentricity<see cref="double"/>.</param>
        /// <param name="MaxBearingStrength">The MaxBearingStrength<see cref="double"/>.</param>
        /// <param name="EffectiveInfo">The EffectiveInfo<see cref="BasePlateEffectiveArea"/>.</param>
        /// <param name="DesignLog">The DesignLog<see cref="RDesignLog"/>.</param>
        public override void CalculateEffectiveParameters(
            double Axial,
            double Eccentricity,
            out double MaxBearingStrength,
            out BasePlateEffectiveArea EffectiveInfo,
            out RDesignLog DesignLog)
        {
            // The base call runs first so every out value is set, and then each one is overwritten
            // below.
            base.CalculateEffectiveParameters(
            Axial,
            Eccentricity,
            out MaxBearingStrength,
            out EffectiveInfo,
            out DesignLog);
            // Clearing here drops the entries the base call logged, so the log built below holds
            // only this class's steps.
            ReferencesStorage.Clear();

            double PlateArea = m_basePlate.Area;

            // The ratio for the full plate passes through ReportRatioA2A1, and the value it
            // returns is the one used.
            double CurrentRatioA2A1 = m_designCode.ReportRatioA2A1(GetRatioA2A1(PlateArea,
                m_basePlate.Length,
                m_basePlate.Width));
            MaxBearingStrength = GetConcreteBaseBearingDesignResistance(CurrentRatioA2A1);
            EffectiveInfo = new BasePlateEffectiveArea(m_basePlate.Length,
            m_basePlate.Width, false);
            // A log is captured before the early exits, so every return path hands back a log for
            // the full plate.
            DesignLog = new RDesignLog(ReferencesStorage.DesignLog);

            if (!m_basePlate.UseBearingStressToCalculateEffectiveArea)
            {
                return;
            }

            // The limit is 1 mm in the active unit system. Any larger eccentricity, or a positive
            // axial force, keeps the full plate result.
            if (Math.Abs(Eccentricity) > GlobalUnitSystem.Length.mm * 1.0d || Axial > 0d)
            {
                return;
            }

            // The loop runs for i = 0 to 50, which is up to 51 passes. Without convergence, the
            // last pass's strength, area and log are kept.
            const int MaxIterations = 50;
            double RequiredArea;
            double BPLengthEff = m_basePlate.Length;
            double BPWidthEff = m_basePlate.Width;
            for (int i = 0; i <= MaxIterations; i++)
            {
                // Cleared on every pass, so the captured log reflects only the final pass.
                ReferencesStorage.Clear();
                double CurrentArea = PlateArea;
                // The ratio is divided by PlateArea, which is the full plate area on the first
                // pass and the previous effective area after that, measured with the matching
                // effective dimensions.
                CurrentRatioA2A1 = GetRatioA2A1(PlateArea, BPLengthEff, BPWidthEff);
                MaxBearingStrength = GetConcreteBaseBearingDesignResistance(CurrentRatioA2A1);
                // The absolute value is taken, so a non-positive axial load gives a non-negative
                // required area.
                RequiredArea = m_designCode.BasePlateBearingRequiredArea(Math.Abs(Axial), MaxBearingStrength);
                // The effective dimensions come from the column shape and size, bounded by the
                // full plate length and width, so that they cover RequiredArea.
                m_designCode.CalculateEffectiveBasePlateDimensions(m_basePlate.ColumnShape,
                m_basePlate.ColumnLength, m_basePlate.ColumnWidth, m_basePlate.Length, m_basePlate.Width,
                RequiredArea, out BPLengthEff, out BPWidthEff);
                EffectiveInfo = new BasePlateEffectiveArea(BPLengthEff, BPWidthEff, false);
                PlateArea = EffectiveInfo.Area;
                DesignLog = new RDesignLog(ReferencesStorage.DesignLog);
                // The loop stops once the area changes by less than 0.1 mm² between passes.
                // Example: 40000 mm² to 25000 mm² continues, while 25000 mm² to 24999.95 mm²
                // returns.
                if (Math.Abs(CurrentArea - PlateArea) < GlobalUnitSystem.Length.mm2 * 0.100d)
                {
                    return;
                }
            }
        }

        #endregion
    }
}
