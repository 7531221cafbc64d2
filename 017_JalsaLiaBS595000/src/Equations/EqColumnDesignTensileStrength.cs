/*
 * Divides U_s by 1.25, optionally multiplied by a times factor, and logs both values as stresses
 * with a JSCSC reference. The factor-free overload passes 1 to the logger, so MustApplyTimesFactor
 * decides which template is written.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace JalsaLia.BS5950_00.Equations
{     
	/// <summary>
	/// Design tensile strength as U_s divided by 1.25, logged with EQuationPriority.Medium.
	/// </summary>
	public class EqColumnDesignTensileStrength : EqEquation
	{
		//---------------------------
		//writing to log - with times factor
		//---------------------------
		private static void WriteToLog(double TimesFactor, double U_s, double Result) 
		{
			if (MustApplyTimesFactor(TimesFactor))
			{
				// The 1.25 appears literally in both templates and both Calc overloads, so
				// changing the divisor means editing all four places.
				AddEquationToLog("{6} = {7} * ({8}/1.25) = {7} * ({9}/1.25) = {5}{10}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 
                        Nomenclature.DisplayName(311), DoubleExtension.ToSmartString(TimesFactor), 
                        Nomenclature.DisplayName(382), DoubleExtension.ToSmartString(U_s, DataType.Stress, "{2}[", "]{2}"), 
                        DoubleExtension.ToSmartString(Result, DataType.Stress, "{2}[", "]{2}") }, 
                        "BCSA-JSCSC p171", EQuationPriority.Medium);
			}
			else
			{
				AddEquationToLog("{6} = {7}/1.25 = {8}/1.25 = {5}{9}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 
                        Nomenclature.DisplayName(311), Nomenclature.DisplayName(382), 
                        DoubleExtension.ToSmartString(U_s, DataType.Stress, "{2}[", "]{2}"), DoubleExtension.ToSmartString(Result, DataType.Stress, "{2}[", "]{2}") }, 
                        "BCSA-JSCSC p171", EQuationPriority.Medium);
			}
		}
		//---------------------------
		//calculation - with times factor
		//---------------------------
		public static double Calc(double TimesFactor, double U_s) 
		{
			// Example: U_s 500 gives 400, and with a factor of 0.9 it gives 360. The divisor is a
			// double literal, so there is no integer truncation.
			double Result = TimesFactor * (U_s / 1.25);

			if (IsLogginActive())
			{
				WriteToLog(TimesFactor, U_s, Result);
			}

			return Result;
		}
		//---------------------------
		//calculation
		//---------------------------
		public static double Calc(double U_s) 
		{
			double Result = U_s / 1.25;

			if (IsLogginActive())
			{
				WriteToLog(1, U_s, Result);
			}

			return Result;
		}
	}
}
