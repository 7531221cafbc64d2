/*
 * Computes the force H_b as N_Ed times alpha divided by r, optionally scaled by a factor, and
 * writes the substituted equation to the calculation log when logging is on. Both Calc overloads
 * evaluate the same expression and then call WriteToLog; the overload without a factor passes 1.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ENConnectionDesign.EN1993_05.Equations
{
	public class EqGussetForceDistributionHb : EqEquation
	{
		/// <summary>
		/// Keep the first six array entries in place, because the templates refer to them by
		/// position as {0} to {5}; symbol names therefore start at {6}.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double N_Ed, double alpha_UFM, double r_UFM, double Result)
		{
			// The factor appears in the printed formula only when the base helper
			// MustApplyTimesFactor returns true; otherwise the shorter template is used.
			if (MustApplyTimesFactor(TimesFactor))
				AddEquationToLog(@"{6} = {7} * ({8}*{9}/{10}) = {7} * ({11}*{12}/{13}) = {5}{14}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Symbol.H_b), TimesFactor.ToSmartString(DataType.UnitLess), Nomenclature.DisplayName(Symbol.N_Ed), Nomenclature.DisplayName(Symbol.alpha), Nomenclature.DisplayName(Symbol.r), N_Ed.ToSmartString(DataType.Force, "{2}[", "]{2}"), alpha_UFM.ToSmartString(DataType.ElementLength, "{2}[", "]{2}"), r_UFM.ToSmartString(DataType.ElementLength, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "SCI P358 p.260", EQuationPriority.Medium);
			else
				AddEquationToLog(@"{6} = {7}*{8}/{9} = {10}*{11}/{12} = {5}{13}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Symbol.H_b), Nomenclature.DisplayName(Symbol.N_Ed), Nomenclature.DisplayName(Symbol.alpha), Nomenclature.DisplayName(Symbol.r), N_Ed.ToSmartString(DataType.Force, "{2}[", "]{2}"), alpha_UFM.ToSmartString(DataType.ElementLength, "{2}[", "]{2}"), r_UFM.ToSmartString(DataType.ElementLength, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "SCI P358 p.260", EQuationPriority.Medium);
		}
		public static double Calc(double TimesFactor, double N_Ed, double alpha_UFM, double r_UFM)
		{
			// Example: N_Ed 100, alpha 200 and r 400 give 100*200/400 = 50, and a factor of 1.5
			// gives 75. An r of zero gives infinity or NaN under double arithmetic rather than an
			// exception.
			double Result = TimesFactor * (N_Ed * alpha_UFM / r_UFM);
			if (IsLogginActive())
				WriteToLog(TimesFactor, N_Ed, alpha_UFM, r_UFM, Result);
			return Result;
		}
		public static double Calc(double N_Ed, double alpha_UFM, double r_UFM)
		{
			double Result = N_Ed * alpha_UFM / r_UFM;
			if (IsLogginActive())
				WriteToLog(1, N_Ed, alpha_UFM, r_UFM, Result);
			return Result;
		}
	}
}
