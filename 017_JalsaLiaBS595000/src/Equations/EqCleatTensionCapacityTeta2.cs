/*
 * Computes the difference teta minus teta_1, optionally multiplied by a times factor, and logs it
 * with an Appendix B reference. The two terms are named with display names 377 and 378, which
 * EqCleatTensionCapacityTeta and EqCleatTensionCapacityTeta1 use for their results. Its inputs
 * therefore line up with the outputs of those two equations.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace JalsaLia.BS5950_00.Equations
{
	public class EqCleatTensionCapacityTeta2 : EqEquation
	{
		//---------------------------
		//writing to log - with times factor
		//---------------------------
		private static void WriteToLog(double TimesFactor, double teta, double teta_1, double Result) 
		{
			if (MustApplyTimesFactor(TimesFactor))
			{
				// The angles are formatted without a DataType, so no unit is attached, unlike the
				// length inputs shown in the angle equations.
				AddEquationToLog(
					"{6} = {7} * ({8} - {9}) = {7} * ({10} - {11}) = {5}{12}{5}", 
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 
                        Nomenclature.DisplayName(379), DoubleExtension.ToSmartString(TimesFactor), 
                        Nomenclature.DisplayName(377), Nomenclature.DisplayName(378),
                        DoubleExtension.ToSmartString(teta), DoubleExtension.ToSmartString(teta_1), 
                        DoubleExtension.ToSmartString(Result) }, 
                        "BCSA-Appendix B", EQuationPriority.Medium);
			}
			else
			{
				AddEquationToLog(
					"{6} = {7} - {8} = {9} - {10} = {5}{11}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 
                        Nomenclature.DisplayName(379), Nomenclature.DisplayName(377), Nomenclature.DisplayName(378),
                        DoubleExtension.ToSmartString(teta), DoubleExtension.ToSmartString(teta_1), 
                        DoubleExtension.ToSmartString(Result) }, 
                        "BCSA-Appendix B", EQuationPriority.Medium);
			}
		}
		//---------------------------
		//calculation - with times factor
		//---------------------------
		public static double Calc(double TimesFactor, double teta, double teta_1) 
		{
			// Example: 0.785 − 0.524 = 0.261 rad, and a factor of 2 gives 0.522. Argument order
			// matters, because swapping teta and teta_1 flips the sign.
			double Result = TimesFactor * (teta - teta_1);

			if (IsLogginActive())
			{
				WriteToLog(TimesFactor, teta, teta_1, Result);
			}

			return Result;
		}
		//---------------------------
		//calculation
		//---------------------------
		public static double Calc(double teta, double teta_1) 
		{
			double Result = teta - teta_1;

			if (IsLogginActive())
			{
				// 1 is passed as the factor so that both overloads share one logging routine.
				WriteToLog(1, teta, teta_1, Result);
			}

			return Result;
		}
	}
}
