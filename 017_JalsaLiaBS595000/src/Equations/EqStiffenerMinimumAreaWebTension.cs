using ConnectionDesignFramework.Design;
using General.Core;

namespace JalsaLia.BS5950_00.Equations
{
	/// <summary>
	/// Stiffener minimum area web in tension
	/// </summary>
	public class EqStiffenerMinimumAreaWebTension : EqEquation
	{
		#region Private Functions
		
		/// <summary>
		/// Write equation to log
		/// </summary>
		/// -------------------------------------------------------------------------------------------------
		private static void WriteToLog(double TimesFactor, double F_ri, double F_rj, double p_y, double L_t, double t_c, double Result)
		{
			if (EqEquation.MustApplyTimesFactor(TimesFactor))
			{
				// The template brackets follow the code: both forces are summed before dividing by
				// p_y, and the product of L_t and t_c is then taken away.
				EqEquation.AddEquationToLog(
					"{6} = {7} * (({8} + {9})/{10} - {11} * {12}) = {7} * (({13} + {14})/{15} - {16} * {17}) = {5}{18}{5}",
					new[] {
						"~*s~", 
						"~*S~",
						"~Unit1~",
						"~symbol~",
						"~*I~",
						"~*B~",
						Nomenclature.DisplayName(Nomenclature.Parameters.A_s),
						TimesFactor.ToSmartString(),
						Nomenclature.DisplayName(Nomenclature.Parameters.F_ri),
						Nomenclature.DisplayName(Nomenclature.Parameters.F_rj),
						Nomenclature.DisplayName(Nomenclature.Parameters.p_y),
						Nomenclature.DisplayName(Nomenclature.Parameters.L_t),
						Nomenclature.DisplayName(Nomenclature.Parameters.t_c),
						F_ri.ToSmartString(DataType.Force),
						F_rj.ToSmartString(DataType.Force),
						p_y.ToSmartString(DataType.ForcePerLength2),
						L_t.ToSmartString(DataType.Length),
						t_c.ToSmartString(DataType.Length),
						Result.ToSmartString(DataType.Area)
					},
					"BCSA-JSCMC (2.17)",
					EQuationPriority.High);
				return;
			}
			
			EqEquation.AddEquationToLog(
					"{6} = ({7} + {8})/{9} - {10} * {11} = ({12} + {13})/{14} - {15} * {16} = {5}{17}{5}",
					new[] {
						"~*s~", 
						"~*S~",
						"~Unit1~",
						"~symbol~",
						"~*I~",
						"~*B~",
						Nomenclature.DisplayName(Nomenclature.Parameters.A_s),
						Nomenclature.DisplayName(Nomenclature.Parameters.F_ri),
						Nomenclature.DisplayName(Nomenclature.Parameters.F_rj),
						Nomenclature.DisplayName(Nomenclature.Parameters.p_y),
						Nomenclature.DisplayName(Nomenclature.Parameters.L_t),
						Nomenclature.DisplayName(Nomenclature.Parameters.t_c),
						F_ri.ToSmartString(DataType.Force),
						F_rj.ToSmartString(DataType.Force),
						p_y.ToSmartString(DataType.ForcePerLength2),
						L_t.ToSmartString(DataType.Length),
						t_c.ToSmartString(DataType.Length),
						Result.ToSmartString(DataType.Area)
					},
					"BCSA-JSCMC (2.17)",
					EQuationPriority.High);
		}
		#endregion
		#region Public Functions
		
		/// <summary>
		/// Calculate equation
		/// </summary>
		/// -------------------------------------------------------------------------------------------------
		public static double Calc(double TimesFactor, double F_ri, double F_rj, double p_y, double L_t, double t_c)
		{
			// The result is not clamped. It becomes negative whenever L_t × t_c exceeds (F_ri +
			// F_rj)/p_y, and p_y = 0 gives infinity. Example: F_ri + F_rj = 300000 and p_y = 275
			// give 1090.9. With L_t = 500 and t_c = 20, the result is 1090.9 − 10000 = −8909.1.
			double Result = TimesFactor * ((F_ri + F_rj) / p_y - L_t * t_c); 

			if (EqEquation.IsLogginActive()) WriteToLog(TimesFactor, F_ri, F_rj, p_y, L_t, t_c, Result);

			return Result;
		}

		/// <summary>
		/// Calculate equation
		/// </summary>
		/// -------------------------------------------------------------------------------------------------
		public static double Calc(double F_ri, double F_rj, double p_y, double L_t, double t_c)
		{
			// This is the unfactored copy of the same expression and must be kept in step with the
			// factored overload.
			double Result = (F_ri + F_rj) / p_y - L_t * t_c;

			if (EqEquation.IsLogginActive()) WriteToLog(1, F_ri, F_rj, p_y, L_t, t_c, Result);

			return Result;
		}
		#endregion
	}
}
