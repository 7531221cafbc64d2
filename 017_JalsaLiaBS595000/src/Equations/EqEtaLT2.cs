/*
 * Computes 2·α_LT(λ_LT − λ_L0)/1000, optionally scaled by TimesFactor, and logs it. Unlike
 * EqEtaLT, no clamp is applied, so the result takes the sign of λ_LT − λ_L0 when α_LT is positive.
 * The overload without a factor logs with 1.
 */
using ConnectionDesignFramework.Design;
using MathExtensions;
using General.Core;
using Bentley.Structural.Units;

namespace JalsaLia.BS5950_00.Equations
{
	public class EqEtaLT2 : ConnectionDesignFramework.Design.EqEquation
	{

		/// <summary>
		/// The templates write the leading 2 literally; only α_LT, λ_LT and λ_L0 come from the
		/// array.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double alpha_LT, double lambda_LT, double lambda_L0, double Result)
		{
			if (ConnectionDesignFramework.Design.EqEquation.MustApplyTimesFactor(TimesFactor) == true)
				ConnectionDesignFramework.Design.EqEquation.AddEquationToLog("{6} = {7} * (2*{8}*({9} - {10})/1000) = {7} * (2*{11}*({12} - {13})/1000) = {5}{14}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.EtaLT.DisplayName(), TimesFactor.ToSmartString(), Nomenclature.AlfaLT.DisplayName(), Nomenclature.Equivalent_slenderness.DisplayName(), Nomenclature.SlendernessL0.DisplayName(), alpha_LT.ToSmartString(), lambda_LT.ToSmartString(), lambda_L0.ToSmartString(), Result.ToSmartString() }, "Annex C.2", ConnectionDesignFramework.Design.EQuationPriority.Medium);
			else
				ConnectionDesignFramework.Design.EqEquation.AddEquationToLog("{6} = 2*{7}*({8} - {9})/1000 = 2*{10}*({11} - {12})/1000 = {5}{13}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.EtaLT.DisplayName(), Nomenclature.AlfaLT.DisplayName(), Nomenclature.Equivalent_slenderness.DisplayName(), Nomenclature.SlendernessL0.DisplayName(), alpha_LT.ToSmartString(), lambda_LT.ToSmartString(), lambda_L0.ToSmartString(), Result.ToSmartString() }, "Annex C.2", ConnectionDesignFramework.Design.EQuationPriority.Medium);
		}

		public static double Calc(double TimesFactor, double alpha_LT, double lambda_LT, double lambda_L0)
		{
			// Example: α_LT = 7, λ_LT = 60, λ_L0 = 40 gives 2 × 7 × 20 / 1000 = 0.28, twice the
			// EqEtaLT4 value for the same inputs. λ_LT = 30 gives −0.14.
			double f_res = TimesFactor * (2 * alpha_LT * (lambda_LT - lambda_L0) / 1000);
			if (EqEquation.IsLogginActive() == true) { WriteToLog(TimesFactor, alpha_LT, lambda_LT, lambda_L0, f_res); }
			return f_res;
		}

		public static double Calc(double alpha_LT, double lambda_LT, double lambda_L0)
		{
			// Since there is no Max here, callers that need a non-negative value must check it
			// themselves.
			double f_res = 2 * alpha_LT * (lambda_LT - lambda_L0) / 1000;
			if (EqEquation.IsLogginActive() == true) { WriteToLog(1d, alpha_LT, lambda_LT, lambda_L0, f_res); }
			return f_res;
		}
	}
}
