/*
 * Computes the moment on the bolt group as the shear force F_v times the lever arm a + x, and logs
 * the substituted equation while logging is active.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace JalsaLia.BS5950_00.Equations
{
	/// <summary>
	/// Moment on the bolt group: F_v*(a + x)
	/// </summary>
	public class EqBoltGroupMoment : EqEquation
	{
		private static void WriteToLog(double F_v, double a, double x, double Result)
		{
			AddEquationToLog(@"{6} = {7}*({8} + {9}) = {10}*({11} + {12}) = {5}{13}{5}",
				new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("M"), Nomenclature.DisplayName("F_v"), Nomenclature.DisplayName("a"), Nomenclature.DisplayName("x"), F_v.ToSmartString(DataType.Force, "{2}[", "]{2}"), a.ToSmartString(DataType.Length, "{2}[", "]{2}"), x.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Moment, "{2}[", "]{2}") },
				@"BCSA-JSCSC p20", EQuationPriority.Medium);
		}

		/// <summary>
		/// Moment on the bolt group: F_v*(a + x)
		/// </summary>
		public static double Calc(double F_v, double a, double x)
		{
			// Example: F_v = 100, a = 50 and x = 30 give 100*80 = 8000. A negative a + x is not
			// rejected and gives a negative moment.
			double Result = F_v * (a + x);

			if (IsLogginActive())
				WriteToLog(F_v, a, x, Result);

			return Result;
		}
	}
}
