/*
 * Computes half of an input T, optionally scaled by a multiplier, and records the worked equation
 * in the design log. Both Calc overloads compute the value first and call WriteToLog only when
 * IsLogginActive is true, so logging never changes the returned value. The one-argument overload
 * logs with a factor of 1.0.
 */
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace AISCSpecifications.AISC360._2005.Equations
{
	public class EqMinLengthForSinglePlate : EqEquation
	{
		private static void WriteToLog(double TimesFactor, double T, double Result)
		{
			// When MustApplyTimesFactor accepts the factor, the logged line shows the multiplier.
			// The return below keeps the plain template from adding a second entry.
			if (MustApplyTimesFactor(TimesFactor))
			{
				AddEquationToLog("{6} = {7} * ({8}/2) = {7} * ({9}/2) = {5}{10}{5}", new string[]
				{
					"~*s~",
					"~*S~",
					"~Unit1~",
					"~symbol~",
					"~*I~",
					"~*B~",
					EquationNomenclatureAISC360.DisplayName(387),
					DoubleExtension.ToSmartString(TimesFactor, 0),
					EquationNomenclatureAISC360.DisplayName(698),
					DoubleExtension.ToSmartString(T, (DataType)8, "{2}[", "]{2}"),
					DoubleExtension.ToSmartString(Result, (DataType)8, "{2}[", "]{2}")
				}, "p. 10-104", EQuationPriority.Low);
				return;
			}
			AddEquationToLog("{6} = {7}/2 = {8}/2 = {5}{9}{5}", new string[]
			{
				"~*s~",
				"~*S~",
				"~Unit1~",
				"~symbol~",
				"~*I~",
				"~*B~",
				EquationNomenclatureAISC360.DisplayName(387),
				EquationNomenclatureAISC360.DisplayName(698),
				DoubleExtension.ToSmartString(T, (DataType)8, "{2}[", "]{2}"),
				DoubleExtension.ToSmartString(Result, (DataType)8, "{2}[", "]{2}")
			}, "p. 10-104", EQuationPriority.Low);
		}

		/// <summary>
		/// Example: TimesFactor 2 and T 0.5 give 2 * (0.5 / 2) = 0.5. A zero or negative T comes
		/// back as 0 or as a negative length.
		/// </summary>
		public static double Calc(double TimesFactor, double T)
		{
			double result = TimesFactor * (T / 2.0);
			if (IsLogginActive())
			{
				EqMinLengthForSinglePlate.WriteToLog(TimesFactor, T, result);
			}
			return result;
		}

		public static double Calc(double T)
		{
			double result = T / 2.0;
			if (IsLogginActive())
			{
				EqMinLengthForSinglePlate.WriteToLog(1.0, T, result);
			}
			return result;
		}
	}
}
