using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace JalsaLia.BS5950_00.Equations
{
	/// <summary>
	/// Yield-line pattern (vi), side yielding between a free end and a stiffener: L_eff = e_x + alpha*m_1 - (2*m_1 + 0.625*e)
	/// </summary>
	public class EqLeffPatternVI : EqEquation
	{
		private static void WriteToLog(double alpha, double m_1, double e, double e_x, double Result)
		{
			AddEquationToLog(@"{6} = {10} + {7}*{8} - (2*{8} + 0.625*{9}) = {14} + {11}*{12} - (2*{12} + 0.625*{13}) = {5}{15}{5}",
				new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("L_effPatternVI"), Nomenclature.DisplayName("alpha"), Nomenclature.DisplayName("m_1"), Nomenclature.DisplayName("e"), Nomenclature.DisplayName("e_x"), alpha.ToSmartString(DataType.Factor, "{2}[", "]{2}"), m_1.ToSmartString(DataType.Length, "{2}[", "]{2}"), e.ToSmartString(DataType.Length, "{2}[", "]{2}"), e_x.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
				@"BCSA-JSCMC Table 2.4", EQuationPriority.Medium);
		}

		/// <summary>
		/// Yield-line pattern (vi), side yielding between a free end and a stiffener: L_eff = e_x + alpha*m_1 - (2*m_1 + 0.625*e)
		/// </summary>
		public static double Calc(double alpha, double m_1, double e, double e_x)
		{
			double Result = e_x + alpha * m_1 - (2.0 * m_1 + 0.625 * e);

			if (IsLogginActive())
				WriteToLog(alpha, m_1, e, e_x, Result);

			return Result;
		}
	}
}
