/*
 * Holds the fixed inputs of a base plate analysis: the effective plate, concrete strength, the
 * anchor and concrete elasticity moduli, the pressure distribution type, the design axis and the
 * strain-compatibility flag. The constructor sets every field once and nothing changes them
 * afterwards. ElasticityRatio is recomputed on each read from the two moduli. The virtual
 * CalculateEffectiveParameters gives a baseline result: the full plate as the effective area, with
 * the concrete strength as the bearing limit. Derived classes can override it to narrow either
 * value.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace SteelFrameConnectionElements.Analysis
{
    public class BasePlateAnalysisInfo
    {
        //Recieved
        private readonly BasePlateEffectiveInfo FBasePlate;
        private readonly Double FConcreteStrength;
        
        private readonly Double FAnchorElasticityModulus;
        private readonly Double FConcreteElasticityModulus;
        private readonly BasePlatePressureDistributionTypes FPressureType;
        private readonly Boolean FConsiderStrainCompatibility;
        private readonly BasePlateDesignAxisOption FDesignAxis;


        //Properties
        #region Interface

        public Double AnchorElasticityModulus
        {
            get { return FAnchorElasticityModulus; }
        }
        
        public Double ConcreteElasticityModulus
        {
            get { return FConcreteElasticityModulus; }
        }

        public BasePlatePressureDistributionTypes PressureType
        {
            get { return FPressureType; }
        }

        public Boolean ConsiderStrainCompatibility
        {
            get { return FConsiderStrainCompatibility; }
        }

        public BasePlateDesignAxisOption DesignAxis
        {
            get { return FDesignAxis; }
        }

        
        public Double ElasticityRatio
        {
            get
            { 
                return GetElasticityRatio();
            }
        }

        #endregion

        //*** Constructor ***
        public BasePlateAnalysisInfo(BasePlateEffectiveInfo BasePlate, Double ConcreteStrength, Double AnchorElasticityModulus, Double ConcreteElasticityModulus, BasePlatePressureDistributionTypes PressureType, BasePlateDesignAxisOption DesignAxis, Boolean ConsiderStrainCompatibility)
        {
            this.FBasePlate = BasePlate;
            this.FConcreteStrength = ConcreteStrength;
            this.FAnchorElasticityModulus = AnchorElasticityModulus;
            this.FConcreteElasticityModulus = ConcreteElasticityModulus;
            this.FPressureType = PressureType;
            this.FConsiderStrainCompatibility = ConsiderStrainCompatibility;
            this.FDesignAxis = DesignAxis;
        }

        //Implementation
        protected Double GetConcreteStrength ( )
        {
           return FConcreteStrength; 
        }
        
        /// <summary>
        /// Modular ratio of anchor steel to concrete. For example, 200000 / 25000 = 8. The division
        /// is on Double, so a zero concrete modulus yields infinity or NaN rather than an
        /// exception.
        /// </summary>
        private Double GetElasticityRatio ( )
        {
            return FAnchorElasticityModulus / FConcreteElasticityModulus;
        }

        /// <summary>
        /// The baseline ignores Axial and Eccentricity, so every load gets the same result.
        /// DesignLog is always null here, so callers must accept a null log.
        /// </summary>
        public virtual void CalculateEffectiveParameters ( Double Axial, Double Eccentricity, 
                                                           out Double MaxBearingStrength, out BasePlateEffectiveArea EffectiveInfo, 
                                                           out RDesignLog DesignLog)
        {
           MaxBearingStrength = FConcreteStrength;

           // A new, untransposed area with no openings is built on each call, so callers can add
           // openings to it without affecting later calls.
           EffectiveInfo = new BasePlateEffectiveArea ( FBasePlate.Length, FBasePlate.Width, FBasePlate.EffectiveAreaCircular );
           DesignLog     = null;
        }
        
        
        
        public static Double EccentricityLimit
        {
            // One millimetre, converted into whatever length unit GlobalUnitSystem is currently
            // set to.
            get { return (Double)1*GlobalUnitSystem.Length.mm; }
        }
    }
}
