using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace JalsaLia.BS5950_00.Equations
{
	/// <summary>
	/// Bearing capacity of the cover plate bolt group: the top row capacity plus n bolts at the capacity per bolt
	/// </summary>
	public class EqCoverPlateBoltGroupBearingCapacity : EqEquation
	{
		private static void WriteToLog(double P_bsTop, int n, double P_bsBolt, double Result)
		{
			AddEquationToLog(@"{6} = {7} + {8}*{9} = {10} + {11}*{12} = {5}{13}{5}",
				new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("P_bs"), Nomenclature.DisplayName("P_bsTop"), Nomenclature.DisplayName("n"), Nomenclature.DisplayName("P_bsBolt"), P_bsTop.ToSmartString(DataType.Force, "{2}[", "]{2}"), n.ToString(), P_bsBolt.ToSmartString(DataType.Force, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
				@"BCSA-JSCSC", EQuationPriority.Medium);
		}

		/// <summary>
		/// Bearing capacity of the cover plate bolt group: the top row capacity plus n bolts at the capacity per bolt
		/// </summary>
		public static double Calc(double P_bsTop, int n, double P_bsBolt)
		{
			double Result = P_bsTop + n * P_bsBolt;

			if (IsLogginActive())
				WriteToLog(P_bsTop, n, P_bsBolt, Result);

			return Result;
		}
	}
}
