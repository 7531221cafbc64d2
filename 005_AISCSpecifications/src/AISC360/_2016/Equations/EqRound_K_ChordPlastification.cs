/*
 * Evaluates Qu = F_y * t^2 * (2.0 + 11.33*D_bcomp/D) * Q_g * Q_f / SinDeg(theta), optionally
 * multiplied by TimesFactor, and records the substituted formula in the equation log. Q_g and Q_f
 * arrive as already computed inputs; EqRoundQg and EqRoundQf produce values of that kind, but this
 * class does not call them. Each Calc overload computes first and then, if IsLogginActive is true,
 * forwards every input and the result to WriteToLog.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace AISCSpecifications.AISC360._2016.Equations
{
	public class EqRound_K_ChordPlastification : EqEquation
	{
		#region Logging
		/// <summary>
		/// F_y is printed as a bending stress, t and both diameters with SectionModulus formatting,
		/// and theta, Q_g and Q_f as factors. The result uses Force formatting, and the text SinDeg
		/// appears literally in the logged formula.
		/// </summary>
		private static void WriteToLog(double TimesFactor,
										double F_y,
										double t,
										double D_bcomp,
										double D,
										double Q_g, 
										double Q_f,
										double theta,
										double Result)
		{
			// In the scaled layout slots 8 to 14 hold the seven symbol names, 15 to 21 the
			// matching numbers and 22 the result. The unscaled layout drops factor slot 7 and
			// shifts each of these down by one.
			if (MustApplyTimesFactor(TimesFactor))
			{
				AddEquationToLog(
					EquationFormat:
					"{6} = {7} * ({8}*{9}{1}2{1}*(2.0 + 11.33*{10}/{11})*{12}*{13}/SinDeg({14})) = {7} * ({15}*{16}{1}2{1}*(2.0 + 11.33*{17}/{18})*{19}*{20}/SinDeg({21})) = {5}{22}{5}",
					Values:
					new[]
					{
						"~*s~",
						"~*S~",
						"~Unit1~",
						"~symbol~",
						"~*I~",
						"~*B~",
						EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.Qu),
						TimesFactor.ToSmartString(DataType.Factor),
						EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.F_y),
						EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.t),
						EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.D_bcomp),
						EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.D),
						EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.Qg),
						EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.Qf),
						EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.theta),

						F_y.ToSmartString(DataType.BendingStress, lead: "{2}[", trail: "]{2}"),
						t.ToSmartString(DataType.SectionModulus, lead: "{2}[", trail: "]{2}"),
						D_bcomp.ToSmartString(DataType.SectionModulus, lead: "{2}[", trail: "]{2}"),
						D.ToSmartString(DataType.SectionModulus, lead: "{2}[", trail: "]{2}"),
						Q_g.ToSmartString(DataType.Factor),
						Q_f.ToSmartString(DataType.Factor),
						theta.ToSmartString(DataType.Factor),
						Result.ToSmartString(DataType.Force, lead: "{2}[", trail: "]{2}")
					},
					Reference: "Eq. K3-4",
					Priority: EQuationPriority.Medium);
			}
			else
			{
				AddEquationToLog(
					EquationFormat:
					"{6} = {7}*{8}{1}2{1}*(2.0 + 11.33*{9}/{10})*{11}*{12}/SinDeg({13}) = {14}*{15}{1}2{1}*(2.0 + 11.33*{16}/{17})*{18}*{19}/SinDeg({20}) = {5}{21}{5}",
					Values:
					new[]
					{
						"~*s~",
						"~*S~",
						"~Unit1~",
						"~symbol~",
						"~*I~",
						"~*B~",
						EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.Qu),
						EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.F_y),
						EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.t),
						EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.D_bcomp),
						EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.D),
						EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.Qg),
						EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.Qf),
						EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.theta),

						F_y.ToSmartString(DataType.BendingStress, lead: "{2}[", trail: "]{2}"),
						t.ToSmartString(DataType.SectionModulus, lead: "{2}[", trail: "]{2}"),
						D_bcomp.ToSmartString(DataType.SectionModulus, lead: "{2}[", trail: "]{2}"),
						D.ToSmartString(DataType.SectionModulus, lead: "{2}[", trail: "]{2}"),
						Q_g.ToSmartString(DataType.Factor),
						Q_f.ToSmartString(DataType.Factor),
						theta.ToSmartString(DataType.Factor),
						Result.ToSmartString(DataType.Force, lead: "{2}[", trail: "]{2}")
					},
					Reference: "Eq. K3-4",
					Priority: EQuationPriority.Medium);
			}
		}
		#endregion

		public static double Calc(double TimesFactor, double F_y, double t, double D_bcomp, double D, double Q_g, double Q_f, double theta)
		{
			// Example: F_y = 50, t = 0.5, D_bcomp/D = 0.5, Q_g = 2, Q_f = 1 and SinDeg(theta) =
			// 0.5 give 50*0.25*7.665*2*1 / 0.5 = 383.25; TimesFactor scales that linearly.
			var Result = TimesFactor * (F_y * System.Math.Pow(t, 2) * (2.0 + 11.33 * D_bcomp / D) * Q_g * Q_f / MathEx.SinDeg(theta));

			if (IsLogginActive())
			{
				WriteToLog( TimesFactor: TimesFactor,
							F_y: F_y,
							t: t,
							D_bcomp: D_bcomp,
							D: D,
							Q_g:  Q_g,
							Q_f:  Q_f,
							theta: theta,
							Result: Result);
			}
			return Result;
		}
		public static double Calc(double F_y, double t, double D_bcomp, double D, double Q_g, double Q_f, double theta)
		{
			// theta goes straight to MathEx.SinDeg, so it must be in the unit that helper expects.
			// An angle whose sine is zero leaves an unguarded division that yields infinity or
			// NaN.
			var Result = F_y * System.Math.Pow(t, 2) * (2.0 + 11.33 * D_bcomp / D) * Q_g * Q_f / MathEx.SinDeg(theta);

			if (IsLogginActive())
			{
				WriteToLog( TimesFactor: 1.0,
							F_y: F_y,
							t: t,
							D_bcomp: D_bcomp,
							D: D,
							Q_g: Q_g,
							Q_f: Q_f,
							theta: theta,
							Result: Result);
			}
			return Result;
		}
	}
}
