/*
 * Computes tp times L_connector squared over four, with an optional factor, and writes the worked
 * equation to the calculation log when logging is active. Both Calc overloads compute first and
 * log second. WriteToLog formats the result as a section modulus and places marker {1} around the
 * exponent 2 in its text.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
	public class EqPlasticSectionModulusRectangle : EqEquation
	{
		private static void WriteToLog(double TimesFactor, double tp, double L_connector, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
			{
				AddEquationToLog("{6} = {7} * ({8}*{9}{1}2{1}/4) = {7} * ({10}*{11}{1}2{1}/4) = {5}{12}{5}", new string[]
				{
					"~*s~",
					"~*S~",
					"~Unit1~",
					"~symbol~",
					"~*I~",
					"~*B~",
					NomenclatureBeam.DisplayName(46),
					TimesFactor.ToSmartString(DataType.Unitless),
					NomenclatureBeam.DisplayName(47),
					NomenclatureBeam.DisplayName(5),
					tp.ToSmartString(DataType.Length, "{2}[", "]{2}"),
					L_connector.ToSmartString(DataType.Length, "{2}[", "]{2}"),
					Result.ToSmartString(DataType.SectionModulus, "{2}[", "]{2}")
				}, "AISC Eq F9-1", EQuationPriority.Low);
				return;
			}
			AddEquationToLog("{6} = {7}*{8}{1}2{1}/4 = {9}*{10}{1}2{1}/4 = {5}{11}{5}", new string[]
			{
				"~*s~",
				"~*S~",
				"~Unit1~",
				"~symbol~",
				"~*I~",
				"~*B~",
				NomenclatureBeam.DisplayName(46),
				NomenclatureBeam.DisplayName(47),
				NomenclatureBeam.DisplayName(5),
				tp.ToSmartString(DataType.Length, "{2}[", "]{2}"),
				L_connector.ToSmartString(DataType.Length, "{2}[", "]{2}"),
				Result.ToSmartString(DataType.SectionModulus, "{2}[", "]{2}")
			}, "AISC Eq F9-1", EQuationPriority.Low);
		}

		public static double Calc(double TimesFactor, double tp, double L_connector)
		{
			// Example: tp = 10, L_connector = 300 gives 10 * 90000 / 4 = 225000.
			double num = TimesFactor * (tp * Math.Pow(L_connector, 2.0) / 4.0);
			if (IsLogginActive())
			{
				WriteToLog(TimesFactor, tp, L_connector, num);
			}
			return num;
		}

		/// <summary>
		/// Uses the same arithmetic without the factor. It hands 1.0 to WriteToLog and leaves the
		/// choice of layout to MustApplyTimesFactor.
		/// </summary>
		public static double Calc(double tp, double L_connector)
		{
			double num = tp * Math.Pow(L_connector, 2.0) / 4.0;
			if (IsLogginActive())
			{
				WriteToLog(1.0, tp, L_connector, num);
			}
			return num;
		}
	}
}
