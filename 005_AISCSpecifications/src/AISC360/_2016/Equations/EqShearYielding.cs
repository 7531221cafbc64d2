using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace AISCSpecifications.AISC360._2016.Equations
{
	/// <summary>
	/// AISC Eqn. J4-3. Determination of Nominal Shear Strength due to Shear Yielding.
	/// </summary>
	public class EqShearYielding : EqEquation
	{
		/// <summary>
		/// Method the writes the equation to the chalk log.
		/// </summary>
		/// <param name="TimesFactor">The multippler on the shear value.</param>
		/// <param name="PhiOmega">Resistance factor.</param>
		/// <param name="F_y">AISC Material yield stress.</param>
		/// <param name="A_gv">Gross area subjected to shear.</param>
		/// <param name="Result">Shear resistance.</param>
		private static void WriteToLog(double TimesFactor, double PhiOmega, double F_y, double A_gv, double Result)
		{
			// When MustApplyTimesFactor rejects the factor, the plain form is logged and the
			// method returns early.
			if (!EqEquation.MustApplyTimesFactor(TimesFactor))
			{
				// PhiOmega is shown under the Phi symbol (568) and is always multiplied in, never
				// divided.
				string Equation = "{6} = {7}*0.6*{8}*{9} = {10}*0.6*{11}*{12} = {5}{13}{5}";

				// Array positions must match placeholder indices; PhiOmega is logged as
				// dimensionless, and the result as a force.
				EqEquation.AddEquationToLog(Equation
					, new string[] {
					"~*s~"
					, "~*S~"
					, "~Unit1~"
					, "~symbol~"
					, "~*I~"
					, "~*B~"
					, EquationNomenclatureAISC360.DisplayName(582) //{6}: V_n
					, EquationNomenclatureAISC360.DisplayName(568) //{7}: Phi
					, EquationNomenclatureAISC360.DisplayName(258) //{8}: F_y
					, EquationNomenclatureAISC360.DisplayName(19) //{9}: A_gv
					, PhiOmega.ToSmartString(DataType.Dimensionless)
					, F_y.ToSmartString(DataType.Stress, "{2}[", "]{2}")
					, A_gv.ToSmartString(DataType.Area, "{2}[", "]{2}")
					, Result.ToSmartString(DataType.Force, "{2}[", "]{2}")//{13}: PointOutStage 
					}
					, "Eq. J4-3"
					, EQuationPriority.High
				);
				return;
			}

			// The factor is at {7}, so the remaining indices run one higher than in the plain
			// form.
			string EquationWithFactor = "{6} = {7} * ({8}*0.6*{9}*{10}) = {7} * ({11}*0.6*{12}*{13}) = {5}{14}{5}";

			EqEquation.AddEquationToLog(EquationWithFactor
				, new string[] {
				"~*s~"
				, "~*S~"
				, "~Unit1~"
				, "~symbol~"
				, "~*I~"
				, "~*B~"
				, EquationNomenclatureAISC360.DisplayName(582) //{6}: V_n
				, TimesFactor.ToSmartString(DataType.Dimensionless) //{7}: [FACTOR]
				, EquationNomenclatureAISC360.DisplayName(568) //{8}: Phi
				, EquationNomenclatureAISC360.DisplayName(258) //{9}: F_y
				, EquationNomenclatureAISC360.DisplayName(19) //{10}: A_gv
				, PhiOmega.ToSmartString(DataType.Dimensionless)
				, F_y.ToSmartString(DataType.Stress, "{2}[", "]{2}")
				, A_gv.ToSmartString(DataType.Area, "{2}[", "]{2}")
				, Result.ToSmartString(DataType.Force, "{2}[", "]{2}")//{14}: PointOutStage 
				}
				, "Eq. J4-3"
				, EQuationPriority.High
			);
		}

		/// <summary>
		/// Method the writes the equation to the chalk log.
		/// </summary>
		/// <param name="TimesFactor">The multiplier on the shear capacity.</param>
		/// <param name="PhiOmega">The resistance factor.</param>
		/// <param name="F_y">Material yield stress.</param>
		/// <param name="A_gv">Gross area.</param>
		/// <returns>Shear resistance.</returns>
		public static double Calc(double TimesFactor, double PhiOmega, double F_y, double A_gv)
		{
			// Example: PhiOmega = 1.0, F_y = 50, A_gv = 10 gives 1.0*0.6*50*10 = 300. The factor
			// then scales this whole product.
			double Result = TimesFactor * (PhiOmega * 0.6 * F_y * A_gv);

			if (EqEquation.IsLogginActive())
			{
				EqShearYielding.WriteToLog(TimesFactor, PhiOmega, F_y, A_gv, Result);
			}

			return Result;
		}

		/// <summary>
		/// Method the writes the equation to the chalk log.
		/// </summary>
		/// <param name="PhiOmega">The resistance factor.</param>
		/// <param name="F_y">Material yield stress.</param>
		/// <param name="A_gv">Gross area.</param>
		/// <returns>Shear resistance.</returns>
		public static double Calc(double PhiOmega, double F_y, double A_gv)
		{
			// This is the factored formula without the multiplier; keep both overloads identical
			// apart from it.
			double Result = PhiOmega * 0.6 * F_y * A_gv;

			if (EqEquation.IsLogginActive())
			{
				EqShearYielding.WriteToLog(1.0, PhiOmega, F_y, A_gv, Result);
			}

			return Result;
		}
	}
}
