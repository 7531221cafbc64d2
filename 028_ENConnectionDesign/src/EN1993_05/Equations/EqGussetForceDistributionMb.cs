/*
 * Computes the moment M_b as |V_b*(alpha − alphaBar)| + |ΔV*alpha|, optionally scaled, and logs
 * the substituted formula when logging is on. The inputs use the same V_b and ΔV symbols that
 * appear in the V_b force equation. Each product is made absolute before the two are added, so
 * neither term can cancel the other.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace ENConnectionDesign.EN1993_05.Equations
{
	public class EqGussetForceDistributionMb : EqEquation
	{
		/// <summary>
		/// The result is formatted as DataType.ForceSquareLength, while forces use Force and
		/// offsets use ElementLength, so the unit shown for M_b follows that type.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double V_bUFM, double alpha_UFM, double alphaBar, double DELTAV, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
				AddEquationToLog(@"{6} = {7} * (abs({8}*({9} - {10})) + abs({11}*{9})) = {7} * (abs({12}*({13} - {14})) + abs({15}*{13})) = {5}{16}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Symbol.M_b), TimesFactor.ToSmartString(DataType.UnitLess), Nomenclature.DisplayName(Symbol.V_b), Nomenclature.DisplayName(Symbol.alpha), Nomenclature.DisplayName(Symbol.alphaBar), Nomenclature.DisplayName(Symbol.DELTAV), V_bUFM.ToSmartString(DataType.Force, "{2}[", "]{2}"), alpha_UFM.ToSmartString(DataType.ElementLength, "{2}[", "]{2}"), alphaBar.ToSmartString(DataType.ElementLength, "{2}[", "]{2}"), DELTAV.ToSmartString(DataType.Force, "{2}[", "]{2}"), Result.ToSmartString(DataType.ForceSquareLength, "{2}[", "]{2}") }, "SCI P358 Ch.8", EQuationPriority.Medium);
			else
				AddEquationToLog(@"{6} = abs({7}*({8} - {9})) + abs({10}*{8}) = abs({11}*({12} - {13})) + abs({14}*{12}) = {5}{15}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Symbol.M_b), Nomenclature.DisplayName(Symbol.V_b), Nomenclature.DisplayName(Symbol.alpha), Nomenclature.DisplayName(Symbol.alphaBar), Nomenclature.DisplayName(Symbol.DELTAV), V_bUFM.ToSmartString(DataType.Force, "{2}[", "]{2}"), alpha_UFM.ToSmartString(DataType.ElementLength, "{2}[", "]{2}"), alphaBar.ToSmartString(DataType.ElementLength, "{2}[", "]{2}"), DELTAV.ToSmartString(DataType.Force, "{2}[", "]{2}"), Result.ToSmartString(DataType.ForceSquareLength, "{2}[", "]{2}") }, "SCI P358 Ch.8", EQuationPriority.Medium);
		}
		public static double Calc(double TimesFactor, double V_bUFM, double alpha_UFM, double alphaBar, double DELTAV)
		{
			// Example: V_b 20, alpha 200, alphaBar 150 and ΔV 5 give |20*50| + |5*200| = 1000 +
			// 1000 = 2000. With alphaBar 250, the first term is |20*(−50)| = 1000, so the result
			// is unchanged. The result is never negative unless the factor is.
			double Result = TimesFactor * (Math.Abs(V_bUFM * (alpha_UFM - alphaBar)) + Math.Abs(DELTAV * alpha_UFM));
			if (IsLogginActive())
				WriteToLog(TimesFactor, V_bUFM, alpha_UFM, alphaBar, DELTAV, Result);
			return Result;
		}
		public static double Calc(double V_bUFM, double alpha_UFM, double alphaBar, double DELTAV)
		{
			// Same expression as above without the factor. The separate Math.Abs calls are needed,
			// because taking one abs of the sum would let opposite-signed terms reduce M_b.
			double Result = Math.Abs(V_bUFM * (alpha_UFM - alphaBar)) + Math.Abs(DELTAV * alpha_UFM);
			if (IsLogginActive())
				WriteToLog(1, V_bUFM, alpha_UFM, alphaBar, DELTAV, Result);
			return Result;
		}
	}
}
