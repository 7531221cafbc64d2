using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace JalsaLia.BS5950_00.Equations
{
	/// <summary>
	/// Largest span to depth ratio of a deep beam (deeper than 610 mm) on a fin plate
	/// </summary>
	public class EqDeepBeamDepthToLengthRatio : EqEquation
	{
		private static void WriteToLog(double Result)
		{
			AddEquationToLog(@"{6} = {5}{7}{5}",
				new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("L/D"), Result.ToSmartString(DataType.Factor, "{2}[", "]{2}") },
				@"BCSA-JSCSC p63", EQuationPriority.Medium);
		}

		/// <summary>
		/// Largest span to depth ratio of a deep beam (deeper than 610 mm) on a fin plate
		/// </summary>
		public static double Calc()
		{
			double Result = 20.0;

			if (IsLogginActive())
				WriteToLog(Result);

			return Result;
		}
	}
}
