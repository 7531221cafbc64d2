using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace JalsaLia.BS5950_00.Equations
{
	/// <summary>
	/// Effective length of a bolt row in an end plate extension: the least of patterns (vii) to (xi)
	/// </summary>
	public class EqLeffForBoltRowInAPlateExtension : EqEquation
	{
		private static void WriteToLog(double L_effPatternVII, double L_effPatternVIII, double L_effPatternIX, double L_effPatternX, double L_effPatternXI, double Result)
		{
			AddEquationToLog(@"{6} = Min({7}, {8}, {9}, {10}, {11}) = Min({12}, {13}, {14}, {15}, {16}) = {5}{17}{5}",
				new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("L_eff"), Nomenclature.DisplayName("L_effPatternVII"), Nomenclature.DisplayName("L_effPatternVIII"), Nomenclature.DisplayName("L_effPatternIX"), Nomenclature.DisplayName("L_effPatternX"), Nomenclature.DisplayName("L_effPatternXI"), L_effPatternVII.ToSmartString(DataType.Length, "{2}[", "]{2}"), L_effPatternVIII.ToSmartString(DataType.Length, "{2}[", "]{2}"), L_effPatternIX.ToSmartString(DataType.Length, "{2}[", "]{2}"), L_effPatternX.ToSmartString(DataType.Length, "{2}[", "]{2}"), L_effPatternXI.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
				@"BCSA-JSCMC Table 2.5", EQuationPriority.Medium);
		}

		/// <summary>
		/// Effective length of a bolt row in an end plate extension: the least of patterns (vii) to (xi)
		/// </summary>
		public static double Calc(double L_effPatternVII, double L_effPatternVIII, double L_effPatternIX, double L_effPatternX, double L_effPatternXI)
		{
			double Result = MathEx.Min(MathEx.Min(L_effPatternVII, L_effPatternVIII), MathEx.Min(MathEx.Min(L_effPatternIX, L_effPatternX), L_effPatternXI));

			if (IsLogginActive())
				WriteToLog(L_effPatternVII, L_effPatternVIII, L_effPatternIX, L_effPatternX, L_effPatternXI, Result);

			return Result;
		}
	}
}
