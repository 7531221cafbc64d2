/*
 * Computes the normalized difference (r_max - r_min) / (r_max + r_min) of two values, optionally
 * scaled, and logs the worked equation. Its symbols come from EquationNomenclatureHSSMitredKnee
 * rather than the AISC360 list. Each Calc computes first and logs only when IsLogginActive is
 * true, and the two-argument overload logs with a factor of 1.0.
 */
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace AISCSpecifications.AISC360._2005.Equations
{
	public class EqMinMaxDiffRatio : EqEquation
	{
		private static void WriteToLog(double TimesFactor, double r_max, double r_min, double Result)
		{
			// The result is formatted with the same plain ToSmartString call as the factor. r_max
			// and r_min get the "{2}[" and "]{2}" wrappers instead.
			if (MustApplyTimesFactor(TimesFactor))
			{
				AddEquationToLog("{6} = {7} * (({8} - {9})/({8} + {9})) = {7} * (({10} - {11})/({10} + {11})) = {5}{12}{5}", new string[]
				{
					"~*s~",
					"~*S~",
					"~Unit1~",
					"~symbol~",
					"~*I~",
					"~*B~",
					EquationNomenclatureHSSMitredKnee.DisplayName(39),
					DoubleExtension.ToSmartString(TimesFactor, 0),
					EquationNomenclatureHSSMitredKnee.DisplayName(40),
					EquationNomenclatureHSSMitredKnee.DisplayName(41),
					DoubleExtension.ToSmartString(r_max, (DataType)8, "{2}[", "]{2}"),
					DoubleExtension.ToSmartString(r_min, (DataType)8, "{2}[", "]{2}"),
					DoubleExtension.ToSmartString(Result, 0)
				}, "ASI DG25 Sec. 3.11.5", EQuationPriority.Low);
				return;
			}
			AddEquationToLog("{6} = ({7} - {8})/({7} + {8}) = ({9} - {10})/({9} + {10}) = {5}{11}{5}", new string[]
			{
				"~*s~",
				"~*S~",
				"~Unit1~",
				"~symbol~",
				"~*I~",
				"~*B~",
				EquationNomenclatureHSSMitredKnee.DisplayName(39),
				EquationNomenclatureHSSMitredKnee.DisplayName(40),
				EquationNomenclatureHSSMitredKnee.DisplayName(41),
				DoubleExtension.ToSmartString(r_max, (DataType)8, "{2}[", "]{2}"),
				DoubleExtension.ToSmartString(r_min, (DataType)8, "{2}[", "]{2}"),
				DoubleExtension.ToSmartString(Result, 0)
			}, "ASI DG25 Sec. 3.11.5", EQuationPriority.Low);
		}

		public static double Calc(double TimesFactor, double r_max, double r_min)
		{
			// Example: r_max 3 and r_min 1 give (3 - 1) / (3 + 1) = 0.5. Equal inputs give 0, and
			// r_min above r_max gives a negative ratio. A zero sum yields Infinity or NaN from
			// double division, not an exception.
			double result = TimesFactor * ((r_max - r_min) / (r_max + r_min));
			if (IsLogginActive())
			{
				EqMinMaxDiffRatio.WriteToLog(TimesFactor, r_max, r_min, result);
			}
			return result;
		}

		public static double Calc(double r_max, double r_min)
		{
			double result = (r_max - r_min) / (r_max + r_min);
			if (IsLogginActive())
			{
				EqMinMaxDiffRatio.WriteToLog(1.0, r_max, r_min, result);
			}
			return result;
		}
	}
}
