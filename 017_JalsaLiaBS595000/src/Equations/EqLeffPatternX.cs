using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace JalsaLia.BS5950_00.Equations
{
	/// <summary>
	/// Yield-line pattern (x) of a plate extension, side yielding: L_eff = 4*m_x + 1.25*e_x
	/// </summary>
	public class EqLeffPatternX : EqEquation
	{
		private static void WriteToLog(double m_x, double e_x, double Result)
		{
			AddEquationToLog(@"{6} = 4*{7} + 1.25*{8} = 4*{9} + 1.25*{10} = {5}{11}{5}",
				new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("L_effPatternX"), Nomenclature.DisplayName("m_x"), Nomenclature.DisplayName("e_x"), m_x.ToSmartString(DataType.Length, "{2}[", "]{2}"), e_x.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
				@"BCSA-JSCMC Table 2.4", EQuationPriority.Medium);
		}

		/// <summary>
		/// Yield-line pattern (x) of a plate extension, side yielding: L_eff = 4*m_x + 1.25*e_x
		/// </summary>
		public static double Calc(double m_x, double e_x)
		{
			double Result = 4.0 * m_x + 1.25 * e_x;

			if (IsLogginActive())
				WriteToLog(m_x, e_x, Result);

			return Result;
		}
	}
}
