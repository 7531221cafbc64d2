using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace JalsaLia.BS5950_00.Equations
{
	/// <summary>
	/// Yield-line pattern (ix) of a plate extension, corner yielding: L_eff = e + 2*m_x + 0.625*e_x
	/// </summary>
	public class EqLeffPatternIX : EqEquation
	{
		private static void WriteToLog(double m_x, double e_x, double e, double Result)
		{
			AddEquationToLog(@"{6} = {9} + 2*{7} + 0.625*{8} = {12} + 2*{10} + 0.625*{11} = {5}{13}{5}",
				new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("L_effPatternIX"), Nomenclature.DisplayName("m_x"), Nomenclature.DisplayName("e_x"), Nomenclature.DisplayName("e"), m_x.ToSmartString(DataType.Length, "{2}[", "]{2}"), e_x.ToSmartString(DataType.Length, "{2}[", "]{2}"), e.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
				@"BCSA-JSCMC Table 2.4", EQuationPriority.Medium);
		}

		/// <summary>
		/// Yield-line pattern (ix) of a plate extension, corner yielding: L_eff = e + 2*m_x + 0.625*e_x
		/// </summary>
		public static double Calc(double m_x, double e_x, double e)
		{
			double Result = e + 2.0 * m_x + 0.625 * e_x;

			if (IsLogginActive())
				WriteToLog(m_x, e_x, e, Result);

			return Result;
		}
	}
}
