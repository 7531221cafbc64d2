using ConnectionDesignFramework.Design;
using System;
using General.Core;
using MathExtensions;
using Bentley.Structural.Units;
namespace NZSConnectionDesign.NZS3404_1997.Equations
{
	/// <summary>
	/// Weld capacity reduced by the ratio e_k/t_k. Example: phiv_w = 1.0 kN/mm, L_w = 400 mm, e_k =
	/// 60 mm and t_k = 20 mm give sqrt(1 + 4*3^2) = sqrt(37) ≈ 6.08, so 400/6.08 ≈ 65.8 kN.
	/// </summary>
	public class EqShearKeyWeldCapacity : EqEquation
	{
		/// <summary>
		/// The second markup token wraps the exponents "2" and "1/2", so the report shows a power
		/// and a square root.
		/// </summary>
		static void WriteToLog(double TimesFactor, double phiv_w, double L_w, double e_k, double t_k, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
				AddEquationToLog("{6} = {7} * ({8}*{9}/(1.0 + 4.0*({10}/{11}){1}2{1}){1}1/2{1}) = {7} * ({12}*{13}/(1.0 + 4.0*({14}/{15}){1}2{1}){1}1/2{1}) = {5}{16}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
						NomenclatureBasePlate.DisplayName(86), TimesFactor.ToSmartString(DataType.Unitless),
						NomenclatureBasePlate.DisplayName(87), NomenclatureBasePlate.DisplayName(61),
						NomenclatureBasePlate.DisplayName(52), NomenclatureBasePlate.DisplayName(103),
						phiv_w.ToSmartString(DataType.ForcePerLength, "{2}[", "]{2}"),
						L_w.ToSmartString(DataType.Length, "{2}[", "]{2}"), e_k.ToSmartString(DataType.Length, "{2}[", "]{2}"),
						t_k.ToSmartString(DataType.Length, "{2}[", "]{2}"),
						Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
					"ASI DG7 Sec 9.6", EQuationPriority.Medium);
			else
				AddEquationToLog("{6} = {7}*{8}/(1.0 + 4.0*({9}/{10}){1}2{1}){1}1/2{1} = {11}*{12}/(1.0 + 4.0*({13}/{14}){1}2{1}){1}1/2{1} = {5}{15}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
						NomenclatureBasePlate.DisplayName(86),
						NomenclatureBasePlate.DisplayName(87), NomenclatureBasePlate.DisplayName(61),
						NomenclatureBasePlate.DisplayName(52), NomenclatureBasePlate.DisplayName(103),
						phiv_w.ToSmartString(DataType.ForcePerLength, "{2}[", "]{2}"),
						L_w.ToSmartString(DataType.Length, "{2}[", "]{2}"), e_k.ToSmartString(DataType.Length, "{2}[", "]{2}"),
						t_k.ToSmartString(DataType.Length, "{2}[", "]{2}"),
						Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
					"ASI DG7 Sec 9.6", EQuationPriority.Medium);
		}

		/// <summary>Shear Key Weld Capacity as per 9.6 (kN)</summary>
		/// <param name="TimesFactor">Equation Multiplier</param>
		/// <param name="phiv_w">Design capacity of Shear key weld, as per NZS 3404-9.3.3.4 (Up Tp 12mm)(kN/mm)</param>
		/// <param name="L_w">Shear Key weld length, 2 x b (mm)</param>
		/// <param name="e_k">Shear key embedment depth (mm)</param>
		/// <param name="t_k">Shear key, plate thickness (mm)</param>
		/// <returns>Equation Result</returns>
		public static double Calc(double TimesFactor, double phiv_w, double L_w, double e_k, double t_k)
		{
			// The divisor is never below 1, so the size of the result never exceeds phiv_w*L_w. It
			// falls as e_k/t_k grows, and e_k = 0 gives the full phiv_w*L_w. With t_k = 0 and e_k
			// nonzero the result is 0; with both zero it is NaN.
			Double Result = TimesFactor * (phiv_w * L_w / Math.Sqrt(1.0 + 4.0 * Math.Pow(e_k / t_k, 2.0)));
			if (IsLogginActive())
				WriteToLog(TimesFactor, phiv_w, L_w, e_k, t_k, Result);
			return Result;
		}
		/// <summary>Shear Key Weld Capacity as per 9.6 (kN)</summary>
		/// <param name="phiv_w">Design capacity of Shear key weld, as per NZS 3404-9.3.3.4 (Up Tp 12mm)(kN/mm)</param>
		/// <param name="L_w">Shear Key weld length, 2 x b (mm)</param>
		/// <param name="e_k">Shear key embedment depth (mm)</param>
		/// <param name="t_k">Shear key, plate thickness (mm)</param>
		/// <returns>Equation Result</returns>
		public static double Calc(double phiv_w, double L_w, double e_k, double t_k)
		{
			Double Result = phiv_w * L_w / Math.Sqrt(1.0 + 4.0 * Math.Pow(e_k / t_k, 2.0));
			if (IsLogginActive())
				WriteToLog(1, phiv_w, L_w, e_k, t_k, Result);
			return Result;
		}

	}
}
