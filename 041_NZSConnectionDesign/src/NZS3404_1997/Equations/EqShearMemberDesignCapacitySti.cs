/*
 * Passes the design shear capacity phiV_v through unchanged, or scaled by TimesFactor, so that the
 * step appears in the calculation log under its own symbol. Calc computes the result before
 * logging, and the one-argument overload logs with a multiplier of 1.
 */
using ConnectionDesignFramework.Design;
using System;
using General.Core;
using MathExtensions;
using Bentley.Structural.Units;
namespace NZSConnectionDesign.NZS3404_1997.Equations
{
	public class EqShearMemberDesignCapacitySti : EqEquation
	{
		static void WriteToLog(double TimesFactor, double phiV_v, double Result)
		{
			// The multiplied form prints TimesFactor on both sides of the equation by reusing
			// placeholder {7}.
			if (MustApplyTimesFactor(TimesFactor))
				AddEquationToLog("{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
						NomenclatureHSSMitredKnee.DisplayName(19), TimesFactor.ToSmartString(DataType.Unitless),
						NomenclatureHSSMitredKnee.DisplayName(20),
						phiV_v.ToSmartString(DataType.Force, "{2}[", "]{2}"),
						Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
					"ASI DG25 Sec. 3.11.4", EQuationPriority.Low);
			else
				AddEquationToLog("{6} = {7} = {5}{9}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
						NomenclatureHSSMitredKnee.DisplayName(19),
						NomenclatureHSSMitredKnee.DisplayName(20),
						phiV_v.ToSmartString(DataType.Force, "{2}[", "]{2}"),
						Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
					"ASI DG25 Sec. 3.11.4", EQuationPriority.Low);
		}

		/// <summary>EqShearMemberDesignCapacitySti (kN)</summary>
		/// <param name="TimesFactor">Equation Multiplier</param>
		/// <param name="phiV_v">Design shear capacity of the Mitre Plate(kN)</param>
		/// <returns>Equation Result</returns>
		public static double Calc(double TimesFactor, double phiV_v)
		{
			// Example: phiV_v = 120 kN with TimesFactor 1.5 gives 180 kN, while the one-argument
			// overload would return 120 kN.
			Double Result = TimesFactor * phiV_v;
			if (IsLogginActive())
				WriteToLog(TimesFactor, phiV_v, Result);
			return Result;
		}
		/// <summary>EqShearMemberDesignCapacitySti (kN)</summary>
		/// <param name="phiV_v">Design shear capacity of the Mitre Plate(kN)</param>
		/// <returns>Equation Result</returns>
		public static double Calc(double phiV_v)
		{
			// The capacity is taken as the full phiV_v, with no reduction applied.
			Double Result = phiV_v;
			if (IsLogginActive())
				WriteToLog(1, phiV_v, Result);
			return Result;
		}

	}
}
