/*
 * Caps a concrete shear capacity at the smaller of 0.2*f_c*A_c and 5.50 MPa times A_c, then
 * optionally logs the substitution. Both Calc overloads evaluate the same minimum. The overload
 * with TimesFactor scales it afterward, and the other logs with a multiplier of 1. Nothing is
 * stored between calls.
 */
using ConnectionDesignFramework.Design;
using System;
using System.Linq;
using General.Core;
using MathExtensions;
using Bentley.Structural.Units;
namespace NZSConnectionDesign.NZS3404_1997.Equations
{
	public class EqShearMaximumNominalCapacity : EqEquation
	{
		static void WriteToLog(double TimesFactor, double f_c, double A_c, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
				AddEquationToLog("{6} = {7} * (min(0.2*{8}*{9}, 5.50 {2}[MPa]{2}*{9})) = {7} * (min(0.2*{10}*{11}, 5.50 {2}[MPa]{2}*{11})) = {5}{12}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
						NomenclatureBasePlate.DisplayName(108), TimesFactor.ToSmartString(DataType.Unitless),
						NomenclatureBasePlate.DisplayName(53), NomenclatureBasePlate.DisplayName(9),
						f_c.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
						A_c.ToSmartString(DataType.Area, "{2}[", "]{2}"),
						Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
					"ACI 349-16 Cl. 11.7", EQuationPriority.Low);
			else
				AddEquationToLog("{6} = min(0.2*{7}*{8}, 5.50 {2}[MPa]{2}*{8}) = min(0.2*{9}*{10}, 5.50 {2}[MPa]{2}*{10}) = {5}{11}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
						NomenclatureBasePlate.DisplayName(108),
						NomenclatureBasePlate.DisplayName(53), NomenclatureBasePlate.DisplayName(9),
						f_c.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
						A_c.ToSmartString(DataType.Area, "{2}[", "]{2}"),
						Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
					"ACI 349-16 Cl. 11.7", EQuationPriority.Low);
		}

		/// <summary>EqShearMaximumNominalCapacity (kN)</summary>
		/// <param name="TimesFactor">Equation Multiplier</param>
		/// <param name="f_c">fc' (MPa)</param>
		/// <param name="A_c">area of the concrete effective in resisting shear (mm^2)</param>
		/// <returns>Equation Result</returns>
		public static double Calc(double TimesFactor, double f_c, double A_c)
		{
			// The 5.50 MPa limit is built from GlobalUnitSystem factors, while 0.2*f_c*A_c is not
			// rescaled, so f_c and A_c must already be in that system's units for the two terms to
			// compare. Below f_c = 27.5 MPa the 0.2*f_c term governs. For example, f_c = 25 MPa
			// and A_c = 10000 mm² give min(50000 N, 55000 N) = 50 kN, while f_c = 40 MPa gives
			// min(80000 N, 55000 N) = 55 kN.
			Double Result = TimesFactor * MathEx.Min(0.2 * f_c * A_c, 5.50 * GlobalUnitSystem.Force.N / GlobalUnitSystem.Length.mm / GlobalUnitSystem.Length.mm * A_c);
			// Logging runs after the result is fixed, so turning it on cannot change the returned
			// value.
			if (IsLogginActive())
				WriteToLog(TimesFactor, f_c, A_c, Result);
			return Result;
		}
		/// <summary>EqShearMaximumNominalCapacity (kN)</summary>
		/// <param name="f_c">fc' (MPa)</param>
		/// <param name="A_c">area of the concrete effective in resisting shear (mm^2)</param>
		/// <returns>Equation Result</returns>
		public static double Calc(double f_c, double A_c)
		{
			Double Result = MathEx.Min(0.2 * f_c * A_c, 5.50 * GlobalUnitSystem.Force.N / GlobalUnitSystem.Length.mm / GlobalUnitSystem.Length.mm * A_c);
			if (IsLogginActive())
				WriteToLog(1, f_c, A_c, Result);
			return Result;
		}

	}
}
