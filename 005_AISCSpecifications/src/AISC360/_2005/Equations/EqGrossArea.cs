/*
 * Computes an area as L_p * t, optionally scaled by TimesFactor. When logging is active, it
 * records the formula at low priority under the reference label "Sec. D3-1". Both overloads
 * compute first and then log the same result.
 */
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations
{
	public class EqGrossArea : EqEquation
	{
		/// <summary>
		/// The two templates differ only in whether TimesFactor wraps the product; that choice is
		/// made by MustApplyTimesFactor, not by this class.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double L_p, double t, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
				AddEquationToLog("{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(17), TimesFactor.ToSmartString(DataType.Any), EquationNomenclatureAISC360.DisplayName(391), EquationNomenclatureAISC360.DisplayName(697), L_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), t.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area, "{2}[", "]{2}") }, "Sec. D3-1", EQuationPriority.Low);
			else
				AddEquationToLog("{6} = {7}*{8} = {9}*{10} = {5}{11}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(17), EquationNomenclatureAISC360.DisplayName(391), EquationNomenclatureAISC360.DisplayName(697), L_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), t.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area, "{2}[", "]{2}") }, "Sec. D3-1", EQuationPriority.Low);
		}

		public static double Calc(double TimesFactor, double L_p, double t)
		{
			// Example: L_p 10 and t 0.5 give 5, and TimesFactor 2 gives 10. Inputs are multiplied
			// without validation, so any zero input yields 0.
			double Result = TimesFactor * (L_p * t);

			if (IsLogginActive())
			{
				WriteToLog(TimesFactor, L_p, t, Result);
			}

			return Result;
		} // public static double Calc(double TimesFactor, double L_p, double t)

		public static double Calc(double L_p, double t)
		{
			// Unscaled form; the TimesFactor passed to logging is fixed at 1.
			double Result = L_p * t;

			if (IsLogginActive())
			{
				WriteToLog(1, L_p, t, Result);
			}

			return Result;
		} // public static double Calc(double L_p, double t)

	} // public class EqGrossArea : EqEquation
} // namespace AISCSpecifications.AISC360._2005.Equations
