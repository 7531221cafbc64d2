/*
 * Evaluates the square root of p_u squared minus three times vVonMises squared, optionally
 * multiplied by a times factor, and logs inputs and result as stresses with units. The result
 * equals p_u when vVonMises is zero and shrinks as vVonMises grows. Both overloads compute before
 * logging and return the result unchanged, including a NaN.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace JalsaLia.BS5950_00.Equations
{
	//-------------------------------------------------------------------------------------
	//Condi equivalent stress; von Mises stress criterion
	//-------------------------------------------------------------------------------------
	public class EqCleatTensionCapacityVonMises : EqEquation
	{
		//---------------------------
		//writing to log - with times factor
		//---------------------------
		private static void WriteToLog(double TimesFactor, double p_u, double vVonMises, double Result)
		{ 
			// The two branches log the same formula; only the factor prefix and the resulting
			// shift of the placeholder numbers differ.
			if (MustApplyTimesFactor(TimesFactor))
			{
				// Entries from {6} onward are display names and then formatted values. The stress
				// formatting wraps each value in the bracket markers that the template's unit
				// token expands around.
				AddEquationToLog("{6} = {7} * (({8}{1}2{1} - 3*{9}{1}2{1}){1}1/2{1}) = {7} * (({10}{1}2{1} - 3*{11}{1}2{1}){1}1/2{1}) = {5}{12}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 
                        Nomenclature.DisplayName(312), DoubleExtension.ToSmartString(TimesFactor), 
                        Nomenclature.DisplayName(311), Nomenclature.DisplayName(386), 
                        DoubleExtension.ToSmartString(p_u, DataType.Stress, "{2}[", "]{2}"), DoubleExtension.ToSmartString(vVonMises, DataType.Stress, "{2}[", "]{2}"),
                        DoubleExtension.ToSmartString(Result, DataType.Stress, "{2}[", "]{2}") }, 
                        "BCSA-Appendix B", EQuationPriority.Medium);
			}
			else
			{
				AddEquationToLog("{6} = ({7}{1}2{1} - 3*{8}{1}2{1}){1}1/2{1} = ({9}{1}2{1} - 3*{10}{1}2{1}){1}1/2{1} = {5}{11}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 
                        Nomenclature.DisplayName(312),
                        Nomenclature.DisplayName(311), Nomenclature.DisplayName(386), 
                        DoubleExtension.ToSmartString(p_u, DataType.Stress, "{2}[", "]{2}"), DoubleExtension.ToSmartString(vVonMises, DataType.Stress, "{2}[", "]{2}"),
                        DoubleExtension.ToSmartString(Result, DataType.Stress, "{2}[", "]{2}") }, 
                        "BCSA-Appendix B", EQuationPriority.Medium);
			}
		}
		//---------------------------
		//calculation - with times factor
		//---------------------------
		public static double Calc(double TimesFactor, double p_u, double vVonMises)
		{
			// Example: p_u 400 and vVonMises 100 give √(160000 − 30000) ≈ 360.6. When 3·vVonMises²
			// exceeds p_u², the argument is negative and Math.Sqrt returns NaN, which is logged
			// and returned as it is.
			double Result = TimesFactor * Math.Sqrt(Math.Pow(p_u, 2) - 3 * Math.Pow(vVonMises, 2));

			if (IsLogginActive())
			{
				WriteToLog(TimesFactor, p_u, vVonMises, Result);
			}

			return Result;
		}
		//---------------------------
		//calculation
		//---------------------------
		public static double Calc(double p_u, double vVonMises)
		{
			double Result = Math.Sqrt(Math.Pow(p_u, 2) - 3 * Math.Pow(vVonMises, 2));

			if (IsLogginActive())
			{
				// Passing 1 lets MustApplyTimesFactor choose the plain template for the
				// factor-free call.
				WriteToLog(1, p_u, vVonMises, Result);
			}

			return Result;
		}
	}
}
