/*
 * Computes a doubler's shear strength as PhiOmega times 0.6 times F_y times depth_c times t_p,
 * optionally scaled by a factor. Both Calc overloads evaluate the product and then, only when
 * logging is active, pass inputs and result to WriteToLog. WriteToLog chooses a template that
 * shows or hides the factor and cites the same equation label either way.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations
{
	public class EqDoublerShearStrength : EqEquation
	{
		private static void WriteToLog(double TimesFactor, double PhiOmega, double F_y, double depth_c, double t_p, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
			{
				AddEquationToLog("{6} = {7} * ({8}*0.6*{9}*{10}*{11}) = {7} * ({12}*0.6*{13}*{14}*{15}) = {5}{16}{5}",
					new[] {
						"~*s~", "~*S~", "~Unit1~",
						"~symbol~", "~*I~", "~*B~",
						EquationNomenclatureAISC360.DisplayName(585),
						TimesFactor.ToSmartString(DataType.Unitless),
						EquationNomenclatureAISC360.DisplayName(568),
						EquationNomenclatureAISC360.DisplayName(258),
						EquationNomenclatureAISC360.DisplayName(182),
						EquationNomenclatureAISC360.DisplayName(726),
						PhiOmega.ToSmartString(DataType.Unitless),
						F_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
						depth_c.ToSmartString(DataType.Length, "{2}[", "]{2}"),
						t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
						Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
					},
					"DG13 Eq. 4.4-1",
					EQuationPriority.Medium);
			}
			else
			{
				AddEquationToLog("{6} = {7}*0.6*{8}*{9}*{10} = {11}*0.6*{12}*{13}*{14} = {5}{15}{5}",
					new[] {
						"~*s~", "~*S~", "~Unit1~",
						"~symbol~", "~*I~", "~*B~",
						EquationNomenclatureAISC360.DisplayName(585),
						EquationNomenclatureAISC360.DisplayName(568),
						EquationNomenclatureAISC360.DisplayName(258),
						EquationNomenclatureAISC360.DisplayName(182),
						EquationNomenclatureAISC360.DisplayName(726),
						PhiOmega.ToSmartString(DataType.Unitless),
						F_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
						depth_c.ToSmartString(DataType.Length, "{2}[", "]{2}"),
						t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
						Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
					},
					"DG13 Eq. 4.4-1",
					EQuationPriority.Medium);
			}
		}

		public static double Calc(double TimesFactor, double PhiOmega, double F_y, double depth_c, double t_p)
		{
			// Example: PhiOmega 0.9, F_y 50, depth_c 12 and t_p 0.5 give 0.9*0.6*50*12*0.5 = 162,
			// and a TimesFactor of 2 gives 324. The product is linear in each input, so a zero or
			// negative input passes straight through to a zero or negative result.
			var result = TimesFactor * (PhiOmega * 0.6 * F_y * depth_c * t_p);

			if (IsLogginActive()) WriteToLog(TimesFactor, PhiOmega, F_y, depth_c, t_p, result);
			return result;
		}

		public static double Calc(double PhiOmega, double F_y, double depth_c, double t_p)
		{
			var result = PhiOmega * 0.6 * F_y * depth_c * t_p;

			// The unscaled overload logs with factor 1 so both overloads share one routine.
			if (IsLogginActive()) WriteToLog(1, PhiOmega, F_y, depth_c, t_p, result);
			return result;
		}
	}
}
