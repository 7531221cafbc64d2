using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace JalsaLia.BS5950_00.Equations
{
	/// <summary>
	/// Yield-line pattern (iii), side yielding next to a beam flange or stiffener: L_eff = alpha*m_1
	/// </summary>
	public class EqLeffPatternIII : EqEquation
	{
		private static void WriteToLog(double alpha, double m_1, double Result)
		{
			AddEquationToLog(@"{6} = {7}*{8} = {9}*{10} = {5}{11}{5}",
				new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("L_effPatternIII"), Nomenclature.DisplayName("alpha"), Nomenclature.DisplayName("m_1"), alpha.ToSmartString(DataType.Factor, "{2}[", "]{2}"), m_1.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
				@"BCSA-JSCMC Table 2.4", EQuationPriority.Medium);
		}

		/// <summary>
		/// Yield-line pattern (iii), side yielding next to a beam flange or stiffener: L_eff = alpha*m_1
		/// </summary>
		public static double Calc(double alpha, double m_1)
		{
			double Result = alpha * m_1;

			if (IsLogginActive())
				WriteToLog(alpha, m_1, Result);

			return Result;
		}
	}
}
