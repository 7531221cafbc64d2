/*
 * Computes a non-negative term α(λ − λ₀)/1000 and scales it by an optional factor. When equation
 * logging is active, the formula is logged at medium priority. The overload without a factor logs
 * with 1, and MustApplyTimesFactor decides whether the factor appears in the logged text.
 */
using ConnectionDesignFramework.Design;
using MathExtensions;
using General.Core;
using Bentley.Structural.Units;

namespace JalsaLia.BS5950_00.Equations
{
	public class EqEtaCompressive : ConnectionDesignFramework.Design.EqEquation
	{
		/// <summary>
		/// Both templates show the Max(…, 0) so that the log matches the clamped value returned by
		/// Calc.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double alpha, double lambda, double lambda_0, double Result)
		{
			if (ConnectionDesignFramework.Design.EqEquation.MustApplyTimesFactor(TimesFactor) == true)
				ConnectionDesignFramework.Design.EqEquation.AddEquationToLog("{6} = {7} * (Max({8}*({9} - {10})/1000, 0)) = {7} * (Max({11}*({12} - {13})/1000, 0)) = {5}{14}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.EtaCompressive.DisplayName(), TimesFactor.ToSmartString(), Nomenclature.AlfaCoefficient.DisplayName(), Nomenclature.Slenderness.DisplayName(), Nomenclature.SlendernessZero.DisplayName(), alpha.ToSmartString(), lambda.ToSmartString(), lambda_0.ToSmartString(), Result.ToSmartString() }, "Annex C.2", ConnectionDesignFramework.Design.EQuationPriority.Medium);
			else
				ConnectionDesignFramework.Design.EqEquation.AddEquationToLog("{6} = Max({7}*({8} - {9})/1000, 0) = Max({10}*({11} - {12})/1000, 0) = {5}{13}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.EtaCompressive.DisplayName(), Nomenclature.AlfaCoefficient.DisplayName(), Nomenclature.Slenderness.DisplayName(), Nomenclature.SlendernessZero.DisplayName(), alpha.ToSmartString(), lambda.ToSmartString(), lambda_0.ToSmartString(), Result.ToSmartString() }, "Annex C.2", ConnectionDesignFramework.Design.EQuationPriority.Medium);
		}

		public static double Calc(double TimesFactor, double alpha, double lambda, double lambda_0)
		{
			// The clamp is applied before TimesFactor, so a negative factor can still make the
			// result negative. Example: α = 5.5, λ = 80, λ₀ = 15 gives 5.5 × 65 / 1000 = 0.3575,
			// while λ = 10 makes the inner term negative and the result 0.
			double f_res = TimesFactor * MathEx.Max(new double[] { alpha * (lambda - lambda_0) / 1000, 0 });
			if (EqEquation.IsLogginActive() == true) { WriteToLog(TimesFactor, alpha, lambda, lambda_0, f_res); }
			return f_res;
		}

		public static double Calc(double alpha, double lambda, double lambda_0)
		{
			// The result is 0 whenever λ ≤ λ₀ with a positive α. The division by 1000 is a fixed
			// scale applied to the product, not a unit conversion.
			double f_res = MathEx.Max(new double[] { alpha * (lambda - lambda_0) / 1000, 0 });
			if (EqEquation.IsLogginActive() == true) { WriteToLog(1d, alpha, lambda, lambda_0, f_res); }
			return f_res;
		}
	}
}
