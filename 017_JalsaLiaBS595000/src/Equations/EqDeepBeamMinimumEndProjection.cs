using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using Bentley.Structural.Units;

namespace JalsaLia.BS5950_00.Equations
{
	/// <summary>
	/// Least end projection (gap) of a deep beam on a fin plate
	/// </summary>
	public class EqDeepBeamMinimumEndProjection : EqEquation
	{
		private static void WriteToLog(double Result)
		{
			AddEquationToLog(@"{6} = {5}{7}{5}",
				new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("g_h"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
				@"BCSA-JSCSC p63", EQuationPriority.Medium);
		}

		/// <summary>
		/// Least end projection (gap) of a deep beam on a fin plate
		/// </summary>
		public static double Calc()
		{
			double Result = 20 * GlobalUnitSystem.Length.mm;

			if (IsLogginActive())
				WriteToLog(Result);

			return Result;
		}
	}
}
