/*
 * Computes a wall tying capacity as 8*M_u*(eta_1 + 1.5*sqrt(1 - beta_1)*sqrt(1 - gamma_1))/(1 -
 * beta_1), optionally scaled by a TimesFactor. Each Calc overload computes the value first. Only
 * when logging is active does it pass the inputs and result to WriteToLog, which records the
 * symbolic formula, the substituted values and the result.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace JalsaLia.BS5950_00.Equations
{
	/// <summary>
	/// BCSA-JSCSC p101
	/// </summary>
	public class EqColumnWallTyingCapacity : EqEquation
	{
		#region EqColumnWallTyingCapacity
		/// <summary>
		/// Slots 0 to 5 of the array are fixed tokens shared by every template. With a factor, {6}
		/// is the result name, {7} the factor, {8} to {11} the names, {12} to {15} the values and
		/// {16} the result. Without a factor, each later index drops by one, so adding or removing
		/// an array entry means renumbering the template.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double M_u, double eta_1, double beta_1, double gamma_1, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
				AddEquationToLog("{6} = {7} * (8*{8}*({9} + 1.5*(1 - {10}){1}0.5{1}*(1 - {11}){1}0.5{1})/(1 - {10})) = " +
					"{7} * (8*{12}*({13} + 1.5*(1 - {14}){1}0.5{1}*(1 - {15}){1}0.5{1})/(1 - {14})) = " +
					"{5}{16}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(eColumnNomenclature.Maximum_factored_load), TimesFactor.ToSmartString(),
						Nomenclature.DisplayName(eColumnNomenclature.Section_Ultimate_Bending_Capacity), Nomenclature.DisplayName(eColumnNomenclature.eta_1),
						Nomenclature.DisplayName(eColumnNomenclature.beta_1), Nomenclature.DisplayName(eColumnNomenclature.gamma_1),
						M_u.ToSmartString(DataType.ForceInNewton), eta_1.ToSmartString(), beta_1.ToSmartString(), gamma_1.ToSmartString(), Result.ToSmartString(DataType.ForceInNewton) },
					"BCSA-JSCSC p101");
			else
				AddEquationToLog("{6} = 8*{7}*({8} + 1.5*(1 - {9}){1}0.5{1}*(1 - {10}){1}0.5{1})/(1 - {9}) = " +
				"8*{11}*({12} + 1.5*(1 - {13}){1}0.5{1}*(1 - {14}){1}0.5{1})/(1 - {13}) = " +
				"{5}{15}{5}",
				new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(eColumnNomenclature.Maximum_factored_load),
					Nomenclature.DisplayName(eColumnNomenclature.Section_Ultimate_Bending_Capacity), Nomenclature.DisplayName(eColumnNomenclature.eta_1),
					Nomenclature.DisplayName(eColumnNomenclature.beta_1), Nomenclature.DisplayName(eColumnNomenclature.gamma_1),
					M_u.ToSmartString(DataType.ForceInNewton), eta_1.ToSmartString(), beta_1.ToSmartString(), gamma_1.ToSmartString(), Result.ToSmartString(DataType.ForceInNewton) },
				"BCSA-JSCSC p101");
		}

		public static double Calc(double TimesFactor, double M_u, double eta_1, double beta_1, double gamma_1)
		{
			// Example: M_u 10, eta_1 0.5, and beta_1 and gamma_1 both 0.75 give 8*10*(0.5 +
			// 1.5*0.5*0.5)/0.25 = 280. A beta_1 of 1 divides by zero and yields infinity or NaN
			// without throwing. A beta_1 or gamma_1 above 1 makes Math.Pow return NaN.
			double Result = TimesFactor * (8 * M_u * (eta_1 + 1.5 * Math.Pow(1 - beta_1, 0.5) * Math.Pow(1 - gamma_1, 0.5)) / (1 - beta_1));
			if (IsLogginActive())
				WriteToLog(TimesFactor, M_u, eta_1, beta_1, gamma_1, Result);
			return Result;
		}

		public static double Calc(double M_u, double eta_1, double beta_1, double gamma_1)
		{
			double Result = 8 * M_u * (eta_1 + 1.5 * Math.Pow(1 - beta_1, 0.5) * Math.Pow(1 - gamma_1, 0.5)) / (1 - beta_1);
			// Passes 1 as the factor; MustApplyTimesFactor decides whether it appears in the
			// logged formula.
			if (IsLogginActive())
				WriteToLog(1, M_u, eta_1, beta_1, gamma_1, Result);
			return Result;
		}
		#endregion
	}
}
