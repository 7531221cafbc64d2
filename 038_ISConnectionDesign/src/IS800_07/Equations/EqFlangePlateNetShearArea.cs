/*
 * Computes a net shear area as 2·t_p·(e_1 + (n_1 − 1)·p_1 − (n_1 − 0.5)·d_0), optionally scaled by
 * a factor. When logging is active, it records the equation twice, once with symbols and once with
 * the substituted values.
 */
using General.Core;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
namespace ISConnectionDesign.IS800_07.Equations
{
	public class EqFlangePlateNetShearArea : EqEquation
	{
		/// <summary>
		/// Writes one of two templates: the first shows the factor, the second omits it. In both,
		/// slots {0}–{5} are fixed markup tokens and later slots hold display names, then formatted
		/// values.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double t_p, double e_1, double n_1, double p_1, double d_0, double Result)
		{
			if (EqEquation.MustApplyTimesFactor(TimesFactor))
				EqEquation.AddEquationToLog("{6} = {7} * (2.0*{8}*({9} + ({10} - 1)*{11} - ({10} - 0.5)*{12})) = {7} * (2.0*{13}*({14} + ({15} - 1)*{16} - ({15} - 0.5)*{17})) = {5}{18}{5}", new string[]
				{
					"~*s~",
					"~*S~",
					"~Unit1~",
					"~symbol~",
					"~*I~",
					"~*B~",
					Nomenclature.DisplayName(9),
					TimesFactor.ToSmartString((DataType)0),
					Nomenclature.DisplayName(318),
					Nomenclature.DisplayName(90),
					Nomenclature.DisplayName(244),
					Nomenclature.DisplayName(261),
					Nomenclature.DisplayName(74),
					t_p.ToSmartString((DataType)8, "{2}[", "]{2}"),
					e_1.ToSmartString((DataType)8, "{2}[", "]{2}"),
					n_1.ToSmartString((DataType)0),
					p_1.ToSmartString((DataType)8, "{2}[", "]{2}"),
					d_0.ToSmartString((DataType)8, "{2}[", "]{2}"),
					Result.ToSmartString((DataType)33, "{2}[", "]{2}")
				}, "SCI P358 p.188", EQuationPriority.Medium);
			else
				EqEquation.AddEquationToLog("{6} = 2.0*{7}*({8} + ({9} - 1)*{10} - ({9} - 0.5)*{11}) = 2.0*{12}*({13} + ({14} - 1)*{15} - ({14} - 0.5)*{16}) = {5}{17}{5}", new string[]
				{
					"~*s~",
					"~*S~",
					"~Unit1~",
					"~symbol~",
					"~*I~",
					"~*B~",
					Nomenclature.DisplayName(9),
					Nomenclature.DisplayName(318),
					Nomenclature.DisplayName(90),
					Nomenclature.DisplayName(244),
					Nomenclature.DisplayName(261),
					Nomenclature.DisplayName(74),
					t_p.ToSmartString((DataType)8, "{2}[", "]{2}"),
					e_1.ToSmartString((DataType)8, "{2}[", "]{2}"),
					n_1.ToSmartString((DataType)0),
					p_1.ToSmartString((DataType)8, "{2}[", "]{2}"),
					d_0.ToSmartString((DataType)8, "{2}[", "]{2}"),
					Result.ToSmartString((DataType)33, "{2}[", "]{2}")
				}, "SCI P358 p.188", EQuationPriority.Medium);
		}

		public static double Calc(double TimesFactor, double t_p, double e_1, double n_1, double p_1, double d_0)
		{
			// Example: t_p=10, e_1=40, n_1=3, p_1=70, d_0=22 gives 40+140−55=125, then
			// 2·10·125=2500; a factor of 0.9 gives 2250. The result is not clamped, so large d_0
			// can make it negative.
			double result = TimesFactor * (2.0 * t_p * (e_1 + (n_1 - 1.0) * p_1 - (n_1 - 0.5) * d_0));
			// The result is computed and returned whether or not logging is active.
			if (EqEquation.IsLogginActive())
			{
				EqFlangePlateNetShearArea.WriteToLog(TimesFactor, t_p, e_1, n_1, p_1, d_0, result);
			}
			return result;
		}

		public static double Calc(double t_p, double e_1, double n_1, double p_1, double d_0)
		{
			double result = 2.0 * t_p * (e_1 + (n_1 - 1.0) * p_1 - (n_1 - 0.5) * d_0);
			if (EqEquation.IsLogginActive())
			{
				// Passes 1.0, so MustApplyTimesFactor decides whether the factor still appears in
				// the log.
				EqFlangePlateNetShearArea.WriteToLog(1.0, t_p, e_1, n_1, p_1, d_0, result);
			}
			return result;
		}
	}
}
