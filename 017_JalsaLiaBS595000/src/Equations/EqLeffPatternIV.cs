using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace JalsaLia.BS5950_00.Equations
{
	/// <summary>
	/// Yield-line pattern (iv), side yielding between two stiffeners: L_eff = alpha*m_1 + alpha_1*m_1 - (4*m_1 + 1.25*e)
	/// </summary>
	public class EqLeffPatternIV : EqEquation
	{
		private static void WriteToLog(double alpha, double m_1, double alpha_1, double e, double Result)
		{
			AddEquationToLog(@"{6} = {7}*{8} + {9}*{8} - (4*{8} + 1.25*{10}) = {11}*{12} + {13}*{12} - (4*{12} + 1.25*{14}) = {5}{15}{5}",
				new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("L_effPatternIV"), Nomenclature.DisplayName("alpha"), Nomenclature.DisplayName("m_1"), Nomenclature.DisplayName("alpha_1"), Nomenclature.DisplayName("e"), alpha.ToSmartString(DataType.Factor, "{2}[", "]{2}"), m_1.ToSmartString(DataType.Length, "{2}[", "]{2}"), alpha_1.ToSmartString(DataType.Factor, "{2}[", "]{2}"), e.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
				@"BCSA-JSCMC Table 2.4", EQuationPriority.Medium);
		}

		/// <summary>
		/// Yield-line pattern (iv), side yielding between two stiffeners: L_eff = alpha*m_1 + alpha_1*m_1 - (4*m_1 + 1.25*e)
		/// </summary>
		public static double Calc(double alpha, double m_1, double alpha_1, double e)
		{
			double Result = alpha * m_1 + alpha_1 * m_1 - (4.0 * m_1 + 1.25 * e);

			if (IsLogginActive())
				WriteToLog(alpha, m_1, alpha_1, e, Result);

			return Result;
		}
	}
}
