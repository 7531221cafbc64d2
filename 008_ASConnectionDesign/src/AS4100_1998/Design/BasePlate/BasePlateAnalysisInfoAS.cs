/*
 * Works out the concrete bearing strength and the effective bearing area for an AS base plate, on
 * top of the general base plate analysis. The constructor keeps the design code, plate, concrete
 * geometry and ratio override. CalculateEffectiveParameters runs the base calculation, then
 * replaces all three of its outputs with values from the design code. For a concentric compression
 * it repeats the calculation, shrinking the effective plate to the area the load needs, until that
 * area settles.
 */
namespace ASConnectionDesign.AS4100_1998.Design.BasePlate
{
    using ASConnectionDesign.AS4100_1998.DesignCode;
    using SteelFrameConnectionElements.Analysis;
    using SteelFrameConnectionElements.Definitions.Connectors;
    using SteelFrameConnectionElements;
    using ConnectionDesignFramework.Design;

    /// <summary>
    /// Analysis data for the AS base plate: the concrete bearing strength under the plate comes
    /// from the design code's bearing stress for the ratio A2/A1 of the supporting concrete to the
    /// plate area (or the ratio the user overrides it with). The effective area is the whole plate.
    /// </summary>
    public class BasePlateAnalysisInfoAS : BasePlateAnalysisInfo
    {
        private readonly DesignCodeAS m_designCode;

        private readonly BasePlateEffectiveInfo m_basePlate;

        private readonly ConcreteSupportGeometry m_concrete;

        /// <summary>
        /// When true, GetRatioA2A1 returns m_concreteAreaPlateAreaRatio for every plate size, so
        /// the bearing stress stays the same through every pass of the iteration.
        /// </summary>
        private readonly bool m_overrideConcreteAreaPlateAreaRatio;

        private readonly double m_concreteAreaPlateAreaRatio;

        public BasePlateAnalysisInfoAS(DesignCodeAS DesignCode, BasePlateEffectiveInfo BasePlate, ConcreteSupportGeometry Concrete, double ConcreteStrength, double AnchorElasticityModulus, double ConcreteElasticityModulus, BasePlatePressureDistributionTypes PressureType, BasePlateDesignAxisOption DesignAxis, bool ConsiderStrainCompatibility, bool OverrideConcreteAreaPlateAreaRatio, double ConcreteAreaPlateAreaRatio) : base(BasePlate, ConcreteStrength, AnchorElasticityModulus, ConcreteElasticityModulus, PressureType, DesignAxis, ConsiderStrainCompatibility)
        {
            m_designCode = DesignCode;
            m_basePlate = BasePlate;
            m_concrete = Concrete;
            m_overrideConcreteAreaPlateAreaRatio = OverrideConcreteAreaPlateAreaRatio;
            m_concreteAreaPlateAreaRatio = ConcreteAreaPlateAreaRatio;
        }

        /// <summary>
        /// Only the vertical effective area from the concrete geometry is used: for example, 160000
        /// mm² over a 40000 mm² plate gives a ratio of 4. A BPArea of zero makes the double
        /// division give infinity or NaN.
        /// </summary>
        private double GetRatioA2A1(double BPArea, double EffectiveLength, double EffectiveWidth)
        {
            if (m_overrideConcreteAreaPlateAreaRatio)
            {
                return m_concreteAreaPlateAreaRatio;
            }
            double areaA2Max, areahorMax, areavertMax;
            m_concrete.CalculateEffectiveArea(EffectiveLength, EffectiveWidth, out areaA2Max, out areahorMax, out areavertMax);
            return areavertMax / BPArea;
        }

        public override void CalculateEffectiveParameters(double Axial, double Eccentricity, out double MaxBearingStrength, out BasePlateEffectiveArea EffectiveInfo, out RDesignLog DesignLog)
        {
            // The base call fills the outputs first, and each one is overwritten below; clearing
            // ReferencesStorage keeps only this method's references in the design log.
            base.CalculateEffectiveParameters(Axial, Eccentricity, out MaxBearingStrength, out EffectiveInfo, out DesignLog);
            ReferencesStorage.Clear();

            double areaBP = m_basePlate.Area;
            double ratio = GetRatioA2A1(areaBP, m_basePlate.Length, m_basePlate.Width);
            MaxBearingStrength = m_designCode.ConcreteBearingMaxStress(base.GetConcreteStrength(), ratio);
            // Unless the loop below runs, the effective area is the whole plate and the bearing
            // strength is based on the whole plate's area.
            EffectiveInfo = new BasePlateEffectiveArea(m_basePlate.Length, m_basePlate.Width, false);
            DesignLog = new RDesignLog(ReferencesStorage.DesignLog);

            // The effective area under the bearing stress is used only for a concentric
            // compression, when the plate asks for it.
            if (!m_basePlate.UseBearingStressToCalculateEffectiveArea)
                return;
            // Returns for an eccentricity over 1 mm either way or for a positive axial force, so
            // only a zero or negative axial force with practically no eccentricity reaches the
            // loop.
            if (System.Math.Abs(Eccentricity) > 1.0 * Bentley.Structural.Units.GlobalUnitSystem.Length.mm || Axial > 0)
                return;

            double lengthBP = m_basePlate.Length;
            double widthBP = m_basePlate.Width;
            // Runs up to 51 passes. Each pass recomputes the ratio from the last effective size,
            // then the bearing stress, the area the axial force needs, and the dimensions that
            // give that area, with the full plate's length and width passed alongside. If no pass
            // settles, the last pass's results are kept.
            for (int i = 0; i <= 50; i++)
            {
                // Cleared on every pass so the design log holds only the last pass's references.
                ReferencesStorage.Clear();
                double areaPrevious = areaBP;
                ratio = GetRatioA2A1(areaBP, lengthBP, widthBP);
                MaxBearingStrength = m_designCode.ConcreteBearingMaxStress(base.GetConcreteStrength(), ratio);
                double areaRequired = m_designCode.BasePlateBearingRequiredArea(System.Math.Abs(Axial), MaxBearingStrength);
                m_designCode.CalculateEffectiveBasePlateDimensions(m_basePlate.ColumnShape, m_basePlate.ColumnLength, m_basePlate.ColumnWidth, m_basePlate.Length, m_basePlate.Width, areaRequired, out lengthBP, out widthBP);
                EffectiveInfo = new BasePlateEffectiveArea(lengthBP, widthBP, false);
                areaBP = EffectiveInfo.Area;
                DesignLog = new RDesignLog(ReferencesStorage.DesignLog);
                // Stops once the area moves by less than 0.1 mm²: a change from 30000 to 29999.95
                // mm² ends the loop, while a change from 40000 to 30000 mm² does not.
                if (System.Math.Abs(areaPrevious - areaBP) < 0.1 * Bentley.Structural.Units.GlobalUnitSystem.Length.mm2)
                    break;
            }
        }
    }
}
