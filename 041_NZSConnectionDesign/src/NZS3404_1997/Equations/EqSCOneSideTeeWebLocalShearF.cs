/*
 * Computes the stress f_local as f_yw plus 0.67 of the difference between f_uw and f_yw,
 * optionally multiplied by TimesFactor, and logs it under ASI DG6, Design check 7. When f_uw
 * exceeds f_yw, the unscaled result lies between the two inputs.
 */
using General.Core;
using ConnectionDesignFramework.Design;
using Bentley.Structural.Units;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
	public class EqSCOneSideTeeWebLocalShearF : EqEquation
	{
		static void WriteToLog(double TimesFactor, double f_yw, double f_uw, double Result)
		{
			// f_yw appears twice in the expression, so its symbol index ({8}, or {7} in the plain
			// form) and its value index ({10}, or {9}) each occur twice in the format string.
			if (MustApplyTimesFactor(TimesFactor))
				AddEquationToLog("{6} = {7} * ({8} + 0.67*({9} - {8})) = {7} * ({10} + 0.67*({11} - {10})) = {5}{12}{5}", new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",NomenclatureSeatedConnectors.DisplayName(NomenclatureSeatedConnectors.f_local),TimesFactor.ToSmartString(DataType.Unitless),NomenclatureSeatedConnectors.DisplayName(NomenclatureSeatedConnectors.f_yw), NomenclatureSeatedConnectors.DisplayName(NomenclatureSeatedConnectors.f_uw),f_yw.ToSmartString(DataType.Stress, "{2}[", "]{2}"), f_uw.ToSmartString(DataType.Stress, "{2}[", "]{2}"), Result.ToSmartString(DataType.Stress, "{2}[", "]{2}")}, "ASI DG6,  Design check 7", EQuationPriority.Low);
			else
				AddEquationToLog("{6} = {7} + 0.67*({8} - {7}) = {9} + 0.67*({10} - {9}) = {5}{11}{5}", new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",NomenclatureSeatedConnectors.DisplayName(NomenclatureSeatedConnectors.f_local),NomenclatureSeatedConnectors.DisplayName(NomenclatureSeatedConnectors.f_yw), NomenclatureSeatedConnectors.DisplayName(NomenclatureSeatedConnectors.f_uw),f_yw.ToSmartString(DataType.Stress, "{2}[", "]{2}"), f_uw.ToSmartString(DataType.Stress, "{2}[", "]{2}"), Result.ToSmartString(DataType.Stress, "{2}[", "]{2}")}, "ASI DG6,  Design check 7", EQuationPriority.Low);
		}

		/// <param name="TimesFactor">TimesFactor will execute this calculation so calculation is factorEquation(Calc(...),TimesFactor)</param>
		public static double Calc(double TimesFactor, double f_yw, double f_uw)
		{	
			// Example: f_yw = 300 and f_uw = 450 give 300 + 0.67 × 150 = 400.5. If f_uw is below
			// f_yw the result falls below f_yw, because nothing orders the inputs.
			double Result = TimesFactor * (f_yw + 0.67 * (f_uw - f_yw));
			if (IsLogginActive())
				WriteToLog(TimesFactor, f_yw, f_uw, Result);
			return Result;
		}

		public static double Calc(double f_yw, double f_uw)
		{
			// Same expression without the multiplier; the log receives 1 as the factor.
			double Result = f_yw + 0.67 * (f_uw - f_yw);
			if (IsLogginActive())
				WriteToLog(1, f_yw, f_uw, Result);
			return Result;
		}
	}
}
