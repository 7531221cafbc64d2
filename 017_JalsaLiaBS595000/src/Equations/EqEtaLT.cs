/*
 * Computes α_LT(λ_LT − λ_L0)/1000 with negative values clamped to zero, optionally scaled by
 * TimesFactor. The arithmetic matches EqEtaCompressive; only the symbols and the clause label in
 * the log differ. Logging happens only when IsLogginActive is true. The overload without a factor
 * logs with 1.
 */
using ConnectionDesignFramework.Design;
using MathExtensions;
using General.Core;
using Bentley.Structural.Units;

namespace JalsaLia.BS5950_00.Equations
{
	public class EqEtaLT : ConnectionDesignFramework.Design.EqEquation
	{

		/// <summary>
		/// Uses the equivalent slenderness name for λ_LT and the L0 slenderness name for λ_L0, so
		/// the logged symbols follow those Nomenclature entries.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double alpha_LT, double lambda_LT, double lambda_L0, double Result)
		{
			if (ConnectionDesignFramework.Design.EqEquation.MustApplyTimesFactor(TimesFactor) == true)
				ConnectionDesignFramework.Design.EqEquation.AddEquationToLog("{6} = {7} * (Max({8}*({9} - {10})/1000, 0)) = {7} * (Max({11}*({12} - {13})/1000, 0)) = {5}{14}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.EtaLT.DisplayName(), TimesFactor.ToSmartString(), Nomenclature.AlfaLT.DisplayName(), Nomenclature.Equivalent_slenderness.DisplayName(), Nomenclature.SlendernessL0.DisplayName(), alpha_LT.ToSmartString(), lambda_LT.ToSmartString(), lambda_L0.ToSmartString(), Result.ToSmartString() }, "Cl. B.2.2", ConnectionDesignFramework.Design.EQuationPriority.Medium);
			else
				ConnectionDesignFramework.Design.EqEquation.AddEquationToLog("{6} = Max({7}*({8} - {9})/1000, 0) = Max({10}*({11} - {12})/1000, 0) = {5}{13}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.EtaLT.DisplayName(), Nomenclature.AlfaLT.DisplayName(), Nomenclature.Equivalent_slenderness.DisplayName(), Nomenclature.SlendernessL0.DisplayName(), alpha_LT.ToSmartString(), lambda_LT.ToSmartString(), lambda_L0.ToSmartString(), Result.ToSmartString() }, "Cl. B.2.2", ConnectionDesignFramework.Design.EQuationPriority.Medium);
		}

		public static double Calc(double TimesFactor, double alpha_LT, double lambda_LT, double lambda_L0)
		{
			// Max takes an array of the two candidates and returns the larger. Example: α_LT = 7,
			// λ_LT = 60, λ_L0 = 40 gives 7 × 20 / 1000 = 0.14, and λ_LT = 30 gives 0. TimesFactor
			// multiplies after the clamp.
			double f_res = TimesFactor * MathEx.Max(new double[] { alpha_LT * (lambda_LT - lambda_L0) / 1000, 0 });
			if (EqEquation.IsLogginActive() == true) { WriteToLog(TimesFactor, alpha_LT, lambda_LT, lambda_L0, f_res); }
			return f_res;
		}

		public static double Calc(double alpha_LT, double lambda_LT, double lambda_L0)
		{
			// With λ_LT equal to λ_L0 the inner term is exactly 0, so the clamp changes nothing at
			// that point.
			double f_res = MathEx.Max(new double[] { alpha_LT * (lambda_LT - lambda_L0) / 1000, 0 });
			if (EqEquation.IsLogginActive() == true) { WriteToLog(1d, alpha_LT, lambda_LT, lambda_L0, f_res); }
			return f_res;
		}
	}
}
