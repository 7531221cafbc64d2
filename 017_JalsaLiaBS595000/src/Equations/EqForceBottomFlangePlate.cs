/*
 * Gives the force in the bottom flange plate of a splice from a moment M and an axial force F_c,
 * using one of two formulas. CalcTrue shares F_c by the area ratio A_f/A and subtracts M/D;
 * CalcFalse takes half of F_c and subtracts M/(D - T_f). The class holds no selector, so the
 * caller decides which one to call. Each method computes, writes its own log line when logging is
 * active, and returns the logged value.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace JalsaLia.BS5950_00.Equations
{
	/// <summary>
	/// Force in the bottom flange plate of a column splice (tension positive)
	/// </summary>
	public class EqForceBottomFlangePlate : EqEquation
	{
		private static void WriteCalcTrueToLog(double M, double D, double F_c, double A_f, double A, double Result)
		{
			AddEquationToLog(@"{6} = -{7}/{8} + {9}*{10}/{11} = -{12}/{13} + {14}*{15}/{16} = {5}{17}{5}",
				new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("F_2"), Nomenclature.DisplayName("M"), Nomenclature.DisplayName("D"), Nomenclature.DisplayName("F_c"), Nomenclature.DisplayName("A_f"), Nomenclature.DisplayName("A"), M.ToSmartString(DataType.Moment, "{2}[", "]{2}"), D.ToSmartString(DataType.Length, "{2}[", "]{2}"), F_c.ToSmartString(DataType.Force, "{2}[", "]{2}"), A_f.ToSmartString(DataType.Area, "{2}[", "]{2}"), A.ToSmartString(DataType.Area, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
				@"BCSA-JSCSC p120", EQuationPriority.Medium);
		}

		private static void WriteCalcFalseToLog(double F_c, double M, double D, double T_f, double Result)
		{
			AddEquationToLog(@"{6} = {7}/2 - {8}/({9} - {10}) = {11}/2 - {12}/({13} - {14}) = {5}{15}{5}",
				new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("F_2"), Nomenclature.DisplayName("F_c"), Nomenclature.DisplayName("M"), Nomenclature.DisplayName("D"), Nomenclature.DisplayName("T_f"), F_c.ToSmartString(DataType.Force, "{2}[", "]{2}"), M.ToSmartString(DataType.Moment, "{2}[", "]{2}"), D.ToSmartString(DataType.Length, "{2}[", "]{2}"), T_f.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
				@"BCSA-JSCSC p120", EQuationPriority.Medium);
		}

		/// <summary>
		/// Non-bearing.
		/// </summary>
		public static double CalcTrue(double M, double D, double F_c, double A_f, double A)
		{
			// M enters with a minus sign, the opposite of the top plate, so a positive M lowers
			// this force. For example, M=100000, D=400, F_c=500 and A_f/A=0.3 give -250 + 150 =
			// -100. A zero D or A makes the double division infinite or NaN rather than throwing.
			double Result = -M / D + F_c * A_f / A;

			if (IsLogginActive())
				WriteCalcTrueToLog(M, D, F_c, A_f, A, Result);

			return Result;
		}

		/// <summary>
		/// Bearing.
		/// </summary>
		public static double CalcFalse(double F_c, double M, double D, double T_f)
		{
			// The lever arm here is D - T_f instead of D. For example, F_c=500, M=100000, D=400
			// and T_f=20 give 250 - 263.16 = -13.16; a D equal to T_f makes the moment term
			// infinite.
			double Result = F_c / 2.0 - M / (D - T_f);

			if (IsLogginActive())
				WriteCalcFalseToLog(F_c, M, D, T_f, Result);

			return Result;
		}
	}
}
