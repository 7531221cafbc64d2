/*
 * Computes Qu = P_nc * SinDeg(theta_c) / SinDeg(theta), optionally multiplied by TimesFactor, and
 * logs the substituted expression when logging is active. P_nc arrives as an input force, so it
 * must be computed before this call. Both overloads compute first and then log, the unscaled one
 * with a factor of 1.0.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace AISCSpecifications.AISC360._2016.Equations
{
	public class EqRound_K_ChordPlastificationTension : EqEquation
	{
		#region Logging
		private static void WriteToLog(	double TimesFactor,
										double P_nc,
										double theta_c,
										double theta,
										double Result)
		{
			// Both angles are printed with Factor formatting, and P_nc and the result with Force
			// formatting. The factor layout, chosen by MustApplyTimesFactor, inserts slot 7 and
			// shifts the later slots up by one.
			if (MustApplyTimesFactor(TimesFactor))
			{
				AddEquationToLog(
					EquationFormat:
					"{6} = {7} * ({8}*SinDeg({9})/SinDeg({10})) = {7} * ({11}*SinDeg({12})/SinDeg({13})) = {5}{14}{5}",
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
						EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.P_nc),
						EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.theta_c),
						EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.theta),
						
						P_nc.ToSmartString(DataType.Force, lead: "{2}[", trail: "]{2}"),
						theta_c.ToSmartString(DataType.Factor),
						theta.ToSmartString(DataType.Factor),
						Result.ToSmartString(DataType.Force, lead: "{2}[", trail: "]{2}")
					},
					Reference: "Eq. K3-5",
					Priority: EQuationPriority.Medium);
			}
			else
			{
				AddEquationToLog(
					EquationFormat:
					"{6} = {7}*SinDeg({8})/SinDeg({9}) = {10}*SinDeg({11})/SinDeg({12}) = {5}{13}{5}",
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
						EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.P_nc),
						EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.theta_c),
						EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.theta),

						P_nc.ToSmartString(DataType.Force, lead: "{2}[", trail: "]{2}"),
						theta_c.ToSmartString(DataType.Factor),
						theta.ToSmartString(DataType.Factor),
						Result.ToSmartString(DataType.Force, lead: "{2}[", trail: "]{2}")
					},
					Reference: "Eq. K3-5",
					Priority: EQuationPriority.Medium);
			}
		}
		#endregion

		public static double Calc(	double TimesFactor,
									double P_nc,
									double theta_c,
									double theta)
		{
			// Example: P_nc = 400 with SinDeg(theta_c) = 0.8 and SinDeg(theta) = 0.5 gives
			// 400*0.8/0.5 = 640; equal angles return P_nc unchanged.
			var Result = TimesFactor * (P_nc * MathEx.SinDeg(theta_c) / MathEx.SinDeg(theta));

			if (IsLogginActive())
			{
				WriteToLog(TimesFactor: TimesFactor,
							P_nc: P_nc,
							theta_c: theta_c,
							theta: theta,
							Result: Result);
			}
			return Result;
		}
		public static double Calc(	double P_nc,
									double theta_c,
									double theta)
		{
			// An angle whose sine is zero is not guarded against; the division then yields
			// infinity or NaN rather than throwing.
			var Result = P_nc * MathEx.SinDeg(theta_c) / MathEx.SinDeg(theta);

			if (IsLogginActive())
			{
				WriteToLog(TimesFactor: 1.0,
							P_nc: P_nc,
							theta_c: theta_c,
							theta: theta,
							Result: Result);
			}
			return Result;
		}
	}
}
