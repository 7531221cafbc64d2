using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace JalsaLia.BS5950_00.Equations
{
	/// <summary>
	/// Yield-line pattern (xi) of a plate extension, circular yielding: L_eff = 2*pi*m_x
	/// </summary>
	public class EqLeffPatternXI : EqEquation
	{
		private static void WriteToLog(double m_x, double Result)
		{
			AddEquationToLog(@"{6} = 2*pi*{7} = 2*pi*{8} = {5}{9}{5}",
				new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("L_effPatternXI"), Nomenclature.DisplayName("m_x"), m_x.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
				@"BCSA-JSCMC Table 2.4", EQuationPriority.Medium);
		}

		/// <summary>
		/// Yield-line pattern (xi) of a plate extension, circular yielding: L_eff = 2*pi*m_x
		/// </summary>
		public static double Calc(double m_x)
		{
			double Result = 2.0 * Math.PI * m_x;

			if (IsLogginActive())
				WriteToLog(m_x, Result);

			return Result;
		}
	}
}
