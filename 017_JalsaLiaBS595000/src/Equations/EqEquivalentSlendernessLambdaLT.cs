/*
 * Computes TimesFactor × u × v × λ × √β_w as a plain product and logs it under the given clause
 * label. The two Calc overloads differ only in whether a multiplying factor is supplied. The
 * overload without one logs with 1. The inputs are logged as bare numbers, so they are expected to
 * be dimensionless.
 */
using ConnectionDesignFramework.Design;
using System;
using MathExtensions;
using General.Core;
using Bentley.Structural.Units;

namespace JalsaLia.BS5950_00.Equations
{
	public class EqEquivalentSlendernessLambdaLT : ConnectionDesignFramework.Design.EqEquation
	{
		/// <summary>
		/// The templates hold sixteen or seventeen slots: four symbol names, then the four input
		/// values, then the result. When the factor is not shown, the factor value is left out of
		/// the array and every later index shifts down by one.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double u, double v, double lambda, double beta_w, double Result)
		{
			if (ConnectionDesignFramework.Design.EqEquation.MustApplyTimesFactor(TimesFactor) == true)
				ConnectionDesignFramework.Design.EqEquation.AddEquationToLog("{6} = {7} * ({8}*{9}*{10}*({11}){1}1/2{1}) = {7} * ({12}*{13}*{14}*({15}){1}1/2{1}) = {5}{16}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.Equivalent_slenderness.DisplayName(), TimesFactor.ToSmartString(), Nomenclature.BS_u_factor.DisplayName(), Nomenclature.BS_v_factor.DisplayName(), Nomenclature.Slenderness.DisplayName(), Nomenclature.BetaW.DisplayName(), u.ToSmartString(), v.ToSmartString(), lambda.ToSmartString(), beta_w.ToSmartString(), Result.ToSmartString() }, "Cl. 4.3.6.7", ConnectionDesignFramework.Design.EQuationPriority.Low);
			else
				ConnectionDesignFramework.Design.EqEquation.AddEquationToLog("{6} = {7}*{8}*{9}*({10}){1}1/2{1} = {11}*{12}*{13}*({14}){1}1/2{1} = {5}{15}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.Equivalent_slenderness.DisplayName(), Nomenclature.BS_u_factor.DisplayName(), Nomenclature.BS_v_factor.DisplayName(), Nomenclature.Slenderness.DisplayName(), Nomenclature.BetaW.DisplayName(), u.ToSmartString(), v.ToSmartString(), lambda.ToSmartString(), beta_w.ToSmartString(), Result.ToSmartString() }, "Cl. 4.3.6.7", ConnectionDesignFramework.Design.EQuationPriority.Low);
		}

		public static double Calc(double TimesFactor, double u, double v, double lambda, double beta_w)
		{
			// Example: u = 0.9, v = 0.95, λ = 100 and β_w = 1 give 0.9 × 0.95 × 100 × 1 = 85.5. A
			// negative β_w makes the square root NaN, and that NaN carries into the result and the
			// log.
			double f_res = TimesFactor * (u * v * lambda * Math.Sqrt(beta_w));
			if (EqEquation.IsLogginActive() == true) { WriteToLog(TimesFactor, u, v, lambda, beta_w, f_res); }
			return f_res;
		}

		public static double Calc(double u, double v, double lambda, double beta_w)
		{
			// Only β_w is square-rooted; u, v and λ enter linearly, so doubling λ doubles the
			// result.
			double f_res = u * v * lambda * Math.Sqrt(beta_w);
			if (EqEquation.IsLogginActive() == true) { WriteToLog(1d, u, v, lambda, beta_w, f_res); }
			return f_res;
		}
	}
}
