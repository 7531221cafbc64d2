using ConnectionDesignFramework.Design;
using CSAConnectionDesign.CSAS16_2014.DesignCode;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Analysis;
using SteelFrameConnectionElements.Definitions.Connectors;
using System;

namespace CSAConnectionDesign.CSAS16_2014.Design.BasePlate
{
    /// <summary>
    /// Object that implements the interface to get analysis results of base plates using strain compatibility procedures
    /// <remarks>This implementation corresponds to CSA design code</remarks>
    /// </summary>
    public class BasePlateAnalysisInfoCSA : BasePlateAnalysisInfo
    {
        private readonly DesignCodeCSA m_designCode;

        private BasePlateEffectiveInfo m_basePlate;

        private ConcreteSupportGeometry m_concrete;

        private readonly bool m_overrideConcreteAreaPlateAreaRatio;
        private readonly double m_concreteAreaPlateAreaRatio;

        /// <summary>
        /// Returns A2/A1 for the given effective plate size. A user override skips the concrete
        /// breakout calculation entirely and is returned for every size, so the iteration below
        /// then gets a constant bearing strength.
        /// </summary>
        private double GetRatioA2A1(double BPArea, double EffectiveLength, double EffectiveWidth)
        {
            //If the user over-write the ratios
            if (m_overrideConcreteAreaPlateAreaRatio == true )
                return m_concreteAreaPlateAreaRatio;

            //Obtain the breakout area
            m_concrete.CalculateEffectiveArea(EffectiveLength, EffectiveWidth, out double ConcEffLength, out double ConcEffWidth, out double ConcreteBreakoutArea);

            //Generals
            m_designCode.BasePlateConcreteBearingArea(EffectiveWidth, EffectiveLength, ConcEffLength);
            // This value is not used; the ratio is taken from the plate area and the breakout area
            // only.
            double ConcreteBearingArea = m_designCode.BasePlateArea(EffectiveWidth, EffectiveLength);

            //A2/A1
            return m_designCode.BasePlateAreaRatio(BPArea, ConcreteBreakoutArea);
        }

        /// <summary>
        /// Initializes a BasePlateAnalysisInfoCSA object
        /// </summary>
        /// <param name="DesignCode">A <see cref="DesignCode"/> object to calculate design parameters</param>
        /// <param name="BasePlate">A <see cref="BasePlateEffectiveInfo"/> object that stores de geometric information of the Base Plate</param>
        /// <param name="Concrete">A <see cref="ConcreteSupportGeometry"/> object that stores de geometric information of the Concrete Support</param>
        /// <param name="ConcreteStrength">An input that is used to describe the concrete compressive strength [N/mm2]</param>
        /// <param name="AnchorElasticityModulus">An input that is used to describe the the effective modulus elasticity of fasteners [N/mm2]</param>
        /// <param name="ConcreteElasticityModulus">An input that is used to describe the the effective modulus elasticity of support [N/mm2]</param>
        /// <param name="PressureType">An input that is used to indicate what between two implementations are used to calculate de base plate effective areas</param>
        /// <param name="DesignAxis">An input that is used to indicate what between two implementations are used to calculate de base plate effective areas</param>
        /// <param name="ConsiderStrainCompatibility">An input that is used to indecate if Strain Compatibility is Neglected</param>
        /// <param name="OverrideConcreteAreaPlateAreaRatio">Input that indicates that the area ratio control factor A2/A1 must be override in order to size the concrete foundation</param>
        /// <param name="ConcreteAreaPlateAreaRatio">Input that indicates that the control factor A2/A1 to size the concrete foundation</param>
        public BasePlateAnalysisInfoCSA(DesignCodeCSA DesignCode, BasePlateEffectiveInfo BasePlate, ConcreteSupportGeometry Concrete, double ConcreteStrength, double AnchorElasticityModulus, double ConcreteElasticityModulus, BasePlatePressureDistributionTypes PressureType, BasePlateDesignAxisOption DesignAxis, bool ConsiderStrainCompatibility, bool OverrideConcreteAreaPlateAreaRatio, double ConcreteAreaPlateAreaRatio) : base(BasePlate, ConcreteStrength, AnchorElasticityModulus, ConcreteElasticityModulus, PressureType, DesignAxis, ConsiderStrainCompatibility)
        {
            this.m_designCode = DesignCode;
            this.m_basePlate = BasePlate;
            this.m_concrete = Concrete;
            this.m_overrideConcreteAreaPlateAreaRatio = OverrideConcreteAreaPlateAreaRatio;
            this.m_concreteAreaPlateAreaRatio = ConcreteAreaPlateAreaRatio;
        }

        private double GetConcreteBaseBearingDesignResistance(double areaRatio)
        {
            return m_designCode.FactoredConcreteBearingMaxStress(base.GetConcreteStrength(), areaRatio);
        }

        /// <summary>
        /// Calculate the effective parameters of the base plate based on the pressure type produces by the load
        /// </summary>
        /// <param name="Axial">The axial load on the column</param>
        /// <param name="Eccentricity">The eccentricity of the axial load with respect to the base centroid and base plate design axis</param>
        /// <param name="MaxBearingStrength">Output with the maximum factored concrete bearing strength</param>
        /// <param name="EffectiveInfo">Output with the base plate effective dimensions</param>
        /// <param name="DesignLog">The design log generated in the calculations</param>
        public override void CalculateEffectiveParameters(double Axial, double Eccentricity, out double MaxBearingStrength, out BasePlateEffectiveArea EffectiveInfo, out RDesignLog DesignLog)
        {
            // The base call sets the outputs first; every one of them is then overwritten below.
            base.CalculateEffectiveParameters(Axial, Eccentricity, out MaxBearingStrength, out EffectiveInfo, out DesignLog);

            //General
            ReferencesStorage.Clear();

            //Area and the A2/A1 ratio
            double BasePlateArea, A2A1;
            // The first pass uses the full plate, giving the bearing strength and effective area
            // reported when no iteration runs.
            BasePlateArea = m_basePlate.Area;
            A2A1 = GetRatioA2A1(BasePlateArea, m_basePlate.Length, m_basePlate.Width);

            //Get the maximum factored concrete bearing strength resistance
            MaxBearingStrength = GetConcreteBaseBearingDesignResistance(A2A1);

            //Define the two initial values, for informative porpouses
            EffectiveInfo = new BasePlateEffectiveArea(m_basePlate.Length, m_basePlate.Width, false);

            //Design log
            DesignLog = new RDesignLog(ReferencesStorage.DesignLog);

            //If stress is not used
            if (m_basePlate.UseBearingStressToCalculateEffectiveArea == false)
                return;

            //If is an axial side plane 
            if (System.Math.Abs(Eccentricity) > 1.0 * Bentley.Structural.Units.GlobalUnitSystem.Length.mm || Axial > 0.0)
                return;

            //Iterate
            double MinArea;
            double Length = m_basePlate.Length;
            double Width = m_basePlate.Width;

            //Iterate
            for (int i = 0; i <= 50; i++)
            {
                //Clear the design references
                ReferencesStorage.Clear();

                //Store the previous iteration
                double LastArea = BasePlateArea;

                //Define the A2/A1 ratio
                A2A1 = GetRatioA2A1(BasePlateArea, Length, Width);

                //Get the maximum factored concrete bearing strength resistance
                MaxBearingStrength = GetConcreteBaseBearingDesignResistance(A2A1);

                //Area required
                MinArea = m_designCode.BasePlateRequiredArea(System.Math.Abs(Axial), MaxBearingStrength);

                //Define the effective information
                m_designCode.CalculateEffectiveBasePlateDimensions(m_basePlate.ColumnShape, m_basePlate.ColumnLength, m_basePlate.ColumnWidth, m_basePlate.Length, m_basePlate.Width, MinArea, out Length, out Width);

                //Area
                EffectiveInfo = new BasePlateEffectiveArea(Length, Width, false);
                BasePlateArea = EffectiveInfo.Area;

                //Design log
                DesignLog = new RDesignLog(ReferencesStorage.DesignLog);

                //Test if convergence is achieved
                if (System.Math.Abs(LastArea - BasePlateArea) < 0.1 * Bentley.Structural.Units.GlobalUnitSystem.Length.mm2)
                    break;
            }
        }
    }
}
