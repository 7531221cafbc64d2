using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using Bentley.Structural.Units;

namespace JalsaLia.BS5950_00.Equations
{
	/// <summary>
	/// Least length of a column splice flange cover plate: the greater of the flange width and 225 mm
	/// </summary>
	public class EqFlangePlateMinimumLength : EqEquation
	{
		private static void WriteToLog(double B, double Result)
		{
			AddEquationToLog(@"{6} = Max({7}, 225 mm) = Max({8}, 225 mm) = {5}{9}{5}",
				new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("L_min"), Nomenclature.DisplayName("B"), B.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
				@"BCSA-JSCSC p120", EQuationPriority.Medium);
		}

		/// <summary>
		/// Least length of a column splice flange cover plate: the greater of the flange width and 225 mm
		/// </summary>
		public static double Calc(double B)
		{
			double Result = MathEx.Max(B, 225 * GlobalUnitSystem.Length.mm);

			if (IsLogginActive())
				WriteToLog(B, Result);

			return Result;
		}
	}
}
