using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using Bentley.Structural.Units;

namespace JalsaLia.BS5950_00.Equations
{
	/// <summary>
	/// Largest distance between the extreme bolts of a fin plate on a deep beam
	/// </summary>
	public class EqDeepBeamMaximumDistanceBetweenExtremeBolts : EqEquation
	{
		private static void WriteToLog(double Result)
		{
			AddEquationToLog(@"{6} = {5}{7}{5}",
				new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("p_max"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
				@"BCSA-JSCSC p63", EQuationPriority.Medium);
		}

		/// <summary>
		/// Largest distance between the extreme bolts of a fin plate on a deep beam
		/// </summary>
		public static double Calc()
		{
			double Result = 530 * GlobalUnitSystem.Length.mm;

			if (IsLogginActive())
				WriteToLog(Result);

			return Result;
		}
	}
}
