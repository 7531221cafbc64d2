using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace JalsaLia.BS5950_00.Equations
{
	/// <summary>
	/// Minimum notch depth: the greater of the beam flange plus root radius and the supporting flange plus root radius
	/// </summary>
	public class EqMinNotchDepthLocalStability : EqEquation
	{
		private static void WriteToLog(double T_b, double r_b, double T_s, double r_s, double Result)
		{
			AddEquationToLog(@"{6} = Max({7} + {8}, {9} + {10}) = Max({11} + {12}, {13} + {14}) = {5}{15}{5}",
				new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("d_c,min"), Nomenclature.DisplayName("T_b"), Nomenclature.DisplayName("r_b"), Nomenclature.DisplayName("T_s"), Nomenclature.DisplayName("r_s"), T_b.ToSmartString(DataType.Length, "{2}[", "]{2}"), r_b.ToSmartString(DataType.Length, "{2}[", "]{2}"), T_s.ToSmartString(DataType.Length, "{2}[", "]{2}"), r_s.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
				@"BCSA-JSCSC p92", EQuationPriority.Medium);
		}

		/// <summary>
		/// Minimum notch depth: the greater of the beam flange plus root radius and the supporting flange plus root radius
		/// </summary>
		public static double Calc(double T_b, double r_b, double T_s, double r_s)
		{
			double Result = MathEx.Max(T_b + r_b, T_s + r_s);

			if (IsLogginActive())
				WriteToLog(T_b, r_b, T_s, r_s, Result);

			return Result;
		}
	}
}
