/*
 * Computes an area as L_whitmore * t_p, optionally scaled by TimesFactor, and logs it at low
 * priority with no reference label. The result is logged under the same result symbol as
 * EqGrossArea and EqGrossAreaOfInnerAndOuterPlates, while the length uses its own symbol.
 */
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations
{
	public class EqGussetAreaForBuckling : EqEquation
	{
		/// <summary>
		/// Both templates show the plain product; TimesFactor appears only when
		/// MustApplyTimesFactor says so.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double L_whitmore, double t_p, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
				AddEquationToLog("{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(17), TimesFactor.ToSmartString(DataType.Any), EquationNomenclatureAISC360.DisplayName(413), EquationNomenclatureAISC360.DisplayName(726), L_whitmore.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area, "{2}[", "]{2}") }, "", EQuationPriority.Low);
			else
				AddEquationToLog("{6} = {7}*{8} = {9}*{10} = {5}{11}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(17), EquationNomenclatureAISC360.DisplayName(413), EquationNomenclatureAISC360.DisplayName(726), L_whitmore.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area, "{2}[", "]{2}") }, "", EQuationPriority.Low);
		}

		public static double Calc(double TimesFactor, double L_whitmore, double t_p)
		{
			// Example: L_whitmore 12 and t_p 0.75 give 9, and TimesFactor 2 gives 18. Neither
			// input is range-checked.
			double Result = TimesFactor * (L_whitmore * t_p);

			if (IsLogginActive())
			{
				WriteToLog(TimesFactor, L_whitmore, t_p, Result);
			}

			return Result;
		} // public static double Calc(double TimesFactor, double L_whitmore, double t_p)

		public static double Calc(double L_whitmore, double t_p)
		{
			// Unscaled product, with logging receiving TimesFactor 1.
			double Result = L_whitmore * t_p;

			if (IsLogginActive())
			{
				WriteToLog(1, L_whitmore, t_p, Result);
			}

			return Result;            
		} // public static double Calc(double L_whitmore, double t_p)

	} // public class EqGussetAreaForBuckling : EqEquation
} // namespace AISCSpecifications.AISC360._2005.Equations
