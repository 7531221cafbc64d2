using ConnectionDesignFramework.Design;
using System;
using General.Core;
using MathExtensions;
using Bentley.Structural.Units;
namespace NZSConnectionDesign.NZS3404_1997.Equations
{
	/// <summary>
	/// Shear capacity of the key plate. Example: phi = 0.9, b_k = 200 mm, t_k = 20 mm and f_yk =
	/// 300 MPa give 0.5*200*20*300 = 600,000 N, times 0.9 = 540 kN.
	/// </summary>
	public class EqShearKeyShearCapacity : EqEquation
	{
		/// <summary>
		/// The unfactored template has the phi symbol at 7 and its value at 11. The factored one
		/// puts TimesFactor at 7 in both halves, so phi moves to 8 and 12. Edit both arrays
		/// together.
		/// </summary>
		static void WriteToLog(double TimesFactor, double phi, double b_k, double t_k, double f_yk, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
				AddEquationToLog("{6} = {7} * ({8}*(0.5*{9}*{10}*{11})) = {7} * ({12}*(0.5*{13}*{14}*{15})) = {5}{16}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
						NomenclatureBasePlate.DisplayName(85), TimesFactor.ToSmartString(DataType.Unitless),
						NomenclatureBasePlate.DisplayName(74), NomenclatureBasePlate.DisplayName(38),
						NomenclatureBasePlate.DisplayName(103), NomenclatureBasePlate.DisplayName(56),
						phi.ToSmartString(DataType.Unitless),
						b_k.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_k.ToSmartString(DataType.Length, "{2}[", "]{2}"),
						f_yk.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
						Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
					"ASI DG7 Sec 9.6", EQuationPriority.Medium);
			else
				AddEquationToLog("{6} = {7}*(0.5*{8}*{9}*{10}) = {11}*(0.5*{12}*{13}*{14}) = {5}{15}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
						NomenclatureBasePlate.DisplayName(85),
						NomenclatureBasePlate.DisplayName(74), NomenclatureBasePlate.DisplayName(38),
						NomenclatureBasePlate.DisplayName(103), NomenclatureBasePlate.DisplayName(56),
						phi.ToSmartString(DataType.Unitless),
						b_k.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_k.ToSmartString(DataType.Length, "{2}[", "]{2}"),
						f_yk.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
						Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
					"ASI DG7 Sec 9.6", EQuationPriority.Medium);
		}

		/// <summary>EqShearKeyShearCapacity (kN)</summary>
		/// <param name="TimesFactor">Equation Multiplier</param>
		/// <param name="phi">Strength Reduction Factor</param>
		/// <param name="b_k">Shear Key weld length, 2 x b</param>
		/// <param name="t_k">Shear key, plate thickness</param>
		/// <param name="f_yk">Yield stress of shear key material</param>
		/// <returns>Equation Result</returns>
		public static double Calc(double TimesFactor, double phi, double b_k, double t_k, double f_yk)
		{
			// The result is a plain product of all inputs, so a zero thickness or yield stress
			// gives zero capacity without any error.
			Double Result = TimesFactor * (phi * (0.5 * b_k * t_k * f_yk));
			if (IsLogginActive())
				WriteToLog(TimesFactor, phi, b_k, t_k, f_yk, Result);
			return Result;
		}
		/// <summary>EqShearKeyShearCapacity (kN)</summary>
		/// <param name="phi">Strength Reduction Factor</param>
		/// <param name="b_k">Shear Key weld length, 2 x b</param>
		/// <param name="t_k">Shear key, plate thickness</param>
		/// <param name="f_yk">Yield stress of shear key material</param>
		/// <returns>Equation Result</returns>
		public static double Calc(double phi, double b_k, double t_k, double f_yk)
		{
			// Must give the same value as the factored overload with TimesFactor = 1.
			Double Result = phi * (0.5 * b_k * t_k * f_yk);
			if (IsLogginActive())
				WriteToLog(1, phi, b_k, t_k, f_yk, Result);
			return Result;
		}

	}
}
