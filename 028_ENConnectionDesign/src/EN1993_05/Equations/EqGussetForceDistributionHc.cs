/*
 * Computes the force H_c as N_Ed times e_c divided by r, optionally scaled by a factor, and logs
 * the substituted formula when logging is active. It has the same structure as the H_b equation,
 * with e_c in place of alpha, so both split N_Ed by the same r.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ENConnectionDesign.EN1993_05.Equations
{
	public class EqGussetForceDistributionHc : EqEquation
	{
		/// <summary>
		/// Array entries {0} to {5} are fixed markers used by position. Symbol names follow from
		/// {6}, then the formatted values, and the result comes last, wrapped in marker {5}.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double N_Ed, double e_cUFM, double r_UFM, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
				AddEquationToLog(@"{6} = {7} * ({8}*{9}/{10}) = {7} * ({11}*{12}/{13}) = {5}{14}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Symbol.H_c), TimesFactor.ToSmartString(DataType.UnitLess), Nomenclature.DisplayName(Symbol.N_Ed), Nomenclature.DisplayName(Symbol.e_c), Nomenclature.DisplayName(Symbol.r), N_Ed.ToSmartString(DataType.Force, "{2}[", "]{2}"), e_cUFM.ToSmartString(DataType.ElementLength, "{2}[", "]{2}"), r_UFM.ToSmartString(DataType.ElementLength, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "SCI P358 p.260", EQuationPriority.Medium);
			else
				AddEquationToLog(@"{6} = {7}*{8}/{9} = {10}*{11}/{12} = {5}{13}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Symbol.H_c), Nomenclature.DisplayName(Symbol.N_Ed), Nomenclature.DisplayName(Symbol.e_c), Nomenclature.DisplayName(Symbol.r), N_Ed.ToSmartString(DataType.Force, "{2}[", "]{2}"), e_cUFM.ToSmartString(DataType.ElementLength, "{2}[", "]{2}"), r_UFM.ToSmartString(DataType.ElementLength, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "SCI P358 p.260", EQuationPriority.Medium);
		}
		public static double Calc(double TimesFactor, double N_Ed, double e_cUFM, double r_UFM)
		{
			// Example: N_Ed 100, e_c 150 and r 400 give 100*150/400 = 37.5, and a factor of 2
			// gives 75. A zero r gives infinity or NaN, not an exception.
			double Result = TimesFactor * (N_Ed * e_cUFM / r_UFM);
			if (IsLogginActive())
				WriteToLog(TimesFactor, N_Ed, e_cUFM, r_UFM, Result);
			return Result;
		}
		/// <summary>
		/// The factor-free overload passes 1 to WriteToLog, so the decision about printing the
		/// factor stays with MustApplyTimesFactor.
		/// </summary>
		public static double Calc(double N_Ed, double e_cUFM, double r_UFM)
		{
			double Result = N_Ed * e_cUFM / r_UFM;
			if (IsLogginActive())
				WriteToLog(1, N_Ed, e_cUFM, r_UFM, Result);
			return Result;
		}

	}
}
