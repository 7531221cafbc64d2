using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace JalsaLia.BS5950_00.Equations
{
	/// <summary>
	/// Least fillet weld size of the haunch to the beam flange: full strength, 0.8*t_f
	/// </summary>
	public class EqHaunchMinWeldSizeToBeam : EqEquation
	{
		private static void WriteToLog(double t_f, double Result)
		{
			AddEquationToLog(@"{6} = 0.8*{7} = 0.8*{8} = {5}{9}{5}",
				new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("s_min"), Nomenclature.DisplayName("t_f"), t_f.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
				@"BCSA-JSCMC", EQuationPriority.Medium);
		}

		/// <summary>
		/// Least fillet weld size of the haunch to the beam flange: full strength, 0.8*t_f
		/// </summary>
		public static double Calc(double t_f)
		{
			double Result = 0.8 * t_f;

			if (IsLogginActive())
				WriteToLog(t_f, Result);

			return Result;
		}
	}
}
