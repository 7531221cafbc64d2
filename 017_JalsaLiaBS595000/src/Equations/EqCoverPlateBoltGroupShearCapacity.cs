using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace JalsaLia.BS5950_00.Equations
{
	/// <summary>
	/// Shear capacity of the cover plate bolt group: the top row capacity plus n bolts at the capacity per bolt
	/// </summary>
	public class EqCoverPlateBoltGroupShearCapacity : EqEquation
	{
		private static void WriteToLog(double P_sTop, int n, double P_sBolt, double Result)
		{
			AddEquationToLog(@"{6} = {7} + {8}*{9} = {10} + {11}*{12} = {5}{13}{5}",
				new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("P_s"), Nomenclature.DisplayName("P_sTop"), Nomenclature.DisplayName("n"), Nomenclature.DisplayName("P_sBolt"), P_sTop.ToSmartString(DataType.Force, "{2}[", "]{2}"), n.ToString(), P_sBolt.ToSmartString(DataType.Force, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
				@"BCSA-JSCSC", EQuationPriority.Medium);
		}

		/// <summary>
		/// Shear capacity of the cover plate bolt group: the top row capacity plus n bolts at the capacity per bolt
		/// </summary>
		public static double Calc(double P_sTop, int n, double P_sBolt)
		{
			double Result = P_sTop + n * P_sBolt;

			if (IsLogginActive())
				WriteToLog(P_sTop, n, P_sBolt, Result);

			return Result;
		}
	}
}
