namespace ISConnectionDesign.IS800_07.Design.BasePlate
{
    using ISConnectionDesign.IS800_07.DesignCode;
    using SteelFrameConnectionElements.Analysis;
    using SteelFrameConnectionElements.Definitions.Connectors;
    using SteelFrameConnectionElements;
    using ConnectionDesignFramework.Design;

    /// <summary>
    /// Base plate analysis information
    /// </summary>
    public class BasePlateAnalysisInfoIS : BasePlateAnalysisInfo
    {
        /// <summary>Design Code</summary>
        private readonly DesignCodeIS m_designCode;

        /// <summary>BasePlate</summary>
        private BasePlateEffectiveInfo m_basePlate;

        /// <summary>Concrete</summary>
        private ConcreteSupportGeometry m_concrete;

        /// <summary>Override Concrete Area Plate Area Ratio</summary>
        private readonly bool m_overrideConcreteAreaPlateAreaRatio;

        /// <summary>Concrete Area Plate Area Ratio</summary>
        private readonly double m_concreteAreaPlateAreaRatio;

        /// <summary>
        /// Get Concrete area / Plate area raio
        /// </summary>
        /// <param name="BPArea">Base plate area</param>
        /// <param name="EffectiveLength">Effective length</param>
        /// <param name="EffectiveWidth">Effective width</param>
        /// <returns>Ratio</returns>
        private double GetRatioA2A1(double BPArea, double EffectiveLength, double EffectiveWidth)
        {
            // The ratio returned is areavertMax over the plate area, not areaA2Max; for a 100000
            // mm2 plate and 300000 mm2 returned by the concrete, the ratio is 3.
            if (m_overrideConcreteAreaPlateAreaRatio == true)
            {
                // The overriding ratio is returned as given, with no concrete geometry evaluated,
                // so nothing about the concrete areas reaches the design log.
                return m_concreteAreaPlateAreaRatio;
            }
            else
            {
                //Get Base plate area size
                double areaA2Max, areahorMax, areavertMax;

                //Get base plate area
                m_concrete.CalculateEffectiveArea(EffectiveLength, EffectiveWidth, out areaA2Max, out areahorMax, out areavertMax);

                //Effective áreas
                m_designCode.BasePlateConcreteBearingArea(EffectiveWidth, EffectiveLength, areaA2Max);
                // Both design code calls leave their results in the references store for the
                // design log; only their return values are discarded.
                m_designCode.ConcreteBaseBearingLoadedArea(EffectiveWidth, EffectiveLength);

                //Return Ratio
                return areavertMax / BPArea;
            }
        }

        /// <summary>
        /// Analysis information constructor
        /// </summary>
        /// <param name="DesignCode">Design code</param>
        /// <param name="BasePlate">Semi-Effective area</param>
        /// <param name="Concrete">Concrete info</param>
        /// <param name="ConcreteStrength">Concrete strength object</param>
        /// <param name="AnchorElasticityModulus">Anchor elasticity modulus</param>
        /// <param name="ConcreteElasticityModulus">Concrete elasticity modulus. If NaN, the value is calculated based on the concrete strength</param>
        /// <param name="PressureType">Pressure disribution type</param>
        /// <param name="DesignAxis">Design axis</param>
        /// <param name="ConsiderStrainCompatibility">Strain compatibility during iterations to find allowed internal forces</param>
        /// <param name="OverrideConcreteAreaPlateAreaRatio">Override concrete area plate area ratio</param>
        /// <param name="ConcreteAreaPlateAreaRatio">Concrete area plate area ratio</param>
        public BasePlateAnalysisInfoIS(DesignCodeIS DesignCode, BasePlateEffectiveInfo BasePlate, ConcreteSupportGeometry Concrete, double ConcreteStrength, double AnchorElasticityModulus, double ConcreteElasticityModulus, BasePlatePressureDistributionTypes PressureType, BasePlateDesignAxisOption DesignAxis, bool ConsiderStrainCompatibility, bool OverrideConcreteAreaPlateAreaRatio, double ConcreteAreaPlateAreaRatio) : base(BasePlate, ConcreteStrength, AnchorElasticityModulus, ConcreteElasticityModulus, PressureType, DesignAxis, ConsiderStrainCompatibility)
        {
            // The design code and concrete geometry are kept for the area ratio and strength
            // calls; the base class receives the plate and material data separately.
            m_designCode = DesignCode;
            m_basePlate = BasePlate;
            m_concrete = Concrete;
            // When the override is set, the supplied ratio replaces every ratio the concrete
            // geometry would give, including each pass of the effective area loop.
            m_overrideConcreteAreaPlateAreaRatio = OverrideConcreteAreaPlateAreaRatio;
            m_concreteAreaPlateAreaRatio = ConcreteAreaPlateAreaRatio;
        }

        /// <summary>
        /// Get concrete compressive strength
        /// </summary>
        /// <returns>Concrete compressive strength</returns>
        /// <summary>
        /// The concrete bearing strength of this code for the concrete strength and the area ratio
        /// (limited by the code's own area ratio equation).
        /// </summary>
        private double GetConcreteBaseBearingDesignResistance(double AreaRatio)
        {
            return m_designCode.ConcreteBaseBearingDesignStrength(base.GetConcreteStrength(), m_designCode.BasePlateAreaRatio(AreaRatio));
        }

        /// <summary>Calculates design bearing stress resistance (base plate design)</summary>
        /// <param name="Axial">Axial</param>
        /// <param name="Eccentricity">Eccentricity</param>
        /// <param name="MaxBearingStrength">Out. Ultimate bearing strength</param>
        /// <param name="EffectiveInfo">Base plate area information</param>
        /// <param name="DesignLog">Design log</param>
        public override void CalculateEffectiveParameters(double Axial, double Eccentricity, out double MaxBearingStrength, out BasePlateEffectiveArea EffectiveInfo, out RDesignLog DesignLog)
        {
            //Check data
            base.CalculateEffectiveParameters(Axial, Eccentricity, out MaxBearingStrength, out EffectiveInfo, out DesignLog);

            //Clear list of references
            ReferencesStorage.Clear();

            //Initialize variables
            double ARatio;
            // Starts as the full plate area and, inside the loop, becomes the effective area of
            // the previous pass; the ratio is always taken against it.
            double AreaBPmax;
            double LengthBP, WidthBP;

            //Get base plate area
            AreaBPmax = m_basePlate.Area;

            //Get area [A1 is not necesary]
            ARatio = GetRatioA2A1(AreaBPmax, m_basePlate.Length, m_basePlate.Width);

            //Get max. bearing resistance
            MaxBearingStrength = GetConcreteBaseBearingDesignResistance(ARatio);

            //Output data just in case conditions are not met
            EffectiveInfo = new BasePlateEffectiveArea(m_basePlate.Length, m_basePlate.Width, false);
            // The log is copied now, so callers that return early below still get the entries for
            // the full plate ratio and strength.
            DesignLog = new RDesignLog(ReferencesStorage.DesignLog);

            //Check if design based on effective area under the concrete pressure is calculated
            if (m_basePlate.UseBearingStressToCalculateEffectiveArea == false)
            {
                //Continue
                return;
            }

            //Verify conditions for calculation
            if (System.Math.Abs(Eccentricity) > 1.0 * Bentley.Structural.Units.GlobalUnitSystem.Length.mm || Axial > 0)
            {
                //Continue
                return;
            }

            //Calculate using effective area associated to internal force
            double AreaReq;
            // The loop starts from the full plate and its own area; the first pass repeats the
            // full-plate ratio before shrinking.
            LengthBP = m_basePlate.Length;
            // The effective dimensions are always derived from the full plate's length and width,
            // so LengthBP and WidthBP only feed the next ratio, not the next size.
            WidthBP = m_basePlate.Width;
            // At most 51 passes: each pass recomputes the area ratio and bearing strength from the
            // current effective plate, then derives the required area from them, so the loop stops
            // early only once the area settles.
            for (int i = 0; i <= 50; i++)
            {
                //Clear statements
                ReferencesStorage.Clear();

                //Previous area
                double AreaBPmaxPrevious = AreaBPmax;

                //Get area
                ARatio = GetRatioA2A1(AreaBPmax, LengthBP, WidthBP);

                //Get max. bearing resistance
                MaxBearingStrength = GetConcreteBaseBearingDesignResistance(ARatio);

                //Get required area
                AreaReq = m_designCode.BasePlateBearingRequiredArea(System.Math.Abs(Axial), MaxBearingStrength);

                //Calculate effective dimensions
                m_designCode.CalculateEffectiveBasePlateDimensions(m_basePlate.ColumnShape, m_basePlate.ColumnLength, m_basePlate.ColumnWidth, m_basePlate.Length, m_basePlate.Width, AreaReq, out LengthBP, out WidthBP);

                //Out info
                EffectiveInfo = new BasePlateEffectiveArea(LengthBP, WidthBP, false);

                //Update Area
                AreaBPmax = EffectiveInfo.Area;

                //Info
                DesignLog = new RDesignLog(ReferencesStorage.DesignLog);

                //Check criteria
                if (System.Math.Abs(AreaBPmaxPrevious - AreaBPmax) < 0.1 * Bentley.Structural.Units.GlobalUnitSystem.Length.mm2)
                {
                    //Stop
                    break;
                }
            }
        }
    }
}
