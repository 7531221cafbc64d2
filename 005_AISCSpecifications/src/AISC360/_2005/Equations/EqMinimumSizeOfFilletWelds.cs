/*
 * Passes a minimum fillet weld size through unchanged, or multiplied by a factor, and records it
 * in the design log. Both Calc overloads compute first and call WriteToLog only when
 * IsLogginActive is true. The one-argument overload logs with a factor of 1.0.
 */
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace AISCSpecifications.AISC360._2005.Equations
{
	public class EqMinimumSizeOfFilletWelds : EqEquation
	{
		/// <summary>
		/// Every number here, including the result, is formatted with the plain
		/// ToSmartString(value, 0) call without the "{2}[" and "]{2}" wrappers. The same
		/// DisplayName(782) symbol fills both sides of the equation.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double w_minsize, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
			{
				AddEquationToLog("{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}", new string[]
				{
					"~*s~",
					"~*S~",
					"~Unit1~",
					"~symbol~",
					"~*I~",
					"~*B~",
					EquationNomenclatureAISC360.DisplayName(782),
					DoubleExtension.ToSmartString(TimesFactor, 0),
					EquationNomenclatureAISC360.DisplayName(782),
					DoubleExtension.ToSmartString(w_minsize, 0),
					DoubleExtension.ToSmartString(Result, 0)
				}, "table J2.4", EQuationPriority.Low);
				return;
			}
			AddEquationToLog("{6} = {7} = {5}{9}{5}", new string[]
			{
				"~*s~",
				"~*S~",
				"~Unit1~",
				"~symbol~",
				"~*I~",
				"~*B~",
				EquationNomenclatureAISC360.DisplayName(782),
				EquationNomenclatureAISC360.DisplayName(782),
				DoubleExtension.ToSmartString(w_minsize, 0),
				DoubleExtension.ToSmartString(Result, 0)
			}, "table J2.4", EQuationPriority.Low);
		}

		public static double Calc(double TimesFactor, double w_minsize)
		{
			// Example: w_minsize 0.1875 and TimesFactor 2 give 0.375.
			double result = TimesFactor * w_minsize;
			if (IsLogginActive())
			{
				EqMinimumSizeOfFilletWelds.WriteToLog(TimesFactor, w_minsize, result);
			}
			return result;
		}

		public static double Calc(double w_minsize)
		{
			double result = w_minsize;
			if (IsLogginActive())
			{
				EqMinimumSizeOfFilletWelds.WriteToLog(1.0, w_minsize, result);
			}
			return result;
		}
	}
}
