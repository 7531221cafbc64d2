/*
 * Doubles the key dimension b_k to give a weld length and, when logging is active, records the
 * substituted equation. Each Calc overload computes the value first and then hands the inputs and
 * the finished result to WriteToLog, so the log shows the same number that is returned. The
 * one-argument overload passes 1 as the multiplier to the shared logger.
 */
using ConnectionDesignFramework.Design;
using System;
using General.Core;
using MathExtensions;
using Bentley.Structural.Units;
namespace NZSConnectionDesign.NZS3404_1997.Equations
{
	public class EqShearKeyWeldLength : EqEquation
	{
		static void WriteToLog(double TimesFactor, double b_k, double Result)
		{
			// MustApplyTimesFactor chooses between the form that wraps 2.0*b_k in the multiplier
			// and the plain form without it.
			if (MustApplyTimesFactor(TimesFactor))
				AddEquationToLog("{6} = {7} * (2.0*{8}) = {7} * (2.0*{9}) = {5}{10}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
						NomenclatureBasePlate.DisplayName(61), TimesFactor.ToSmartString(DataType.Unitless),
						NomenclatureBasePlate.DisplayName(38),
						b_k.ToSmartString(DataType.Length, "{2}[", "]{2}"),
						Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
					"ASI DG7 Sec 9.6", EQuationPriority.Medium);
			else
				AddEquationToLog("{6} = 2.0*{7} = 2.0*{8} = {5}{9}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
						NomenclatureBasePlate.DisplayName(61),
						NomenclatureBasePlate.DisplayName(38),
						b_k.ToSmartString(DataType.Length, "{2}[", "]{2}"),
						Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
					"ASI DG7 Sec 9.6", EQuationPriority.Medium);
		}

		/// <summary>Shear Key Weld Length (mm)</summary>
		/// <param name="TimesFactor">Equation Multiplier</param>
		/// <param name="b_k">Shear Key weld length, 2 x b (mm)</param>
		/// <returns>Equation Result</returns>
		public static double Calc(double TimesFactor, double b_k)
		{
			// Example: b_k = 150 mm with TimesFactor 0.5 gives 0.5 * 300 = 150 mm.
			Double Result = TimesFactor * (2.0 * b_k);
			if (IsLogginActive())
				WriteToLog(TimesFactor, b_k, Result);
			return Result;
		}
		/// <summary>Shear Key Weld Length (mm)</summary>
		/// <param name="b_k">Shear Key weld length, 2 x b (mm)</param>
		/// <returns>Equation Result</returns>
		public static double Calc(double b_k)
		{
			Double Result = 2.0 * b_k;
			if (IsLogginActive())
				WriteToLog(1, b_k, Result);
			return Result;
		}

	}
}
