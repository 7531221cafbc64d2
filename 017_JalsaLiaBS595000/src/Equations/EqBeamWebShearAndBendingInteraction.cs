/*
 * Computes the moment capacity of a beam web block as M_cBC plus P_vAB times (n - 1) times p. Calc
 * evaluates it and hands the inputs and result to WriteToLog only when logging is active.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace JalsaLia.BS5950_00.Equations
{
	/// <summary>
	/// Moment capacity of the beam web block: M_c,BC + P_v,AB*(n - 1)*p
	/// </summary>
	public class EqBeamWebShearAndBendingInteraction : EqEquation
	{
		private static void WriteToLog(double M_cBC, double P_vAB, int n, double p, double Result)
		{
			// Indexes 6-10 are the symbol names, 11-14 the matching values and 15 the result
			// wrapped in the bold token at index 5.
			AddEquationToLog(@"{6} = {7} + {8}*({9} - 1)*{10} = {11} + {12}*({13} - 1)*{14} = {5}{15}{5}",
				new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("M_c"), Nomenclature.DisplayName("M_cBC"), Nomenclature.DisplayName("P_vAB"), Nomenclature.DisplayName("n"), Nomenclature.DisplayName("p"), M_cBC.ToSmartString(DataType.Moment, "{2}[", "]{2}"), P_vAB.ToSmartString(DataType.Force, "{2}[", "]{2}"), n.ToString(), p.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Moment, "{2}[", "]{2}") },
				@"BCSA-JSCSC p70", EQuationPriority.Medium);
		}

		/// <summary>
		/// Moment capacity of the beam web block: M_c,BC + P_v,AB*(n - 1)*p
		/// </summary>
		public static double Calc(double M_cBC, double P_vAB, int n, double p)
		{
			// With n = 1 the second term vanishes. Example: 10 + 2*(4 - 1)*0.1 = 10.6.
			double Result = M_cBC + P_vAB * (n - 1) * p;

			if (IsLogginActive())
				WriteToLog(M_cBC, P_vAB, n, p, Result);

			return Result;
		}
	}
}
