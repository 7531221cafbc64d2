using ConnectionDesignFramework.Design;
using Bentley.Structural.Units;
using General.Core;
using MathExtensions;

using AISCSpecifications.ACI318._2008;
using AISCSpecifications.AISC360._2005;
using AISCSpecifications.AISC360._2010;
using ConnectionDesignFramework;
using AISCSpecifications;


namespace AISCSpecifications.ACI318._2008.Equations
{
    /// <summary>
    /// An equation to calculate the sum of the design shear resistance according to AISC shear lug design guide of steel according to AISC360-10 and the shear friction resistance according to ACI318-08.
    /// </summary>
    public class EqCombinedFriction : EqEquation
    {

        /// <summary>
        /// An equation to calculate the sum of the design shear resistance according to AISC shear lug design guide of steel according to AISC360-10 and the shear friction resistance according to ACI318-08.
        /// </summary>
        /// <param name="TimesFactor">Factor to multiply the equation by.</param>
        /// <param name="phiV_sa">Design tensile strength of anchor steel.</param>
        /// <param name="phiV_fnb">Design shear friction resistance of concrete.</param>
        /// <returns>Design total shear friction resistance in kips.</returns>
        public static double Calc(double TimesFactor, double phiV_sa, double phiV_fnb)
        {


            // Plain sum of the two design resistances, both in force units. For example, 30 kips
            // plus 20 kips gives 50 kips, which is then scaled by TimesFactor. No minimum or cap
            // is applied here, so any limit on either term must already be in the value passed in.
            double __Result = TimesFactor * (phiV_sa + phiV_fnb);

            if (IsLogginActive())
                WriteToLog(TimesFactor,phiV_sa,phiV_fnb,__Result);
            

            return __Result;
        }

      
        /// <summary>
        /// An equation to calculate the sum of the design shear resistance according to AISC shear lug design guide of steel according to AISC360-10 and the shear friction resistance according to ACI318-08.
        /// </summary>
        /// <param name="phiV_sa">Design tensile strength of anchor steel.</param>
        /// <param name="phiV_fnb">Design shear friction resistance of concrete.</param>
        /// <returns>Design total shear friction resistance in kips.</returns>
        public static double Calc(double phiV_sa, double phiV_fnb)
        {


            // Unfactored overload of the same sum.
            double __Result = phiV_sa + phiV_fnb;

            if (IsLogginActive())
                WriteToLog( 1, phiV_sa, phiV_fnb, __Result);


            return __Result;
        }
        


        /// <summary>
        /// This report entry carries an empty reference string, unlike the other equations here,
        /// which cite a section.
        /// </summary>
        private static void WriteToLog(double TimesFactor,double phiV_sa,double phiV_fnb,double Result)
        {

            
			
			// Symbol indices 84, 85 and 83 must stay in the same order as the values phiV_sa and
			// phiV_fnb that follow. Otherwise the report pairs names with the wrong numbers.
			if (MustApplyTimesFactor(TimesFactor))
				AddEquationToLog("{6} = {7} * ({8} + {9}) = {7} * ({10} + {11}) = {5}{12}{5}",
                    new string[] {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    EquationNomenclatureACI318.DisplayName(84),
				    TimesFactor.ToSmartString(DataType.nONE),
				    EquationNomenclatureACI318.DisplayName(85),
				    EquationNomenclatureACI318.DisplayName(83),
					phiV_sa.ToSmartString(DataType.fORCE, "{2}[", "]{2}"),
					phiV_fnb.ToSmartString(DataType.fORCE, "{2}[", "]{2}"),
					Result.ToSmartString(DataType.fORCE, "{2}[", "]{2}") },
					"");
			else
				AddEquationToLog("{6} = {7} + {8} = {9} + {10} = {5}{11}{5}",
                    new string[] {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    EquationNomenclatureACI318.DisplayName(84),
                    EquationNomenclatureACI318.DisplayName(85),
                    EquationNomenclatureACI318.DisplayName(83),
                    phiV_sa.ToSmartString(DataType.fORCE, "{2}[", "]{2}"),
					phiV_fnb.ToSmartString(DataType.fORCE, "{2}[", "]{2}"),
					Result.ToSmartString(DataType.fORCE, "{2}[", "]{2}") },
					"");
        }

    }
}
