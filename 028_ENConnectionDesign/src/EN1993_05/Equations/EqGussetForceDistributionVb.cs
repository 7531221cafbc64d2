/*
 * Computes the force V_b as N_Ed times e_b divided by r, minus ΔV, optionally scaled, and logs the
 * substituted formula when logging is on. The V_c equation adds the same ΔV that this one
 * subtracts, so ΔV moves force between the two shares without changing their total.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ENConnectionDesign.EN1993_05.Equations
{
	public class EqGussetForceDistributionVb : EqEquation
	{
		/// <summary>
		/// The factor form puts parentheses around the whole difference, matching the code, where
		/// the factor multiplies the result after ΔV is subtracted.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double N_Ed, double e_bUFM, double r_UFM, double DELTAV, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
				AddEquationToLog(@"{6} = {7} * ({8}*{9}/{10} - {11}) = {7} * ({12}*{13}/{14} - {15}) = {5}{16}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Symbol.V_b), TimesFactor.ToSmartString(DataType.UnitLess), Nomenclature.DisplayName(Symbol.N_Ed), Nomenclature.DisplayName(Symbol.e_b), Nomenclature.DisplayName(Symbol.r), Nomenclature.DisplayName(Symbol.DELTAV), N_Ed.ToSmartString(DataType.Force, "{2}[", "]{2}"), e_bUFM.ToSmartString(DataType.ElementLength, "{2}[", "]{2}"), r_UFM.ToSmartString(DataType.ElementLength, "{2}[", "]{2}"), DELTAV.ToSmartString(DataType.Force, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "SCI P358 p.260", EQuationPriority.Medium);
			else
				AddEquationToLog(@"{6} = {7}*{8}/{9} - {10} = {11}*{12}/{13} - {14} = {5}{15}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Symbol.V_b), Nomenclature.DisplayName(Symbol.N_Ed), Nomenclature.DisplayName(Symbol.e_b), Nomenclature.DisplayName(Symbol.r), Nomenclature.DisplayName(Symbol.DELTAV), N_Ed.ToSmartString(DataType.Force, "{2}[", "]{2}"), e_bUFM.ToSmartString(DataType.ElementLength, "{2}[", "]{2}"), r_UFM.ToSmartString(DataType.ElementLength, "{2}[", "]{2}"), DELTAV.ToSmartString(DataType.Force, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "SCI P358 p.260", EQuationPriority.Medium);
		}
		public static double Calc(double TimesFactor, double N_Ed, double e_bUFM, double r_UFM, double DELTAV)
		{
			// Example: N_Ed 100, e_b 200, r 400 and ΔV 10 give 50 − 10 = 40, and a factor of 2
			// gives 80. V_b turns negative once ΔV exceeds N_Ed*e_b/r. Nothing here clamps it.
			double Result = TimesFactor * (N_Ed * e_bUFM / r_UFM - DELTAV);
			if (IsLogginActive())
				WriteToLog(TimesFactor, N_Ed, e_bUFM, r_UFM, DELTAV, Result);
			return Result;
		}
		public static double Calc(double N_Ed, double e_bUFM, double r_UFM, double DELTAV)
		{
			// Division runs before the subtraction. A zero r gives infinity or NaN rather than an
			// exception.
			double Result = N_Ed * e_bUFM / r_UFM - DELTAV;
			if (IsLogginActive())
				WriteToLog(1, N_Ed, e_bUFM, r_UFM, DELTAV, Result);
			return Result;
		}
	}
}
