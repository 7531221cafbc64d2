using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using Bentley.Structural.Units;

namespace JalsaLia.BS5950_00.Equations
{
	/// <summary>
	/// Least thickness of a column splice flange cover plate: the greater of T/2 and 10 mm
	/// </summary>
	public class EqMinThicknessFlangePlate : EqEquation
	{
		private static void WriteToLog(double T, double Result)
		{
			AddEquationToLog(@"{6} = Max({7}/2, 10 mm) = Max({8}/2, 10 mm) = {5}{9}{5}",
				new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("t_min"), Nomenclature.DisplayName("T"), T.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
				@"BCSA-JSCSC p120", EQuationPriority.Medium);
		}

		/// <summary>
		/// Least thickness of a column splice flange cover plate: the greater of T/2 and 10 mm
		/// </summary>
		public static double Calc(double T)
		{
			double Result = MathEx.Max(T / 2.0, 10 * GlobalUnitSystem.Length.mm);

			if (IsLogginActive())
				WriteToLog(T, Result);

			return Result;
		}
	}
}
