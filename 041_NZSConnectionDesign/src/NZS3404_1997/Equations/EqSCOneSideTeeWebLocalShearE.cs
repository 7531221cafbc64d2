/*
 * Computes e_local as the larger of 40 mm and 0.25·L_h + 6 mm, optionally multiplied by
 * TimesFactor, and logs it under ASI DG6, Design check 7. The millimetre constants are multiplied
 * by GlobalUnitSystem.Length.mm so they are in the same length unit as L_h.
 */
using General.Core;
using ConnectionDesignFramework.Design;
using Bentley.Structural.Units;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
	public class EqSCOneSideTeeWebLocalShearE : EqEquation
	{
		static void WriteToLog(double TimesFactor, double L_h, double Result)
		{
			// The 40 mm and 6 mm constants are written literally into the log text; only L_h and
			// the result go through ToSmartString.
			if (MustApplyTimesFactor(TimesFactor))
				AddEquationToLog("{6} = {7} * (Max(40 {2}[mm]{2}, 0.25*{8} + 6 {2}[mm]{2})) = {7} * (Max(40 {2}[mm]{2}, 0.25*{9} + 6 {2}[mm]{2})) = {5}{10}{5}", new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",NomenclatureSeatedConnectors.DisplayName(NomenclatureSeatedConnectors.e_local),TimesFactor.ToSmartString(DataType.Unitless),NomenclatureSeatedConnectors.DisplayName(NomenclatureSeatedConnectors.L_h), L_h.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}")}, "ASI DG6,  Design check 7", EQuationPriority.Low);
			else
				AddEquationToLog("{6} = Max(40 {2}[mm]{2}, 0.25*{7} + 6 {2}[mm]{2}) = Max(40 {2}[mm]{2}, 0.25*{8} + 6 {2}[mm]{2}) = {5}{9}{5}", new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",NomenclatureSeatedConnectors.DisplayName(NomenclatureSeatedConnectors.e_local),NomenclatureSeatedConnectors.DisplayName(NomenclatureSeatedConnectors.L_h), L_h.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}")}, "ASI DG6,  Design check 7", EQuationPriority.Low);
		}

		/// <param name="TimesFactor">TimesFactor will execute this calculation so calculation is factorEquation(Calc(...),TimesFactor)</param>
		public static double Calc(double TimesFactor, double L_h)
		{
			// The 40 mm floor governs until 0.25·L_h + 6 mm reaches 40 mm, which happens at L_h =
			// 136 mm. For example, L_h = 100 mm gives 40 mm and L_h = 200 mm gives 56 mm.
			double Result = TimesFactor * MathEx.Max(new double[]{40 * GlobalUnitSystem.Length.mm, 0.25*L_h + 6 * GlobalUnitSystem.Length.mm});
			if (IsLogginActive())
				WriteToLog(TimesFactor, L_h, Result);
			return Result;
		}

		public static double Calc(double L_h)
		{
			// Same expression without the multiplier; the log receives 1 as the factor.
			double Result = MathEx.Max(new double[]{40 * GlobalUnitSystem.Length.mm, 0.25*L_h + 6 * GlobalUnitSystem.Length.mm});
			if (IsLogginActive())
				WriteToLog(1, L_h, Result);
			return Result;
		}
	}
}
