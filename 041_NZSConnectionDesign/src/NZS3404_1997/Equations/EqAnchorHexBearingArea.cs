/*
 * Computes the net bearing area under a hexagonal nut as the hexagon area minus the anchor's gross
 * area, optionally scaled by TimesFactor. The result is logged only when logging is active, and
 * the log entry carries an empty clause reference at low priority.
 */
using ConnectionDesignFramework.Design;
using System;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
	public class EqAnchorHexBearingArea : EqEquation
	{
		public static double Calc(double TimesFactor, double F, double A_g)
		{
			// 0.866025*F² is the area of a regular hexagon measuring F across flats. Example: F =
			// 30 mm gives 779.42 mm², and subtracting A_g = 314.16 mm² leaves 465.26 mm². No check
			// stops the result going negative when A_g is larger than the hexagon area.
			double Result = TimesFactor * (0.866025 * Math.Pow(F, 2.0) - A_g);
			if (IsLogginActive())
			{
				WriteToLog(TimesFactor, F, A_g, Result);
			}
			return Result;
		}

		public static double Calc(double F, double A_g)
		{
			double Result = 0.866025 * Math.Pow(F, 2.0) - A_g;
			if (IsLogginActive())
			{
				WriteToLog(1.0, F, A_g, Result);
			}
			return Result;
		}

		/// <summary>
		/// The factored template wraps the whole difference, so the factor multiplies the net area
		/// rather than F. The exponent 2 is written literally between two copies of the second
		/// marker.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double F, double A_g, double Result)
		{
			if (EqEquation.MustApplyTimesFactor(TimesFactor))
			{
				EqEquation.AddEquationToLog("{6} = {7} * (0.866025*{8}{1}2{1} - {9}) = {7} * (0.866025*{10}{1}2{1} - {11}) = {5}{12}{5}", new string[13]
				{
					"~*s~",
					"~*S~",
					"~Unit1~",
					"~symbol~",
					"~*I~",
					"~*B~",
					NomenclatureAnchor.DisplayName(NomenclatureAnchor.NutWidthAcrossFlats),
					General.Core.DoubleExtension.ToSmartString(TimesFactor),
					NomenclatureAnchor.DisplayName(NomenclatureAnchor.AnchorCrossSectionArea),
					NomenclatureAnchor.DisplayName(NomenclatureAnchor.AnchorBearingArea),
					General.Core.DoubleExtension.ToSmartString(F, General.Core.DataType.tLength, "{2}[", "]{2}"),
					General.Core.DoubleExtension.ToSmartString(A_g, General.Core.DataType.tArea, "{2}[", "]{2}"),
					General.Core.DoubleExtension.ToSmartString(Result, General.Core.DataType.tArea, "{2}[", "]{2}")
				}, "", EQuationPriority.Low);
				// Returning here stops the unfactored form from also being logged.
				return;
			}
			EqEquation.AddEquationToLog("{6} = 0.866025*{7}{1}2{1} - {8} = 0.866025*{9}{1}2{1} - {10} = {5}{11}{5}", new string[12]
			{
				"~*s~",
				"~*S~",
				"~Unit1~",
				"~symbol~",
				"~*I~",
				"~*B~",
				NomenclatureAnchor.DisplayName(NomenclatureAnchor.NutWidthAcrossFlats),
				NomenclatureAnchor.DisplayName(NomenclatureAnchor.AnchorCrossSectionArea),
				NomenclatureAnchor.DisplayName(NomenclatureAnchor.AnchorBearingArea),
				General.Core.DoubleExtension.ToSmartString(F, General.Core.DataType.tLength, "{2}[", "]{2}"),
				General.Core.DoubleExtension.ToSmartString(A_g, General.Core.DataType.tArea, "{2}[", "]{2}"),
				General.Core.DoubleExtension.ToSmartString(Result, General.Core.DataType.tArea, "{2}[", "]{2}")
			}, "", EQuationPriority.Low);
		}
	}
}
