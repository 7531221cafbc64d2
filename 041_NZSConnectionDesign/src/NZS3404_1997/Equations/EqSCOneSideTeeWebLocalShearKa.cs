/*
 * Computes the factor k_a as 51/(2·d_1 − L_h), optionally multiplied by TimesFactor, and logs it
 * under ASI DG6, Design check 7. The lengths are used exactly as passed, with no GlobalUnitSystem
 * factor applied, so the number depends on the length unit of the inputs.
 */
using General.Core;
using ConnectionDesignFramework.Design;
using Bentley.Structural.Units;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
	public class EqSCOneSideTeeWebLocalShearKa : EqEquation
	{
		static void WriteToLog(double TimesFactor, double d_1, double L_h, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
				AddEquationToLog("{6} = {7} * (51/(2*{8} - {9})) = {7} * (51/(2*{10} - {11})) = {5}{12}{5}", new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",NomenclatureSeatedConnectors.DisplayName(NomenclatureSeatedConnectors.k_a),TimesFactor.ToSmartString(DataType.Unitless),NomenclatureSeatedConnectors.DisplayName(NomenclatureSeatedConnectors.d_1),NomenclatureSeatedConnectors.DisplayName(NomenclatureSeatedConnectors.L_h), d_1.ToSmartString(DataType.Length, "{2}[", "]{2}"), L_h.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Unitless)}, "ASI DG6,  Design check 7", EQuationPriority.Low);
			else
				AddEquationToLog("{6} = 51/(2*{7} - {8}) = 51/(2*{9} - {10}) = {5}{11}{5}", new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",NomenclatureSeatedConnectors.DisplayName(NomenclatureSeatedConnectors.k_a),NomenclatureSeatedConnectors.DisplayName(NomenclatureSeatedConnectors.d_1),NomenclatureSeatedConnectors.DisplayName(NomenclatureSeatedConnectors.L_h), d_1.ToSmartString(DataType.Length, "{2}[", "]{2}"), L_h.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Unitless)}, "ASI DG6,  Design check 7", EQuationPriority.Low);
		}

		/// <param name="TimesFactor">TimesFactor will execute this calculation so calculation is factorEquation(Calc(...),TimesFactor)</param>
		public static double Calc(double TimesFactor, double d_1, double L_h)
		{
			// Example: d_1 = 100 and L_h = 80 give 51/120 = 0.425. The int 51 is promoted to
			// double, so no integer division occurs. When L_h equals 2·d_1 the result is infinite,
			// and when L_h is larger than 2·d_1 the result is negative.
			double Result = TimesFactor * (51 / (2 * d_1 - L_h));
			if (IsLogginActive())
				WriteToLog(TimesFactor, d_1, L_h, Result);
			return Result;
		}

		public static double Calc(double d_1, double L_h)
		{
			// Same expression without the multiplier; the log receives 1 as the factor.
			double Result = 51 / (2 * d_1 - L_h);
			if (IsLogginActive())
				WriteToLog(1, d_1, L_h, Result);
			return Result;
		}
	}
}
