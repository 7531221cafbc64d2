/*
 * Computes the stress f_weld = (t_b/t_weld) * (f_a/K_a * (r_m/r_w) + f_b/K_b * (r_m/r_w)^2),
 * optionally multiplied by TimesFactor, and records the substituted expression in the equation
 * log. Both Calc overloads evaluate the expression directly. Only when IsLogginActive is true do
 * they pass all inputs plus the result to WriteToLog, which chooses a scaled or unscaled layout
 * through MustApplyTimesFactor.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace AISCSpecifications.AISC360._2016.Equations
{
	public class EqRoundSectionNominalInteractionStress_f_weld : EqEquation
	{
		#region Logging
		/// <summary>
		/// Takes the same inputs as the scaled Calc plus its result; the unscaled overload supplies
		/// 1.0 for TimesFactor.
		/// </summary>
		private static void WriteToLog(	double TimesFactor, 
										double t_b, 
										double t_weld, 
										double f_a, 
										double K_a,
										double r_m,
										double r_w,
										double f_b,
										double K_b,
										double Result)
		{
			// Values lists the eight symbol names first and the eight formatted numbers after
			// them, followed by the result, so the second half of the format indexes the numbers.
			// Thicknesses and radii use SectionModulus formatting, stresses use BendingStress, and
			// the K values use Factor.
			if (MustApplyTimesFactor(TimesFactor))
			{
				AddEquationToLog(
					EquationFormat:
					"{6} = {7} * ({8}/{9}*({10}/{11}*({12}/{13}) + {14}/{15}*({12}/{13}){1}2{1})) = {7} * ({16}/{17}*({18}/{19}*({20}/{21}) + {22}/{23}*({20}/{21}){1}2{1})) = {5}{24}{5}",
					Values:
					new[]
					{
						"~*s~",
						"~*S~",
						"~Unit1~",
						"~symbol~",
						"~*I~",
						"~*B~",
						EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.f_weld),
						TimesFactor.ToSmartString(DataType.Factor),
						EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.t_b),
						EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.t_weld),
						EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.f_b),
						EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.K_b),
						EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.r_m),
						EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.r_w),
						EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.f_a),
						EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.K_a),

						t_b.ToSmartString(DataType.SectionModulus, lead: "{2}[", trail: "]{2}"),
						t_weld.ToSmartString(DataType.SectionModulus, lead: "{2}[", trail: "]{2}"),
						f_a.ToSmartString(DataType.BendingStress, lead: "{2}[", trail: "]{2}"),
						K_a.ToSmartString(DataType.Factor),
						r_m.ToSmartString(DataType.SectionModulus, lead: "{2}[", trail: "]{2}"),
						r_w.ToSmartString(DataType.SectionModulus, lead: "{2}[", trail: "]{2}"),
						f_b.ToSmartString(DataType.BendingStress, lead: "{2}[", trail: "]{2}"),
						K_b.ToSmartString(DataType.Factor),
						Result.ToSmartString(DataType.BendingStress, lead: "{2}[", trail: "]{2}"),
					},
					Reference: "AWS D1.1: 2004",
					Priority: EQuationPriority.Medium);
			}
			else
			{
				// Without the factor slot every later slot moves down by one: symbols occupy 7 to
				// 14, numbers 15 to 22 and the result 23.
				AddEquationToLog(
					EquationFormat:
					"{6} = {7}/{8}*({9}/{10}*({11}/{12}) + {13}/{14}*({11}/{12}){1}2{1}) = {15}/{16}*({17}/{18}*({19}/{20}) + {21}/{22}*({19}/{20}){1}2{1}) = {5}{23}{5}",
					Values:
					new[]
					{
						"~*s~",
						"~*S~",
						"~Unit1~",
						"~symbol~",
						"~*I~",
						"~*B~",
						EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.f_weld),
						EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.t_b),
						EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.t_weld),
						EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.f_b),
						EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.K_b),
						EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.r_m),
						EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.r_w),
						EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.f_a),
						EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.K_a),

						t_b.ToSmartString(DataType.SectionModulus, lead: "{2}[", trail: "]{2}"),
						t_weld.ToSmartString(DataType.SectionModulus, lead: "{2}[", trail: "]{2}"),
						f_a.ToSmartString(DataType.BendingStress, lead: "{2}[", trail: "]{2}"),
						K_a.ToSmartString(DataType.Factor),
						r_m.ToSmartString(DataType.SectionModulus, lead: "{2}[", trail: "]{2}"),
						r_w.ToSmartString(DataType.SectionModulus, lead: "{2}[", trail: "]{2}"),
						f_b.ToSmartString(DataType.BendingStress, lead: "{2}[", trail: "]{2}"),
						K_b.ToSmartString(DataType.Factor),
						Result.ToSmartString(DataType.BendingStress, lead: "{2}[", trail: "]{2}"),
					},
					Reference: "AWS D1.1: 2004",
					Priority: EQuationPriority.Medium);
			}
		}
		#endregion

		public static double Calc(	double TimesFactor, 
									double t_b, 
									double t_weld, 
									double f_a, 
									double K_a,
									double r_m,
									double r_w,
									double f_b,
									double K_b)
		{
			// The axial term grows with r_m/r_w and the bending term with its square. Example: t_b
			// = 10, t_weld = 5, f_a = 100, K_a = 2, f_b = 60, K_b = 3, r_m/r_w = 2 gives 2*(50*2 +
			// 20*4) = 360, and TimesFactor 1.5 makes it 540.
			var Result = TimesFactor * (t_b / t_weld * (f_a / K_a * (r_m / r_w) + f_b / K_b * Math.Pow(r_m/r_w, 2)));

			// Logging runs after the value is fixed, so enabling it never changes the returned
			// stress.
			if (IsLogginActive())
			{
				WriteToLog(	TimesFactor: TimesFactor,
							t_b: t_b,
							t_weld: t_weld,
							f_a: f_a,
							K_a: K_a,
							r_m: r_m,
							r_w: r_w,
							f_b: f_b,
							K_b: K_b,
							Result: Result);
			}
			return Result;
		}
		public static double Calc(	double t_b,
									double t_weld,
									double f_a,
									double K_a,
									double r_m,
									double r_w,
									double f_b,
									double K_b)
		{
			// Unscaled form of the same expression. Zero in t_weld, K_a, K_b or r_w is not
			// guarded; double division then yields infinity or NaN rather than an exception.
			var Result = t_b / t_weld * (f_a / K_a * (r_m / r_w) + f_b / K_b * Math.Pow(r_m / r_w, 2));

			if (IsLogginActive())
			{
				WriteToLog(	TimesFactor: 1.0,
							t_b: t_b,
							t_weld: t_weld,
							f_a: f_a,
							K_a: K_a,
							r_m: r_m,
							r_w: r_w,
							f_b: f_b,
							K_b: K_b,
							Result: Result);
			}
			return Result;
		}
	}
}
