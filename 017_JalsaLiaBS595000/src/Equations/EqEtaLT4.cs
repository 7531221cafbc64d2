/*
 * Computes α_LT(λ_LT − λ_L0)/1000, optionally scaled by TimesFactor, and logs it. This is the same
 * expression as EqEtaLT but without the clamp at zero, and half of EqEtaLT2. The overload without
 * a factor logs with 1.
 */
using ConnectionDesignFramework.Design;
using MathExtensions;
using General.Core;
using Bentley.Structural.Units;

namespace JalsaLia.BS5950_00.Equations
{
	public class EqEtaLT4 : ConnectionDesignFramework.Design.EqEquation
	{

		/// <summary>
		/// The templates carry no Max, which matches the unclamped value Calc returns.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double alpha_LT, double lambda_LT, double lambda_L0, double Result)
		{
			if (ConnectionDesignFramework.Design.EqEquation.MustApplyTimesFactor(TimesFactor) == true)
				ConnectionDesignFramework.Design.EqEquation.AddEquationToLog("{6} = {7} * ({8}*({9} - {10})/1000) = {7} * ({11}*({12} - {13})/1000) = {5}{14}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.EtaLT.DisplayName(), TimesFactor.ToSmartString(), Nomenclature.AlfaLT.DisplayName(), Nomenclature.Equivalent_slenderness.DisplayName(), Nomenclature.SlendernessL0.DisplayName(), alpha_LT.ToSmartString(), lambda_LT.ToSmartString(), lambda_L0.ToSmartString(), Result.ToSmartString() }, "Annex C.2", ConnectionDesignFramework.Design.EQuationPriority.Medium);
			else
				ConnectionDesignFramework.Design.EqEquation.AddEquationToLog("{6} = {7}*({8} - {9})/1000 = {10}*({11} - {12})/1000 = {5}{13}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.EtaLT.DisplayName(), Nomenclature.AlfaLT.DisplayName(), Nomenclature.Equivalent_slenderness.DisplayName(), Nomenclature.SlendernessL0.DisplayName(), alpha_LT.ToSmartString(), lambda_LT.ToSmartString(), lambda_L0.ToSmartString(), Result.ToSmartString() }, "Annex C.2", ConnectionDesignFramework.Design.EQuationPriority.Medium);
		}

		public static double Calc(double TimesFactor, double alpha_LT, double lambda_LT, double lambda_L0)
		{
			// Example: α_LT = 7, λ_LT = 60, λ_L0 = 40 gives 0.14, the same as EqEtaLT. λ_LT = 30
			// gives −0.07 here, where EqEtaLT would return 0.
			double f_res = TimesFactor * (alpha_LT * (lambda_LT - lambda_L0) / 1000);
			if (EqEquation.IsLogginActive() == true) { WriteToLog(TimesFactor, alpha_LT, lambda_LT, lambda_L0, f_res); }
			return f_res;
		}

		public static double Calc(double alpha_LT, double lambda_LT, double lambda_L0)
		{
			// A negative result passes through unchanged, so any lower bound is the caller's
			// choice.
			double f_res = alpha_LT * (lambda_LT - lambda_L0) / 1000;
			if (EqEquation.IsLogginActive() == true) { WriteToLog(1d, alpha_LT, lambda_LT, lambda_L0, f_res); }
			return f_res;
		}
	}
}
