/*
 * Computes the factor k_d as the square root of (d_1 − L_h)(3·d_1 + L_h), divided by 25.4 and
 * optionally multiplied by TimesFactor. When logging is active it records the expression under ASI
 * DG6, Design check 7. The lengths go in exactly as passed, with no GlobalUnitSystem factor
 * applied.
 */
using System;
using General.Core;
using ConnectionDesignFramework.Design;
using Bentley.Structural.Units;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
	public class EqSCOneSideTeeWebLocalShearKd : EqEquation
	{
		static void WriteToLog(double TimesFactor, double d_1, double L_h, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
				AddEquationToLog("{6} = {7} * ((({8} - {9})*(3*{8} + {9})){1}1/2{1}/25.4) = {7} * ((({10} - {11})*(3*{10} + {11})){1}1/2{1}/25.4) = {5}{12}{5}", new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",NomenclatureSeatedConnectors.DisplayName(NomenclatureSeatedConnectors.k_d),TimesFactor.ToSmartString(DataType.Unitless),NomenclatureSeatedConnectors.DisplayName(NomenclatureSeatedConnectors.d_1),NomenclatureSeatedConnectors.DisplayName(NomenclatureSeatedConnectors.L_h), d_1.ToSmartString(DataType.Length, "{2}[", "]{2}"), L_h.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Unitless)}, "ASI DG6,  Design check 7", EQuationPriority.Low);
			else
				AddEquationToLog("{6} = (({7} - {8})*(3*{7} + {8})){1}1/2{1}/25.4 = (({9} - {10})*(3*{9} + {10})){1}1/2{1}/25.4 = {5}{11}{5}", new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",NomenclatureSeatedConnectors.DisplayName(NomenclatureSeatedConnectors.k_d),NomenclatureSeatedConnectors.DisplayName(NomenclatureSeatedConnectors.d_1),NomenclatureSeatedConnectors.DisplayName(NomenclatureSeatedConnectors.L_h), d_1.ToSmartString(DataType.Length, "{2}[", "]{2}"), L_h.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Unitless)}, "ASI DG6,  Design check 7", EQuationPriority.Low);
		}

		/// <param name="TimesFactor">TimesFactor will execute this calculation so calculation is factorEquation(Calc(...),TimesFactor)</param>
		public static double Calc(double TimesFactor, double d_1, double L_h)
		{
			// Example: d_1 = 100 and L_h = 50 give sqrt(50 × 350) = sqrt(17500) ≈ 132.29, and
			// 132.29/25.4 ≈ 5.21. With positive inputs, an L_h greater than d_1 makes the product
			// negative, so Math.Sqrt returns NaN, which then carries into the result and the log.
			double Result = TimesFactor * ((Math.Sqrt((d_1 - L_h) * (3 * d_1 + L_h)))/ (25.4));
			if (IsLogginActive())
				WriteToLog(TimesFactor, d_1, L_h, Result);
			return Result;
		}

		public static double Calc(double d_1, double L_h)
		{
			// Same expression without the multiplier; the log receives 1 as the factor.
			double Result = (Math.Sqrt((d_1 - L_h) * (3 * d_1 + L_h)))/ (25.4);
			if (IsLogginActive())
				WriteToLog(1, d_1, L_h, Result);
			return Result;
		}
	}
}
