/*
 * Computes a web crushing resistance as L_cc*t_c*p_yc, optionally scaled by a TimesFactor. When
 * logging is active, it logs the formula, substituted values and result.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace JalsaLia.BS5950_00.Equations
{
	/// <summary>
	/// Cl. 4.5.2.1
	/// </summary>
	public class EqColumnWebCrushing : EqEquation
	{
		#region EqColumnWebCrushing
		/// <summary>
		/// With a factor, {8} to {10} are the names and {11} to {13} the values of L_cc, t_c and
		/// p_yc, with {14} the result. Without a factor, each index after {6} is one lower. L_cc is
		/// shown in parentheses in both templates.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double L_cc, double t_c, double p_yc, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
				AddEquationToLog("{6} = {7} * (({8})*{9}*{10}) = " +
					"{7} * (({11})*{12}*{13}) = " +
					"{5}{14}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(eColumnNomenclature.P_bw), TimesFactor.ToSmartString(),
						Nomenclature.DisplayName(eColumnNomenclature.L_cc), Nomenclature.DisplayName(eColumnNomenclature.t_c), Nomenclature.DisplayName(eColumnNomenclature.P_yc),
						L_cc.ToSmartString(DataType.Length), t_c.ToSmartString(DataType.Length), p_yc.ToSmartString(DataType.AreaStrength_N_mm2), Result.ToSmartString(DataType.ForceInNewton) },
					"Cl. 4.5.2.1");
			else
				AddEquationToLog("{6} = ({7})*{8}*{9} = " +
					"({10})*{11}*{12} = " +
					"{5}{13}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(eColumnNomenclature.P_bw),
						Nomenclature.DisplayName(eColumnNomenclature.L_cc), Nomenclature.DisplayName(eColumnNomenclature.t_c), Nomenclature.DisplayName(eColumnNomenclature.P_yc),
						L_cc.ToSmartString(DataType.Length), t_c.ToSmartString(DataType.Length), p_yc.ToSmartString(DataType.AreaStrength_N_mm2), Result.ToSmartString(DataType.ForceInNewton) },
					"Cl. 4.5.2.1");
		}

		public static double Calc(double TimesFactor, double L_cc, double t_c, double p_yc)
		{
			// Example: L_cc 150, t_c 10 and p_yc 275 give 150*10*275 = 412,500. Any zero input
			// makes the result zero, and no input is checked for sign.
			double Result = TimesFactor * (L_cc * t_c * p_yc);
			if (IsLogginActive())
				WriteToLog(TimesFactor, L_cc, t_c, p_yc, Result);
			return Result;
		}

		public static double Calc(double L_cc, double t_c, double p_yc)
		{
			double Result = L_cc * t_c * p_yc;
			if (IsLogginActive())
				WriteToLog(1, L_cc, t_c, p_yc, Result);
			return Result;
		}
		#endregion
	}
}
