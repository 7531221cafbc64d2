/*
 * Computes the force V_c as N_Ed times beta divided by r, plus ΔV, optionally scaled, and logs the
 * substituted formula when logging is active. Paired with the V_b equation, which subtracts the
 * same ΔV, the sum V_b + V_c equals N_Ed*(e_b + beta)/r whatever ΔV is.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ENConnectionDesign.EN1993_05.Equations
{
	public class EqGussetForceDistributionVc : EqEquation
	{
		/// <summary>
		/// The templates differ from the V_b ones only in the plus sign and in using beta in place
		/// of e_b. The values are formatted as Force, ElementLength, ElementLength and Force.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double N_Ed, double beta_UFM, double r_UFM, double DELTAV, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
				AddEquationToLog(@"{6} = {7} * ({8}*{9}/{10} + {11}) = {7} * ({12}*{13}/{14} + {15}) = {5}{16}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Symbol.V_c), TimesFactor.ToSmartString(DataType.UnitLess), Nomenclature.DisplayName(Symbol.N_Ed), Nomenclature.DisplayName(Symbol.beta), Nomenclature.DisplayName(Symbol.r), Nomenclature.DisplayName(Symbol.DELTAV), N_Ed.ToSmartString(DataType.Force, "{2}[", "]{2}"), beta_UFM.ToSmartString(DataType.ElementLength, "{2}[", "]{2}"), r_UFM.ToSmartString(DataType.ElementLength, "{2}[", "]{2}"), DELTAV.ToSmartString(DataType.Force, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "SCI P358 p.260", EQuationPriority.Medium);
			else
				AddEquationToLog(@"{6} = {7}*{8}/{9} + {10} = {11}*{12}/{13} + {14} = {5}{15}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Symbol.V_c), Nomenclature.DisplayName(Symbol.N_Ed), Nomenclature.DisplayName(Symbol.beta), Nomenclature.DisplayName(Symbol.r), Nomenclature.DisplayName(Symbol.DELTAV), N_Ed.ToSmartString(DataType.Force, "{2}[", "]{2}"), beta_UFM.ToSmartString(DataType.ElementLength, "{2}[", "]{2}"), r_UFM.ToSmartString(DataType.ElementLength, "{2}[", "]{2}"), DELTAV.ToSmartString(DataType.Force, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "SCI P358 p.260", EQuationPriority.Medium);
		}
		public static double Calc(double TimesFactor, double N_Ed, double beta_UFM, double r_UFM, double DELTAV)
		{
			// Example: N_Ed 100, beta 100, r 400 and ΔV 10 give 25 + 10 = 35. Together with the
			// V_b example (40), the total is 75 = 100*(200 + 100)/400.
			double Result = TimesFactor * (N_Ed * beta_UFM / r_UFM + DELTAV);
			if (IsLogginActive())
				WriteToLog(TimesFactor, N_Ed, beta_UFM, r_UFM, DELTAV, Result);
			return Result;
		}
		public static double Calc(double N_Ed, double beta_UFM, double r_UFM, double DELTAV)
		{
			// Factor-free overload. A zero r gives infinity or NaN rather than an exception.
			double Result = N_Ed * beta_UFM / r_UFM + DELTAV;
			if (IsLogginActive())
				WriteToLog(1, N_Ed, beta_UFM, r_UFM, DELTAV, Result);
			return Result;
		}
	}
}
