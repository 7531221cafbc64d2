/*
 * Halves the design shear capacity phiV_v and, when logging is active, records the substituted
 * equation under the same display names that EqShearMemberDesignCapacitySti uses for the unhalved
 * value. The TimesFactor overload scales the halved value, while the other overload logs with a
 * multiplier of 1.
 */
using ConnectionDesignFramework.Design;
using System;
using General.Core;
using MathExtensions;
using Bentley.Structural.Units;
namespace NZSConnectionDesign.NZS3404_1997.Equations
{
	public class EqShearMemberDesignCapacityUns : EqEquation
	{
		static void WriteToLog(double TimesFactor, double phiV_v, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
				AddEquationToLog("{6} = {7} * (0.5*({8})) = {7} * (0.5*({9})) = {5}{10}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
						NomenclatureHSSMitredKnee.DisplayName(19), TimesFactor.ToSmartString(DataType.Unitless),
						NomenclatureHSSMitredKnee.DisplayName(20),
						phiV_v.ToSmartString(DataType.Force, "{2}[", "]{2}"),
						Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
					"ASI DG25 Sec. 3.11.4", EQuationPriority.Low);
			else
				AddEquationToLog("{6} = 0.5*({7}) = 0.5*({8}) = {5}{9}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
						NomenclatureHSSMitredKnee.DisplayName(19),
						NomenclatureHSSMitredKnee.DisplayName(20),
						phiV_v.ToSmartString(DataType.Force, "{2}[", "]{2}"),
						Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
					"ASI DG25 Sec. 3.11.4", EQuationPriority.Low);
		}

		/// <summary>EqShearMemberDesignCapacityUns (kN)</summary>
		/// <param name="TimesFactor">Equation Multiplier</param>
		/// <param name="phiV_v">Design shear capacity of the Mitre Plate(kN)</param>
		/// <returns>Equation Result</returns>
		public static double Calc(double TimesFactor, double phiV_v)
		{
			// Example: phiV_v = 120 kN with TimesFactor 1.0 gives 60 kN. With TimesFactor 2 the
			// factor cancels the halving and the result is 120 kN.
			Double Result = TimesFactor * (0.5 * phiV_v);
			if (IsLogginActive())
				WriteToLog(TimesFactor, phiV_v, Result);
			return Result;
		}
		/// <summary>EqShearMemberDesignCapacityUns (kN)</summary>
		/// <param name="phiV_v">Design shear capacity of the Mitre Plate(kN)</param>
		/// <returns>Equation Result</returns>
		public static double Calc(double phiV_v)
		{
			// Halving keeps the sign, so a zero phiV_v returns zero and a negative one returns
			// half its negative value.
			Double Result = 0.5 * phiV_v;
			if (IsLogginActive())
				WriteToLog(1, phiV_v, Result);
			return Result;
		}

	}
}
