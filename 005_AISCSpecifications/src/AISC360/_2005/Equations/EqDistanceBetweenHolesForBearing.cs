/*
 * Computes the clear distance between two holes: spacing minus hole size, floored at zero and
 * optionally scaled by a factor. When logging is on, it also writes the worked equation to the
 * calculation log. Both Calc overloads compute the value first and then pass the inputs and result
 * to WriteToLog, which picks a template with or without the factor.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace AISCSpecifications.AISC360._2005.Equations
{
	public class EqDistanceBetweenHolesForBearing : EqEquation
	{
		private static void WriteToLog(double TimesFactor, double spa_V, double d_h, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
			{
				AddEquationToLog("{6} = {7} * (Max(0.0, {8} - {9})) = {7} * (Max(0.0, {10} - {11})) = {5}{12}{5}",
					new[] {
						"~*s~", "~*S~", "~Unit1~",
						"~symbol~", "~*I~", "~*B~",
						EquationNomenclatureAISC360.DisplayName(691),
						TimesFactor.ToSmartString(DataType.Unitless),
						EquationNomenclatureAISC360.DisplayName(690),
						EquationNomenclatureAISC360.DisplayName(160),
						spa_V.ToSmartString(DataType.Length, "{2}[", "]{2}"),
						d_h.ToSmartString(DataType.Length, "{2}[", "]{2}"),
						Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
					},
					"Sec. J3.10",
					EQuationPriority.Low);
			}
			else
			{
				AddEquationToLog("{6} = Max(0.0, {7} - {8}) = Max(0.0, {9} - {10}) = {5}{11}{5}",
					new[] {
						"~*s~", "~*S~", "~Unit1~",
						"~symbol~", "~*I~", "~*B~",
						EquationNomenclatureAISC360.DisplayName(691),
						EquationNomenclatureAISC360.DisplayName(690),
						EquationNomenclatureAISC360.DisplayName(160),
						spa_V.ToSmartString(DataType.Length, "{2}[", "]{2}"),
						d_h.ToSmartString(DataType.Length, "{2}[", "]{2}"),
						Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
					},
					"Sec. J3.10",
					EQuationPriority.Low);
			}
		}

		public static double Calc( double TimesFactor, double spa_V, double d_h)
		{
			// Max clamps overlapping holes to zero. For example, spa_V 3 and d_h 0.8125 give
			// 2.1875, while spa_V 0.5 and d_h 0.8125 give 0. A TimesFactor of 2 turns 2.1875 into
			// 4.375.
			var result = TimesFactor * (MathEx.Max(0.0, spa_V - d_h));

			if (IsLogginActive()) WriteToLog(TimesFactor, spa_V, d_h, result);
			return result;
		}

		public static double Calc(double spa_V, double d_h)
		{
			var result = MathEx.Max(0.0, spa_V - d_h);

			// Passing 1 lets the unscaled overload share the logging routine used by the scaled
			// one.
			if (IsLogginActive()) WriteToLog(1, spa_V, d_h, result);
			return result;
		}
	}
}
