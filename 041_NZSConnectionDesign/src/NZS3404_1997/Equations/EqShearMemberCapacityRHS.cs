/*
 * Reduces a shear capacity V_u by phi and, depending on the ratio fvmfva, by a further interaction
 * term, taking the smaller of phi*V_u and 2*phi*V_u/(0.9 + fvmfva). Both Calc overloads compute
 * the same minimum. One scales it by TimesFactor and the logger then shows that multiplier, while
 * the other logs with 1.
 */
using ConnectionDesignFramework.Design;
using System;
using System.Linq;
using General.Core;
using MathExtensions;
using Bentley.Structural.Units;
namespace NZSConnectionDesign.NZS3404_1997.Equations
{
	public class EqShearMemberCapacityRHS : EqEquation
	{
		static void WriteToLog(double TimesFactor, double phi, double V_u, double fvmfva, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
				AddEquationToLog("{6} = {7} * (min({8}*{9}, 2*{8}*{9}/(0.9 + ({10})))) = {7} * (min({11}*{12}, 2*{11}*{12}/(0.9 + ({13})))) = {5}{14}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
						NomenclatureHSSMitredKnee.DisplayName(20), TimesFactor.ToSmartString(DataType.Unitless),
						NomenclatureHSSMitredKnee.DisplayName(21), NomenclatureHSSMitredKnee.DisplayName(23),
						NomenclatureHSSMitredKnee.DisplayName(24),
						phi.ToSmartString(DataType.Unitless),
						V_u.ToSmartString(DataType.Force, "{2}[", "]{2}"),
						fvmfva.ToSmartString(DataType.Unitless),
						Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
					"Sec. 5.11.3", EQuationPriority.Low);
			else
				AddEquationToLog("{6} = min({7}*{8}, 2*{7}*{8}/(0.9 + ({9}))) = min({10}*{11}, 2*{10}*{11}/(0.9 + ({12}))) = {5}{13}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
						NomenclatureHSSMitredKnee.DisplayName(20),
						NomenclatureHSSMitredKnee.DisplayName(21), NomenclatureHSSMitredKnee.DisplayName(23),
						NomenclatureHSSMitredKnee.DisplayName(24),
						phi.ToSmartString(DataType.Unitless),
						V_u.ToSmartString(DataType.Force, "{2}[", "]{2}"),
						fvmfva.ToSmartString(DataType.Unitless),
						Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
					"Sec. 5.11.3", EQuationPriority.Low);
		}

		/// <summary>EqShearMemberCapacityRHS (kN)</summary>
		/// <param name="TimesFactor">Equation Multiplier</param>
		/// <param name="phi">Strength Reduction Factor</param>
		/// <param name="V_u">Required design shear member capacity (kN)</param>
		/// <param name="fvmfva">fvm/fva</param>
		/// <returns>Equation Result</returns>
		public static double Calc(double TimesFactor, double phi, double V_u, double fvmfva)
		{
			// For positive phi*V_u, the second term is smaller only when 0.9 + fvmfva exceeds 2,
			// that is when fvmfva is above 1.1. Up to 1.1 the result is simply phi*V_u. Example:
			// phi = 0.9, V_u = 100 kN and fvmfva = 1.5 give min(90, 180/2.4 = 75) = 75 kN. With
			// fvmfva = 1.0 the result is min(90, 94.7) = 90 kN.
			Double Result = TimesFactor * MathEx.Min(phi * V_u, 2 * phi * V_u / (0.9 + fvmfva));
			if (IsLogginActive())
				WriteToLog(TimesFactor, phi, V_u, fvmfva, Result);
			return Result;
		}
		/// <summary>EqShearMemberCapacityRHS (kN)</summary>
		/// <param name="phi">Strength Reduction Factor</param>
		/// <param name="V_u">Required design shear member capacity (kN)</param>
		/// <param name="fvmfva">fvm/fva</param>
		/// <returns>Equation Result</returns>
		public static double Calc(double phi, double V_u, double fvmfva)
		{
			// The ratio sits in a denominator, so a value of -0.9 divides by zero.
			Double Result = MathEx.Min(phi * V_u, 2 * phi * V_u / (0.9 + fvmfva));
			if (IsLogginActive())
				WriteToLog(1, phi, V_u, fvmfva, Result);
			return Result;
		}

	}
}
