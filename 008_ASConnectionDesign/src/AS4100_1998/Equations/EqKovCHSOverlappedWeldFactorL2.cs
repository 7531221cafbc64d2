/*
 * Computes the weld factor (3 − βw²)/(2 − βw²)/(3π), optionally scaled by a times factor, and logs
 * the substituted equation when logging is active. Each Calc overload computes the value itself
 * before calling WriteToLog.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
	public class EqKovCHSOverlappedWeldFactorL2 : EqEquation
	{


		#region Calc {Stateless}
		/// <summary>
		/// The templates render βw squared by placing the exponent 2 between two copies of array
		/// entry {1}. The factor-free template is used whenever MustApplyTimesFactor returns false
		/// for the factor.
		/// </summary>
		static void WriteToLog(double TimesFactor, double beta_w,double Result)
		{
			if (EqEquation.MustApplyTimesFactor(TimesFactor))
			{
				var eqtl2 = Nomenclature.DisplayName(115);
				var beta2 = Nomenclature.DisplayName(32);

				AddEquationToLog("{6} = {7} * (1/(3*π)*(3 - {8}{1}2{1})/(2 - {8}{1}2{1})) = {7} * (1/(3*π)*(3 - {9}{1}2{1})/(2 - {9}{1}2{1})) = {5}{10}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
					eqtl2,
					TimesFactor.ToSmartString(),
					beta2,
					beta_w.ToSmartString(),
					Result.ToSmartString(DataType.Thickness, "{2}[", "]{2}") },
					"DG27 Sec. 3.11.6", ConnectionDesignFramework.Design.EQuationPriority.Low
				);


			}
			else
			{
				var eqtl2 = Nomenclature.DisplayName(115);
				var beta2 = Nomenclature.DisplayName(32);

				AddEquationToLog("{6} = 1/(3*π)*(3 - {7}{1}2{1})/(2 - {7}{1}2{1}) = 1/(3*π)*(3 - {8}{1}2{1})/(2 - {8}{1}2{1}) = {5}{9}{5}",
				new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
				eqtl2,
				beta2,
				beta_w.ToSmartString(),
				Result.ToSmartString(DataType.Thickness, "{2}[", "]{2}") },
				"DG27 Sec. 3.11.6", ConnectionDesignFramework.Design.EQuationPriority.Low
			);
			}
		}

		public static double Calc(double TimesFactor, double beta_w)
		{
			// The literal 0.1061032953945969 equals 1/(3π), the term the log text prints. Example:
			// βw = 0.5 gives 2.75/1.75 ≈ 1.571, and 1.571 × 0.1061 ≈ 0.167. A βw² of 2 makes the
			// denominator zero.
			double Result = TimesFactor * (0.1061032953945969 * (3 - System.Math.Pow(beta_w, 2)) / (2 - System.Math.Pow(beta_w, 2)));

            if (IsLogginActive())
                WriteToLog(TimesFactor, beta_w, Result);

            return Result;
		}

		public static double Calc(double beta_w)
		{
			double Result = 0.1061032953945969 * (3 - System.Math.Pow(beta_w, 2)) / (2 - System.Math.Pow(beta_w, 2));

			if (IsLogginActive())
				WriteToLog(1, beta_w, Result);

			return Result;
		}

		#endregion
	}
}
