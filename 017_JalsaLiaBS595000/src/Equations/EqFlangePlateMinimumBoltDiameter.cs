using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace JalsaLia.BS5950_00.Equations
{
	/// <summary>
	/// Least bolt diameter for packs of thickness t_pa without a packing reduction: d = 3*t_pa (BS 5950-1 6.3.2.2)
	/// </summary>
	public class EqFlangePlateMinimumBoltDiameter : EqEquation
	{
		private static void WriteToLog(double t_pa, double Result)
		{
			AddEquationToLog(@"{6} = 3*{7} = 3*{8} = {5}{9}{5}",
				new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("d_min"), Nomenclature.DisplayName("t_pa"), t_pa.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
				@"BS5950-1 6.3.2.2", EQuationPriority.Medium);
		}

		/// <summary>
		/// Least bolt diameter for packs of thickness t_pa without a packing reduction: d = 3*t_pa (BS 5950-1 6.3.2.2)
		/// </summary>
		public static double Calc(double t_pa)
		{
			double Result = 3.0 * t_pa;

			if (IsLogginActive())
				WriteToLog(t_pa, Result);

			return Result;
		}
	}
}
