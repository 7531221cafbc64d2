/*
 * Doubles a tension value, optionally multiplied by a times factor, and logs the result as a force
 * with an Appendix B reference. The two Calc overloads differ only in whether a factor is applied;
 * the one without a factor passes 1 to the logger.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace JalsaLia.BS5950_00.Equations
{
	public class EqCleatTensionTotalCapacity : EqEquation
	{
		//---------------------------
		//writing to log - with times factor
		//---------------------------
		private static void WriteToLog(double TimesFactor, double Tension, double Result)
		{
			// Logged with EQuationPriority.High, while the angle and stress equations above use
			// Normal.
			if (MustApplyTimesFactor(TimesFactor))
			{
				// Force formatting is used for both input and result, since doubling keeps the
				// unit.
				AddEquationToLog("{6} = {7} * (2*{8}) = {7} * (2*{9}) = {5}{10}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 
                        Nomenclature.DisplayName(380), DoubleExtension.ToSmartString(TimesFactor), 
                        Nomenclature.DisplayName(376), DoubleExtension.ToSmartString(Tension, DataType.Force, "{2}[", "]{2}"), 
                        DoubleExtension.ToSmartString(Result, DataType.Force, "{2}[", "]{2}") }, 
                        "BCSA-Appendix B", EQuationPriority.High);
			}
			else
			{
				AddEquationToLog("{6} = 2*{7} = 2*{8} = {5}{9}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 
                        Nomenclature.DisplayName(380), Nomenclature.DisplayName(376), 
                        DoubleExtension.ToSmartString(Tension, DataType.Force, "{2}[", "]{2}"), 
                        DoubleExtension.ToSmartString(Result, DataType.Force, "{2}[", "]{2}") }, 
                        "BCSA-Appendix B", EQuationPriority.High);
			}
		}
		//---------------------------
		//calculation - with times factor
		//---------------------------
		public static double Calc(double TimesFactor, double Tension) 
		{
			// Example: a tension of 50 gives 100, and with a factor of 0.9 the result is 90. Zero
			// and negative tensions are simply doubled as well.
			double Result = TimesFactor * (2.0  * Tension);

			if (IsLogginActive())
			{
				WriteToLog(TimesFactor, Tension, Result);
			}

			return Result;
		}
		//---------------------------
		//calculation
		//---------------------------
		public static double Calc(double Tension) 
		{
			double Result = 2.0 * Tension;

			if (IsLogginActive())
			{
				// This call shares the logger with the factor overload, with 1 meaning no visible
				// scaling.
				WriteToLog(1, Tension, Result);
			}

			return Result;
		}
	}
}
