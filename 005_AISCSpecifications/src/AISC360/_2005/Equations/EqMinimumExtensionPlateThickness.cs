/*
 * Returns the flange thickness t_f unchanged, or multiplied by a factor, and records it in the
 * design log under its own symbol. Both Calc overloads compute first and call WriteToLog only when
 * IsLogginActive is true. The one-argument overload logs with a factor of 1.0.
 */
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace AISCSpecifications.AISC360._2005.Equations
{
	public class EqMinimumExtensionPlateThickness : EqEquation
	{
		private static void WriteToLog(double TimesFactor, double t_f, double Result)
		{
			// Only one of the two templates is logged per call, because the return ends the method
			// after the factored one.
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
					EquationNomenclatureAISC360.DisplayName(729),
					DoubleExtension.ToSmartString(TimesFactor, 0),
					EquationNomenclatureAISC360.DisplayName(710),
					DoubleExtension.ToSmartString(t_f, (DataType)8, "{2}[", "]{2}"),
					DoubleExtension.ToSmartString(Result, (DataType)8, "{2}[", "]{2}")
				}, "p. 12-17", EQuationPriority.Low);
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
				EquationNomenclatureAISC360.DisplayName(729),
				EquationNomenclatureAISC360.DisplayName(710),
				DoubleExtension.ToSmartString(t_f, (DataType)8, "{2}[", "]{2}"),
				DoubleExtension.ToSmartString(Result, (DataType)8, "{2}[", "]{2}")
			}, "p. 12-17", EQuationPriority.Low);
		}

		public static double Calc(double TimesFactor, double t_f)
		{
			// Example: t_f 0.75 with TimesFactor 2 gives 1.5. Without a factor the result is
			// exactly t_f, so any value, including 0 or a negative one, is passed through.
			double result = TimesFactor * t_f;
			if (IsLogginActive())
			{
				EqMinimumExtensionPlateThickness.WriteToLog(TimesFactor, t_f, result);
			}
			return result;
		}

		public static double Calc(double t_f)
		{
			double result = t_f;
			if (IsLogginActive())
			{
				EqMinimumExtensionPlateThickness.WriteToLog(1.0, t_f, result);
			}
			return result;
		}
	}
}
