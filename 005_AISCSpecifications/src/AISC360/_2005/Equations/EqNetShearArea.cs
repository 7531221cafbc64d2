/*
 * Computes A_gv − n_c × (n − 0.5) × L_h × t_p, optionally scaled by TimesFactor, and logs the
 * working under reference "Sec. J4-3" when logging is active. Both Calc overloads evaluate the
 * expression and then pass all inputs and the result to the private WriteToLog, which picks a
 * factored or plain template. The class keeps no state.
 */
namespace AISCSpecifications.AISC360._2005.Equations
{
    using General.Core;
    using ConnectionDesignFramework.Design;

	public class EqNetShearArea : EqEquation
	{
		/// <summary>
		/// n_c and n are formatted without units. A_gv and the result are formatted as section
		/// properties, and L_h and t_p as dimensions.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double A_gv, double n_c, double n, double L_h, double t_p, double Result)
		{
			if(MustApplyTimesFactor(TimesFactor))
				AddEquationToLog("{6} = {7} * ({8} - {9}*({10} - 0.5)*{11}*{12}) = {7} * ({13} - {14}*({15} - 0.5)*{16}*{17}) = {5}{18}{5}", 
					new string[]
					{           
					    "~*s~", 
					    "~*S~", 
					    "~Unit1~",
					    "~symbol~",
						"~*I~",
						"~*B~",
						EquationNomenclatureAISC360.DisplayName(29),
						TimesFactor.ToSmartString(DataType.DangerTolerance),
						EquationNomenclatureAISC360.DisplayName(19),
						EquationNomenclatureAISC360.DisplayName(496),
						EquationNomenclatureAISC360.DisplayName(487),
						EquationNomenclatureAISC360.DisplayName(384),
						EquationNomenclatureAISC360.DisplayName(726),
						A_gv.ToSmartString(DataType.SectionProperty, "{2}[", "]{2}"),
						n_c.ToSmartString(DataType.DangerTolerance),
						n.ToSmartString(DataType.DangerTolerance),
						L_h.ToSmartString(DataType.Dimension, "{2}[", "]{2}"),
						t_p.ToSmartString(DataType.Dimension, "{2}[", "]{2}"),
						Result.ToSmartString(DataType.SectionProperty, "{2}[", "]{2}"),
					},
					"Sec. J4-3",
					Priority: EQuationPriority.Low
				);
			else
				AddEquationToLog("{6} = {7} - {8}*({9} - 0.5)*{10}*{11} = {12} - {13}*({14} - 0.5)*{15}*{16} = {5}{17}{5}", 
					new string[]
					{           
					    "~*s~", 
					    "~*S~", 
					    "~Unit1~",
					    "~symbol~",
						"~*I~",
						"~*B~",
						EquationNomenclatureAISC360.DisplayName(29),
						EquationNomenclatureAISC360.DisplayName(19),
						EquationNomenclatureAISC360.DisplayName(496),
						EquationNomenclatureAISC360.DisplayName(487),
						EquationNomenclatureAISC360.DisplayName(384),
						EquationNomenclatureAISC360.DisplayName(726),
						A_gv.ToSmartString(DataType.SectionProperty, "{2}[", "]{2}"),
						n_c.ToSmartString(DataType.DangerTolerance),
						n.ToSmartString(DataType.DangerTolerance),
						L_h.ToSmartString(DataType.Dimension, "{2}[", "]{2}"),
						t_p.ToSmartString(DataType.Dimension, "{2}[", "]{2}"),
						Result.ToSmartString(DataType.SectionProperty, "{2}[", "]{2}"),
					},
					"Sec. J4-3",
					Priority: EQuationPriority.Low
				);
		}
		/// <summary>
		/// Calculates <see cref="TimesFactor"/>*(<see cref="A_gv"/> - <see cref="n_c"/>*(<see cref="n"/> - 0.5)*<see cref="L_h"/>*<see cref="t_p"/>)
		/// </summary>
		/// <param name="TimesFactor"></param>
		/// <param name="A_gv"></param>
		/// <param name="n_c"></param>
		/// <param name="n"></param>
		/// <param name="L_h"></param>
		/// <param name="t_p"></param>
		/// <returns></returns>
		public static double Calc(double TimesFactor, double A_gv, double n_c, double n, double L_h, double t_p)
		{
			// n is reduced by 0.5 before the multiplication, so each unit of n_c removes (n − 0.5)
			// × L_h × t_p. For example, A_gv = 10, n_c = 2, n = 3, L_h = 0.875 and t_p = 0.5
			// deduct 2 × 2.5 × 0.875 × 0.5 = 2.1875, leaving 7.8125.
			double Result = TimesFactor * (A_gv - n_c * (n - 0.5) * L_h * t_p);

			if(IsLogginActive())
				WriteToLog(TimesFactor, A_gv, n_c, n, L_h, t_p, Result);

			return Result;
		}

		/// <summary>
		/// Calculates <see cref="A_gv"/> - <see cref="n_c"/>*(<see cref="n"/> - 0.5)*<see cref="L_h"/>*<see cref="t_p"/>
		/// </summary>
		/// <param name="A_gv"></param>
		/// <param name="n_c"></param>
		/// <param name="n"></param>
		/// <param name="L_h"></param>
		/// <param name="t_p"></param>
		/// <returns></returns>
		public static double Calc(double A_gv, double n_c, double n, double L_h, double t_p)
		{
			// With n = 0.5 nothing is deducted. With n below 0.5 the subtracted term turns
			// negative and the result exceeds A_gv; neither case is rejected here.
			double Result = A_gv - n_c * (n - 0.5) * L_h * t_p;

			if(IsLogginActive())
				WriteToLog(1, A_gv, n_c, n, L_h, t_p, Result);

			return Result;
		}
	}
}
