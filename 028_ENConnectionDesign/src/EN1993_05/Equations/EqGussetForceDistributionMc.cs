/*
 * Computes the moment M_c as the absolute value of H_c times (beta − betaBar), optionally scaled
 * by a factor, and logs the substituted formula when logging is active. The H_c input has the same
 * symbol that the H_c force equation produces.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace ENConnectionDesign.EN1993_05.Equations
{
	public class EqGussetForceDistributionMc : EqEquation
	{
		/// <summary>
		/// The abs is printed around the whole product to match the code. The result is formatted
		/// as DataType.ForceSquareLength rather than Force.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double H_cUFM, double beta_UFM, double betaBar, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
				AddEquationToLog(@"{6} = {7} * (abs({8}*({9} - {10}))) = {7} * (abs({11}*({12} - {13}))) = {5}{14}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Symbol.M_c), TimesFactor.ToSmartString(DataType.UnitLess), Nomenclature.DisplayName(Symbol.H_c), Nomenclature.DisplayName(Symbol.beta), Nomenclature.DisplayName(Symbol.betaBar), H_cUFM.ToSmartString(DataType.Force, "{2}[", "]{2}"), beta_UFM.ToSmartString(DataType.ElementLength, "{2}[", "]{2}"), betaBar.ToSmartString(DataType.ElementLength, "{2}[", "]{2}"), Result.ToSmartString(DataType.ForceSquareLength, "{2}[", "]{2}") }, "SCI P358 Ch.8", EQuationPriority.Medium);
			else
				AddEquationToLog(@"{6} = abs({7}*({8} - {9})) = abs({10}*({11} - {12})) = {5}{13}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Symbol.M_c), Nomenclature.DisplayName(Symbol.H_c), Nomenclature.DisplayName(Symbol.beta), Nomenclature.DisplayName(Symbol.betaBar), H_cUFM.ToSmartString(DataType.Force, "{2}[", "]{2}"), beta_UFM.ToSmartString(DataType.ElementLength, "{2}[", "]{2}"), betaBar.ToSmartString(DataType.ElementLength, "{2}[", "]{2}"), Result.ToSmartString(DataType.ForceSquareLength, "{2}[", "]{2}") }, "SCI P358 Ch.8", EQuationPriority.Medium);
		}
		public static double Calc(double TimesFactor, double H_cUFM, double beta_UFM, double betaBar)
		{
			// Example: H_c 30, beta 100 and betaBar 60 give |30*40| = 1200. With betaBar 140 the
			// result is still 1200, because only the size of the offset matters. If beta equals
			// betaBar, M_c is zero.
			double Result = TimesFactor * (Math.Abs(H_cUFM * (beta_UFM - betaBar)));
			if (IsLogginActive())
				WriteToLog(TimesFactor, H_cUFM, beta_UFM, betaBar, Result);
			return Result;
		}
		public static double Calc(double H_cUFM, double beta_UFM, double betaBar)
		{
			// The factor-free overload computes the same value and passes 1 as the factor to the
			// log.
			double Result = Math.Abs(H_cUFM * (beta_UFM - betaBar));
			if (IsLogginActive())
				WriteToLog(1, H_cUFM, beta_UFM, betaBar, Result);
			return Result;
		}
	}
}
