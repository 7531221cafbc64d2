/*
 * Computes 2·α_LT·λ_L0/1000, optionally scaled by TimesFactor, and logs it. The result does not
 * depend on λ_LT at all, so it stays constant for a given α_LT and λ_L0. The overload without a
 * factor logs with 1.
 */
using ConnectionDesignFramework.Design;
using MathExtensions;
using General.Core;
using Bentley.Structural.Units;

namespace JalsaLia.BS5950_00.Equations
{
	public class EqEtaLT3 : ConnectionDesignFramework.Design.EqEquation
	{

		/// <summary>
		/// No λ_LT parameter exists here, so the log shows only α_LT and λ_L0.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double alpha_LT, double lambda_L0, double Result)
		{
			if (ConnectionDesignFramework.Design.EqEquation.MustApplyTimesFactor(TimesFactor) == true)
				ConnectionDesignFramework.Design.EqEquation.AddEquationToLog("{6} = {7} * (2*{8}*{9}/1000) = {7} * (2*{10}*{11}/1000) = {5}{12}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.EtaLT.DisplayName(), TimesFactor.ToSmartString(), Nomenclature.AlfaLT.DisplayName(), Nomenclature.SlendernessL0.DisplayName(), alpha_LT.ToSmartString(), lambda_L0.ToSmartString(), Result.ToSmartString() }, "Annex C.2", ConnectionDesignFramework.Design.EQuationPriority.Medium);
			else
				ConnectionDesignFramework.Design.EqEquation.AddEquationToLog("{6} = 2*{7}*{8}/1000 = 2*{9}*{10}/1000 = {5}{11}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.EtaLT.DisplayName(), Nomenclature.AlfaLT.DisplayName(), Nomenclature.SlendernessL0.DisplayName(), alpha_LT.ToSmartString(), lambda_L0.ToSmartString(), Result.ToSmartString() }, "Annex C.2", ConnectionDesignFramework.Design.EQuationPriority.Medium);
		}

		public static double Calc(double TimesFactor, double alpha_LT, double lambda_L0)
		{
			// Example: α_LT = 7 and λ_L0 = 40 give 2 × 7 × 40 / 1000 = 0.56. This is the value
			// EqEtaLT2 returns when λ_LT equals 2·λ_L0.
			double f_res = TimesFactor * (2 * alpha_LT * lambda_L0 / 1000);
			if (EqEquation.IsLogginActive() == true) { WriteToLog(TimesFactor, alpha_LT, lambda_L0, f_res); }
			return f_res;
		}

		public static double Calc(double alpha_LT, double lambda_L0)
		{
			// The result is linear in both inputs; zero for either input gives 0.
			double f_res = 2 * alpha_LT * lambda_L0 / 1000;
			if (EqEquation.IsLogginActive() == true) { WriteToLog(1d, alpha_LT, lambda_L0, f_res); }
			return f_res;
		}
	}
}
