/*
 * Computes A_n·f_u/(√3·gamma_m1), optionally times a multiplier, and logs the formula when
 * equation logging is on. The computation runs before the logging check, so both overloads return
 * the same value whether logging is on or off. The two-argument form differs only in passing 1.0
 * to the log.
 */
using System;
namespace ISConnectionDesign.IS800_07.Equations
{
    using ConnectionDesignFramework.Design;
    using General.Core;
    using General.Data;
    
    public class EqDesignPlasticShearNetSection : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double A_n, double f_u, double gamma_m1, double Result)
        {
	        if (MustApplyTimesFactor(TimesFactor))
	        {
                // In this template {7} appears twice, because the factor is printed in both the
                // symbolic form and the numeric form of the equation.
                AddEquationToLog("{6} = {7} * ({8}*{9}/((3){1}0.5{1}*{10})) = {7} * ({11}*{12}/((3){1}0.5{1}*{13})) = {5}{14}{5}", 
		        new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(334),
				        TimesFactor.ToSmartString(DataType.utDouble), Nomenclature.DisplayName(12), Nomenclature.DisplayName(125),
				        Nomenclature.DisplayName(149), A_n.ToSmartString(DataType.utArea, "{2}[", "]{2}"), f_u.ToSmartString(DataType.utStressSmall, "{2}[", "]{2}"),
				        gamma_m1.ToSmartString(DataType.utDouble), Result.ToSmartString(DataType.utForce, "{2}[", "]{2}")
                        }, "Cl. 8.4", EQuationPriority.High);
	        }
	        else
	        {
                AddEquationToLog("{6} = {7}*{8}/((3){1}0.5{1}*{9}) = {10}*{11}/((3){1}0.5{1}*{12}) = {5}{13}{5}", 
		        new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(334),
				        Nomenclature.DisplayName(12), Nomenclature.DisplayName(125), Nomenclature.DisplayName(149),
				        A_n.ToSmartString(DataType.utArea, "{2}[", "]{2}"), f_u.ToSmartString(DataType.utStressSmall, "{2}[", "]{2}"),
				        gamma_m1.ToSmartString(DataType.utDouble), Result.ToSmartString(DataType.utForce, "{2}[", "]{2}")
                        }, "Cl. 8.4", EQuationPriority.High);
	        }
        }
        
        public static double Calc(double TimesFactor, double A_n, double f_u, double gamma_m1)
        {
            // Math.Pow(3, 0.5) is the square root of 3. Example: A_n 1000, f_u 410 and gamma_m1
            // 1.25 give 410000/2.165, which is about 189,370.
            double _Result = TimesFactor * ((A_n * f_u) / (Math.Pow(3, 0.5) * gamma_m1));
	        if (EqEquation.IsLogginActive())
		        WriteToLog(TimesFactor, A_n, f_u, gamma_m1, _Result);
	        return _Result;
        }
        public static double Calc(double A_n, double f_u, double gamma_m1)
        {
            // Keep this expression identical to the factored overload above, since the two copies
            // are independent.
            double _Result = (A_n * f_u) / (Math.Pow(3, 0.5) * gamma_m1);
	        if (EqEquation.IsLogginActive())
		        WriteToLog(1.0, A_n, f_u, gamma_m1, _Result);
	        return _Result;
        }


    }
}
