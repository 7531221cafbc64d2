using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace JalsaLia.BS5950_00.Equations
{
	/// <summary>
	/// Gross shear area of the connector plate: A_v = 0.9*(2*e_1 + (n - 1)*p)*t (BS 5950-1 4.2.3, plates)
	/// </summary>
	public class EqConnectorShearArea : EqEquation
	{
		private static void WriteToLog(double e_1, int n, double p, double t, double Result)
		{
			AddEquationToLog(@"{6} = 0.9*(2*{7} + ({8} - 1)*{9})*{10} = 0.9*(2*{11} + ({12} - 1)*{13})*{14} = {5}{15}{5}",
				new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("A_v"), Nomenclature.DisplayName("e_1"), Nomenclature.DisplayName("n"), Nomenclature.DisplayName("p"), Nomenclature.DisplayName("t"), e_1.ToSmartString(DataType.Length, "{2}[", "]{2}"), n.ToString(), p.ToSmartString(DataType.Length, "{2}[", "]{2}"), t.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area, "{2}[", "]{2}") },
				@"BCSA-JSCSC p68", EQuationPriority.Medium);
		}

		/// <summary>
		/// Gross shear area of the connector plate: A_v = 0.9*(2*e_1 + (n - 1)*p)*t (BS 5950-1 4.2.3, plates)
		/// </summary>
		public static double Calc(double e_1, int n, double p, double t)
		{
			double Result = 0.9 * (2.0 * e_1 + (n - 1) * p) * t;

			if (IsLogginActive())
				WriteToLog(e_1, n, p, t, Result);

			return Result;
		}
	}
}
