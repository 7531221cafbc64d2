using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using Bentley.Structural.Units;

namespace JalsaLia.BS5950_00.Equations
{
	/// <summary>
	/// Least thickness of a friction grip column splice flange cover plate: the greater of T/2, d/2 and 10 mm
	/// </summary>
	public class EqMinThicknessFlangePlateFrictionGrip : EqEquation
	{
		private static void WriteToLog(double T, double d, double Result)
		{
			AddEquationToLog(@"{6} = Max({7}/2, {8}/2, 10 mm) = Max({9}/2, {10}/2, 10 mm) = {5}{11}{5}",
				new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("t_min"), Nomenclature.DisplayName("T"), Nomenclature.DisplayName("d"), T.ToSmartString(DataType.Length, "{2}[", "]{2}"), d.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
				@"BCSA-JSCSC p120", EQuationPriority.Medium);
		}

		/// <summary>
		/// Least thickness of a friction grip column splice flange cover plate: the greater of T/2, d/2 and 10 mm
		/// </summary>
		public static double Calc(double T, double d)
		{
			double Result = MathEx.Max(MathEx.Max(T / 2.0, d / 2.0), 10 * GlobalUnitSystem.Length.mm);

			if (IsLogginActive())
				WriteToLog(T, d, Result);

			return Result;
		}
	}
}
