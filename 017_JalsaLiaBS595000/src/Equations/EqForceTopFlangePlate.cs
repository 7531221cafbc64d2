/*
 * Gives the force in the top flange plate of a splice, mirroring the bottom-plate formulas but
 * adding the moment term instead of subtracting it. CalcTrue shares F_c by A_f/A and adds M/D;
 * CalcFalse takes F_c/2 and adds M/(D - T_f). The caller chooses between the two, and each writes
 * its own log line when logging is active before returning the same value.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace JalsaLia.BS5950_00.Equations
{
	/// <summary>
	/// Force in the top flange plate of a column splice (tension positive)
	/// </summary>
	public class EqForceTopFlangePlate : EqEquation
	{
		private static void WriteCalcTrueToLog(double F_c, double A_f, double A, double M, double D, double Result)
		{
			AddEquationToLog(@"{6} = {7}*{8}/{9} + {10}/{11} = {12}*{13}/{14} + {15}/{16} = {5}{17}{5}",
				new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("F_1"), Nomenclature.DisplayName("F_c"), Nomenclature.DisplayName("A_f"), Nomenclature.DisplayName("A"), Nomenclature.DisplayName("M"), Nomenclature.DisplayName("D"), F_c.ToSmartString(DataType.Force, "{2}[", "]{2}"), A_f.ToSmartString(DataType.Area, "{2}[", "]{2}"), A.ToSmartString(DataType.Area, "{2}[", "]{2}"), M.ToSmartString(DataType.Moment, "{2}[", "]{2}"), D.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
				@"BCSA-JSCSC p120", EQuationPriority.Medium);
		}

		private static void WriteCalcFalseToLog(double F_c, double M, double D, double T_f, double Result)
		{
			AddEquationToLog(@"{6} = {7}/2 + {8}/({9} - {10}) = {11}/2 + {12}/({13} - {14}) = {5}{15}{5}",
				new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("F_1"), Nomenclature.DisplayName("F_c"), Nomenclature.DisplayName("M"), Nomenclature.DisplayName("D"), Nomenclature.DisplayName("T_f"), F_c.ToSmartString(DataType.Force, "{2}[", "]{2}"), M.ToSmartString(DataType.Moment, "{2}[", "]{2}"), D.ToSmartString(DataType.Length, "{2}[", "]{2}"), T_f.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
				@"BCSA-JSCSC p120", EQuationPriority.Medium);
		}

		/// <summary>
		/// Non-bearing: the axial force shared by area, plus M/D.
		/// </summary>
		public static double CalcTrue(double F_c, double A_f, double A, double M, double D)
		{
			// The same inputs as the bottom plate give the complementary value: F_c=500,
			// A_f/A=0.3, M=100000 and D=400 yield 150 + 250 = 400 here against -100 there, so the
			// two plates differ by 2*M/D. A or D of zero gives infinity or NaN, not an exception.
			double Result = F_c * A_f / A + M / D;

			if (IsLogginActive())
				WriteCalcTrueToLog(F_c, A_f, A, M, D, Result);

			return Result;
		}

		/// <summary>
		/// Bearing: half the axial force, plus M/(D - T_f).
		/// </summary>
		public static double CalcFalse(double F_c, double M, double D, double T_f)
		{
			// With F_c=500, M=100000, D=400 and T_f=20 this is 250 + 263.16 = 513.16. Adding the
			// bottom plate's -13.16 for the same inputs gives back F_c=500, because the moment
			// terms cancel.
			double Result = F_c / 2.0 + M / (D - T_f);

			if (IsLogginActive())
				WriteCalcFalseToLog(F_c, M, D, T_f, Result);

			return Result;
		}
	}
}
