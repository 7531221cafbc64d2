using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace JalsaLia.BS5950_00.Equations
{
	/// <summary>
	/// Lateral torsional buckling moment capacity in terms of the maximum moment: M_b/m_LT (BS 5950-1 4.3.6.2)
	/// </summary>
	public class EqMomentCapacityLTB : EqEquation
	{
		private static void WriteToLog(double M_b, double m_LT, double Result)
		{
			AddEquationToLog(@"{6} = {7}/{8} = {9}/{10} = {5}{11}{5}",
				new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("M_c"), Nomenclature.DisplayName("M_b"), Nomenclature.DisplayName("m_LT"), M_b.ToSmartString(DataType.Moment, "{2}[", "]{2}"), m_LT.ToSmartString(DataType.Factor, "{2}[", "]{2}"), Result.ToSmartString(DataType.Moment, "{2}[", "]{2}") },
				@"BS5950-1 4.3.6.2", EQuationPriority.Medium);
		}

		/// <summary>
		/// Lateral torsional buckling moment capacity in terms of the maximum moment: M_b/m_LT (BS 5950-1 4.3.6.2)
		/// </summary>
		public static double Calc(double M_b, double m_LT)
		{
			double Result = M_b / m_LT;

			if (IsLogginActive())
				WriteToLog(M_b, m_LT, Result);

			return Result;
		}
	}
}
