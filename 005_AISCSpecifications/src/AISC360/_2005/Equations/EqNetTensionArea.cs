/*
 * Computes A_gt − L_h × t_p, optionally scaled by TimesFactor, and writes the substitution to the
 * equation log under reference "Sec. J4-3" when logging is active. Each Calc overload does the
 * arithmetic and then calls the private WriteToLog, which chooses a factored or plain template.
 */
namespace AISCSpecifications.AISC360._2005.Equations
{
    using General.Core;
    using ConnectionDesignFramework.Design;

	public class EqNetTensionArea : EqEquation
	{
		/// <summary>
		/// The factored template repeats {7} for the factor on both sides, so its value
		/// placeholders begin at {11} rather than {10}.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double A_gt, double L_h, double t_p, double Result)
		{
			if(MustApplyTimesFactor(TimesFactor))
				AddEquationToLog("{6} = {7} * ({8} - {9}*{10}) = {7} * ({11} - {12}*{13}) = {5}{14}{5}", 
					new string[]
					{           
					    "~*s~", 
					    "~*S~", 
					    "~Unit1~",
					    "~symbol~",
						"~*I~",
						"~*B~",
						EquationNomenclatureAISC360.DisplayName(28),
						TimesFactor.ToSmartString(DataType.DangerTolerance),
						EquationNomenclatureAISC360.DisplayName(18),
						EquationNomenclatureAISC360.DisplayName(384),
						EquationNomenclatureAISC360.DisplayName(726),
						A_gt.ToSmartString(DataType.SectionProperty, "{2}[", "]{2}"),
						L_h.ToSmartString(DataType.Dimension, "{2}[", "]{2}"),
						t_p.ToSmartString(DataType.Dimension, "{2}[", "]{2}"),
						Result.ToSmartString(DataType.SectionProperty, "{2}[", "]{2}"),
					},
					"Sec. J4-3",
					Priority: EQuationPriority.Low
				);
			else
				AddEquationToLog("{6} = {7} - {8}*{9} = {10} - {11}*{12} = {5}{13}{5}", 
					new string[]
					{           
					    "~*s~", 
					    "~*S~", 
					    "~Unit1~",
					    "~symbol~",
						"~*I~",
						"~*B~",
						EquationNomenclatureAISC360.DisplayName(28),
						EquationNomenclatureAISC360.DisplayName(18),
						EquationNomenclatureAISC360.DisplayName(384),
						EquationNomenclatureAISC360.DisplayName(726),
						A_gt.ToSmartString(DataType.SectionProperty, "{2}[", "]{2}"),
						L_h.ToSmartString(DataType.Dimension, "{2}[", "]{2}"),
						t_p.ToSmartString(DataType.Dimension, "{2}[", "]{2}"),
						Result.ToSmartString(DataType.SectionProperty, "{2}[", "]{2}"),
					},
					"Sec. J4-3",
					Priority: EQuationPriority.Low
				);
		}
		/// <summary>
		/// Calculates <see cref="TimesFactor"/>*(<see cref="A_gt"/> - <see cref="L_h"/>*<see cref="t_p"/>)
		/// </summary>
		/// <param name="TimesFactor"></param>
		/// <param name="A_gt"></param>
		/// <param name="L_h"></param>
		/// <param name="t_p"></param>
		/// <returns></returns>
		public static double Calc(double TimesFactor, double A_gt, double L_h, double t_p)
		{
			// Exactly one L_h × t_p is subtracted. For example, A_gt = 5, L_h = 0.875 and t_p =
			// 0.5 give 5 − 0.4375 = 4.5625, or about 4.106 with a factor of 0.9.
			double Result = TimesFactor * (A_gt - L_h * t_p);

			if(IsLogginActive())
				WriteToLog(TimesFactor, A_gt, L_h, t_p, Result);

			return Result;
		}

		/// <summary>
		/// Calculates <see cref="A_gt"/> - <see cref="L_h"/>*<see cref="t_p"/>
		/// </summary>
		/// <param name="A_gt"></param>
		/// <param name="L_h"></param>
		/// <param name="t_p"></param>
		/// <returns></returns>
		public static double Calc(double A_gt, double L_h, double t_p)
		{
			// Plain form, logged with a factor of 1; a result below zero is returned as computed.
			double Result = A_gt - L_h * t_p;

			if(IsLogginActive())
				WriteToLog(1, A_gt, L_h, t_p, Result);

			return Result;
		}
	}
}
