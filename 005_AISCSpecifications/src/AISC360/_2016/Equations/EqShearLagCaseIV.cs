using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using System;

namespace AISCSpecifications.AISC360._2016.Equations
{
	/// <summary>
	/// AISC Table D3.1 Case 4. U calculation when tension is transmitted by bolts and shear lag is present
	/// </summary>
	public class EqShearLagCaseIV : EqEquation
	{
		/// <summary>
		/// Method the writes the equation to the chalk log.
		/// </summary>
		/// <param name="TimesFactor">The multiplication factor of the result.</param>
		/// <param name="l">Length along the bolts on the tension element, in.</param>
		/// <param name="w">Width of the tension element, in.</param>
		/// <param name="x_ecc">Eccentricity of the tension element with respect to the shear element, in.</param>
		/// <param name="Result">Result of the equation.</param>
		private static void WriteToLog(double TimesFactor, double l, double w, double x_ecc, double Result)
		{
			// When MustApplyTimesFactor rejects the factor, the plain form is logged and the
			// method returns early.
			if (!EqEquation.MustApplyTimesFactor(TimesFactor))
			{
				// The parameter l is shown under symbol 355, the same symbol
				// EqShearLagCaseIVLength uses for its result. U is dimensionless, so the result
				// carries no unit brackets.
				string Equation = "{6} = 3*{7}{1}2{1}/(3*{7}{1}2{1} + {8}{1}2{1})*(1 - {9}/{7}) = 3*{10}{1}2{1}/(3*{10}{1}2{1} + {11}{1}2{1})*(1 - {12}/{10}) = {5}{13}{5}";

				// Array positions must equal placeholder indices; {7} appears three times in the
				// formula but has one entry.
				EqEquation.AddEquationToLog(Equation
					, new string[] {
					"~*s~"
					, "~*S~"
					, "~Unit1~"
					, "~symbol~"
					, "~*I~"
					, "~*B~"
					, EquationNomenclatureAISC360.DisplayName(749) //{6}: U
					, EquationNomenclatureAISC360.DisplayName(355) //{7}: L
					, EquationNomenclatureAISC360.DisplayName(779) //{8}: w
					, EquationNomenclatureAISC360.DisplayName(795) //{9}: x_ecc
					, l.ToSmartString(DataType.Length, "{2}[", "]{2}")
					, w.ToSmartString(DataType.Length, "{2}[", "]{2}")
					, x_ecc.ToSmartString(DataType.Length, "{2}[", "]{2}")
					, Result.ToSmartString(DataType.Dimensionless)//{13}: PointOutStage 
					}
					, "Table D3.1"
					, EQuationPriority.Low
				);
				return;
			}

			// The factor is at {7}, so each later index is one higher than in the plain form.
			string EquationWithFactor = "{6} = {7} * (3*{8}{1}2{1}/(3*{8}{1}2{1} + {9}{1}2{1})*(1 - {10}/{8})) = {7} * (3*{11}{1}2{1}/(3*{11}{1}2{1} + {12}{1}2{1})*(1 - {13}/{11})) = {5}{14}{5}";

			EqEquation.AddEquationToLog(EquationWithFactor
				, new string[] {
				"~*s~"
				, "~*S~"
				, "~Unit1~"
				, "~symbol~"
				, "~*I~"
				, "~*B~"
				, EquationNomenclatureAISC360.DisplayName(749) //{6}: U
				, TimesFactor.ToSmartString(DataType.Dimensionless) //{7}: [FACTOR]
				, EquationNomenclatureAISC360.DisplayName(355) //{8}: L
				, EquationNomenclatureAISC360.DisplayName(779) //{9}: w
				, EquationNomenclatureAISC360.DisplayName(795) //{10}: x_ecc
				, l.ToSmartString(DataType.Length, "{2}[", "]{2}")
				, w.ToSmartString(DataType.Length, "{2}[", "]{2}")
				, x_ecc.ToSmartString(DataType.Length, "{2}[", "]{2}")
				, Result.ToSmartString(DataType.Dimensionless)//{14}: PointOutStage 
				}
				, "Table D3.1"
				, EQuationPriority.Low
			);
		}

		/// <summary>
		/// Method the writes the equation to the chalk log.
		/// </summary>
		/// <param name="TimesFactor">The multiplication factor of the result.</param>
		/// <param name="l">Length along the bolts on the tension element, in.</param>
		/// <param name="w">Width of the tension element, in.</param>
		/// <param name="x_ecc">Eccentricity of the tension element with respect to the shear element, in.</param>
		/// <returns>Result of the equation.</returns>
		public static double Calc(double TimesFactor, double l, double w, double x_ecc)
		{
			// Example: l = 6, w = 4, x_ecc = 1 gives 108/(108 + 16) ≈ 0.871 times (1 - 1/6) ≈
			// 0.833, so U ≈ 0.726. The result is not clamped: x_ecc greater than l makes U
			// negative. l = 0 divides by zero, giving infinity or NaN.
			double Result = TimesFactor * ((3.0 * Math.Pow(l, 2.0)) / (3.0 * Math.Pow(l, 2.0) + Math.Pow(w, 2.0)) * (1.0 - x_ecc / l));

			if (EqEquation.IsLogginActive())
			{
				EqShearLagCaseIV.WriteToLog(TimesFactor, l, w, x_ecc, Result);
			}

			return Result;
		}

		/// <summary>
		/// Method the writes the equation to the chalk log.
		/// </summary>
		/// <param name="l">Length along the bolts on the tension element, in.</param>
		/// <param name="w">Width of the tension element, in.</param>
		/// <param name="x_ecc">Eccentricity of the tension element with respect to the shear element, in.</param>
		/// <returns>Result of the equation.</returns>
		public static double Calc(double l, double w, double x_ecc)
		{
			// This is the factored formula without the multiplier; keep both overloads in step.
			double Result = (3.0 * Math.Pow(l, 2.0)) / (3.0 * Math.Pow(l, 2.0) + Math.Pow(w, 2.0)) * (1.0 - x_ecc / l);

			if (EqEquation.IsLogginActive())
			{
				EqShearLagCaseIV.WriteToLog(1.0, l, w, x_ecc, Result);
			}

			return Result;
		}
	}
}
