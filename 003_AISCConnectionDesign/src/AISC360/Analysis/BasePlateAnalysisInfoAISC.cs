/*
 * Computes the AISC concrete bearing strength and effective base plate area on top of the generic
 * base plate analysis. CalculateEffectiveParameters first runs the base calculation. It then
 * replaces the bearing stress with one based on the concrete-to-plate area ratio from
 * GetRatioA2A1, and builds the effective area from the full plate. For near-concentric compression
 * it then loops: the current area gives a bearing stress, that stress gives a required area, the
 * design code sizes new dimensions, and the loop repeats until the area settles.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions.XYZ;
using MathExtensions;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Analysis;
using SteelFrameConnectionElements.Definitions.Connectors;
using System;

namespace AISCConnectionDesign.AISC360.Analysis
{
    public class BasePlateAnalysisInfoAISC : BasePlateAnalysisInfo
    {
        private readonly DesignCode.TDesignCodeAISC m_designCode;
        private BasePlateEffectiveInfo m_basePlate;
        private ConcreteSupportGeometry m_concrete;
        /// <summary>
        /// When set, GetRatioA2A1 returns m_concreteAreaPlateAreaRatio as is and the concrete
        /// geometry is not consulted.
        /// </summary>
        private readonly bool m_overrideConcreteAreaPlateAreaRatio;
        private readonly double m_concreteAreaPlateAreaRatio;
        private readonly bool m_effectiveAreaCircular;

        /// <summary>
        /// Returns half the edge distance only when it is less than a quarter of the opening
        /// diameter, otherwise zero. For example, an edge distance of 100 gives w = 50; that yields
        /// 0 for a 120 opening (50 ≥ 30) but 50 for a 400 opening (50 &lt; 100). With no opening, d
        /// is 0, so any nonnegative edge distance gives 0.
        /// </summary>
        private double GetProjectedOpeningDiameter(double EdgeDistance)
        {
            double w = EdgeDistance / 2d;
            double d = GetOpeningDiameter();

            if (MathEx.IsGreaterOrEqualThan(w, d / 4d))
                return 0;

            return w;
        }

        private double GetOpeningDiameter()
        {
            // Without opening points the plate is treated as solid and the diameter is 0.
            if (m_basePlate.OpeningPoints == null)
                return 0;

            double ymin, ymax, xmin, xmax;
            MathXYZ.LimitsXY(m_basePlate.OpeningPoints, out ymin, out ymax, out xmin, out xmax);
            // The diameter is taken as the extent of the opening points along y only.
            return Math.Abs(ymax - ymin);
        }

        /// <summary>
        /// Returns the concrete effective bearing area divided by the given plate area. For
        /// example, a concrete area of 360000 mm² over a plate area of 90000 mm² gives 4.
        /// </summary>
        private double GetRatioA2A1(double BPArea, double EffectiveLength, double EffectiveWidth)
        {
            if (m_overrideConcreteAreaPlateAreaRatio)
            {
                return m_concreteAreaPlateAreaRatio;
            }

            double L;
            double B;
            double ConcreteBearingArea;

            m_concrete.CalculateEffectiveArea(EffectiveLength, EffectiveWidth, out L, out B, out ConcreteBearingArea);

            m_designCode.GetConcreteBearingArea(EffectiveWidth, EffectiveLength, 
                                                                                L, 
                                                                                                    GetProjectedOpeningDiameter(L), 
                                                                                                                                                        m_effectiveAreaCircular);
            m_designCode.GetBasePlateArea(EffectiveWidth, EffectiveLength, GetOpeningDiameter(), m_effectiveAreaCircular);
            return ConcreteBearingArea / BPArea;
        }


        public BasePlateAnalysisInfoAISC(DesignCode.TDesignCodeAISC DesignCode, BasePlateEffectiveInfo BasePlate, 
            ConcreteSupportGeometry Concrete, 
            double ConcreteStrength, 
            double AnchorElasticityModulus, 
            double ConcreteElasticityModulus, 
            BasePlatePressureDistributionTypes PressureType, 
            BasePlateDesignAxisOption DesignAxis, 
            bool ConsiderStrainCompatibility, 
                                                                                                                        bool OverrideConcreteAreaPlateAreaRatio, double ConcreteAreaPlateAreaRatio,
                                                                                                                        bool EffectiveAreaCircular)
                                                                                                                                                                           : base(BasePlate, ConcreteStrength, AnchorElasticityModulus, ConcreteElasticityModulus, PressureType, 
                                                                                                                                                                                                                                                                                          DesignAxis, ConsiderStrainCompatibility)
        {
            m_designCode = DesignCode;
            m_basePlate = BasePlate;
            m_concrete = Concrete;
            m_overrideConcreteAreaPlateAreaRatio = OverrideConcreteAreaPlateAreaRatio;
            m_concreteAreaPlateAreaRatio = ConcreteAreaPlateAreaRatio;
            m_effectiveAreaCircular = EffectiveAreaCircular;
        }

        public override void CalculateEffectiveParameters(double Axial, double Eccentricity, out double MaxBearingStrengthStress, out BasePlateEffectiveArea EffectiveInfo, out RDesignLog DesignLog)
        {
            base.CalculateEffectiveParameters(Axial, Eccentricity, out MaxBearingStrengthStress, out EffectiveInfo, out DesignLog);
            // Clears references left by the base calculation before the AISC values are computed
            // and logged.
            ReferencesStorage.Clear();

            double A;
            A = m_basePlate.Area;

            MaxBearingStrengthStress = m_designCode.GetConcreteBearingMaxStrengthStress(GetRatioA2A1(A, m_basePlate.Length, m_basePlate.Width),
                base.GetConcreteStrength());
            EffectiveInfo = CreateEffectiveAreaInfo(m_basePlate.Length, m_basePlate.Width);
            EffectiveInfo.AddOpeningPoints(m_basePlate.OpeningPoints);

            DesignLog = new RDesignLog(ReferencesStorage.DesignLog);

            // The iterative resizing runs only when the plate asks for it, the eccentricity is
            // within 1 mm and the axial load is zero or negative; otherwise the full-plate results
            // stand.
            if (!m_basePlate.UseBearingStressToCalculateEffectiveArea)
                return;
            if (Math.Abs(Eccentricity) > 1d * GlobalUnitSystem.Length.mm || Axial > 0d)
                return;

            double Aold;
            double Areq;
            double Lbp = m_basePlate.Length;
            double Bbp = m_basePlate.Width;

            // Runs at most 51 passes. Each pass uses the area and dimensions from the previous
            // pass to get the ratio and bearing stress, then the required area for |Axial|. The
            // new dimensions are always computed from the full plate length and width, not from
            // the previous pass.
            for (int i = 0; i < 51; i++)
            {
                // Cleared each pass so the design log taken below holds only the references of the
                // latest pass.
                ReferencesStorage.Clear();
                Aold = A;

                MaxBearingStrengthStress = 
                    m_designCode.GetConcreteBearingMaxStrengthStress(GetRatioA2A1(Aold, Lbp, Bbp), base.GetConcreteStrength());

                Areq = m_designCode.GetRequiredBasePlateArea(Math.Abs(Axial), MaxBearingStrengthStress);
                m_designCode.CalculateEffectiveBasePlateDimensions(m_basePlate.ColumnShape, m_basePlate.ColumnLength, 
                    m_basePlate.ColumnWidth, m_basePlate.Length, m_basePlate.Width, Areq, out Lbp, out Bbp);

                var aa = CreateEffectiveAreaInfo(Lbp, Bbp);
                aa.AddOpeningPoints(m_basePlate.OpeningPoints);
                EffectiveInfo = aa;

                A = aa.Area;

                DesignLog = new RDesignLog(ReferencesStorage.DesignLog);

                // Stops once the area changes by less than 0.1 mm² between passes; if it never
                // does, the results of the last pass are kept.
                if (Math.Abs(Aold - A) < 0.1d * GlobalUnitSystem.Length.mm2)
                    break;
            }
        }


        /// <summary>
        /// The effective area is rectangular or circular according to the EffectiveAreaCircular
        /// flag given to the constructor.
        /// </summary>
        private BasePlateEffectiveArea CreateEffectiveAreaInfo(double effectiveLength, double effectiveWidth)
        {
            return new BasePlateEffectiveArea(effectiveLength, effectiveWidth, m_effectiveAreaCircular);
        }
    }
}
