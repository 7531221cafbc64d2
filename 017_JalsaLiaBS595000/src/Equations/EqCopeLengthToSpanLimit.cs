using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace JalsaLia.BS5950_00.Equations
{
	/// <summary>
	/// Largest ratio of the cope length to the span
	/// </summary>
	public class EqCopeLengthToSpanLimit : EqEquation
	{
		private static void WriteToLog(double Result)
		{
			AddEquationToLog(@"{6} = {5}{7}{5}",
				new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("c/L"), Result.ToSmartString(DataType.Factor, "{2}[", "]{2}") },
				@"BCSA-JSCSC p92", EQuationPriority.Medium);
		}

		/// <summary>
		/// Largest ratio of the cope length to the span
		/// </summary>
		public static double Calc()
		{
			double Result = 0.15;

			if (IsLogginActive())
				WriteToLog(Result);

			return Result;
		}
	}
}
