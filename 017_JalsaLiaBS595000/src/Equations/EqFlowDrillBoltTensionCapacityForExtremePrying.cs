using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace JalsaLia.BS5950_00.Equations
{
	/// <summary>
	/// Tension capacity of two lines of n flow drill bolts in extreme prying: 2*n*P_si
	/// </summary>
	public class EqFlowDrillBoltTensionCapacityForExtremePrying : EqEquation
	{
		private static void WriteToLog(int n, double P_si, double Result)
		{
			AddEquationToLog(@"{6} = 2*{7}*{8} = 2*{9}*{10} = {5}{11}{5}",
				new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("T"), Nomenclature.DisplayName("n"), Nomenclature.DisplayName("P_si"), n.ToString(), P_si.ToSmartString(DataType.Force, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
				@"BCSA-JSCSC", EQuationPriority.Medium);
		}

		/// <summary>
		/// Tension capacity of two lines of n flow drill bolts in extreme prying: 2*n*P_si
		/// </summary>
		public static double Calc(int n, double P_si)
		{
			double Result = 2 * n * P_si;

			if (IsLogginActive())
				WriteToLog(n, P_si, Result);

			return Result;
		}
	}
}
