/*
 * Computes one and a half times t_p plus t_f, optionally scaled by a factor, and logs the worked
 * equation with an empty section label when logging is active. Each Calc overload evaluates the
 * value, then passes it with its inputs to WriteToLog, whose two templates differ only in whether
 * the factor is shown.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations
{
	public class EqDistanceFromGravityCenterOfTheOuterPlateToTheFurthestEdgeOfTheInnerPlate : EqEquation
	{
		private static void WriteToLog(double TimesFactor, double t_p, double t_f, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
			{
				AddEquationToLog("{6} = {7} * (1.5*{8} + {9}) = {7} * (1.5*{10} + {11}) = {5}{12}{5}",
					new[] {
						"~*s~", "~*S~", "~Unit1~",
						"~symbol~", "~*I~", "~*B~",
						EquationNomenclatureAISC360.DisplayName(805),
						TimesFactor.ToSmartString(DataType.Unitless),
						EquationNomenclatureAISC360.DisplayName(726),
						EquationNomenclatureAISC360.DisplayName(710),
						t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
						t_f.ToSmartString(DataType.Length, "{2}[", "]{2}"),
						Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
					},
					"",
					EQuationPriority.Low);
			}
			else
			{
				AddEquationToLog("{6} = 1.5*{7} + {8} = 1.5*{9} + {10} = {5}{11}{5}",
					new[] {
						"~*s~", "~*S~", "~Unit1~",
						"~symbol~", "~*I~", "~*B~",
						EquationNomenclatureAISC360.DisplayName(805),
						EquationNomenclatureAISC360.DisplayName(726),
						EquationNomenclatureAISC360.DisplayName(710),
						t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
						t_f.ToSmartString(DataType.Length, "{2}[", "]{2}"),
						Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
					},
					"",
					EQuationPriority.Low);
			}
		}

		public static double Calc(double TimesFactor, double t_p, double t_f)
		{
			// Example: t_p 0.5 and t_f 0.75 give 1.5*0.5 + 0.75 = 1.5, and TimesFactor 2 makes it
			// 3.0. No clamping or sign check is applied to either input.
			var result = TimesFactor * (1.5 * t_p + t_f);

			if (IsLogginActive()) WriteToLog(TimesFactor, t_p, t_f, result);
			return result;
		}

		public static double Calc(double t_p, double t_f)
		{
			var result = 1.5 * t_p + t_f;

			// Passing 1 lets the unscaled overload reuse the same logging routine as the scaled
			// one.
			if (IsLogginActive()) WriteToLog(1, t_p, t_f, result);
			return result;
		}
	}
}
