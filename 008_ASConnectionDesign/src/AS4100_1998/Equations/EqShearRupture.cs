/*
 * Computes shear rupture capacity as phi times 0.6 times f_u times A_nv, with an optional
 * multiplying factor. It records the formula, symbol names and formatted values in the calculation
 * log when logging is active. Each Calc overload evaluates the result before logging it. Both hand
 * their arguments to one log writer, the plain overload with a factor of 1.0.
 */
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
	public class EqShearRupture : EqEquation
	{
		/// <summary>
		/// The two templates differ only in the leading factor slot {7}. In the factored one the
		/// three input symbol names take {8} to {10}, and the three values and the result take {11}
		/// to {14}, one slot higher than in the plain template.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double phi, double f_u, double A_nv, double Result)
		{
			if (EqEquation.MustApplyTimesFactor(TimesFactor))
			{
				EqEquation.AddEquationToLog(
					"{6} = {7} * ({8}*0.60*{9}*{10}) = {7} * ({11}*0.60*{12}*{13}) = {5}{14}{5}", new string[]
					{
						   "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(331),
						DoubleExtension.ToSmartString(TimesFactor, DataType.Integer),
						Nomenclature.DisplayName(232),
						Nomenclature.DisplayName(102),
						Nomenclature.DisplayName(31),
						DoubleExtension.ToSmartString(phi, DataType.Integer),
						DoubleExtension.ToSmartString(f_u, DataType.StressGrade, "{2}[", "]{2}"),
						DoubleExtension.ToSmartString(A_nv, DataType.Area, "{2}[", "]{2}"),
						DoubleExtension.ToSmartString(Result, DataType.Force, "{2}[", "]{2}")
						},
					"AISC360 Eq. J4-4", EQuationPriority.Low
					);
				return;
			}
			EqEquation.AddEquationToLog("{6} = {7}*0.60*{8}*{9} = {10}*0.60*{11}*{12} = {5}{13}{5}", new string[]
			{  "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(331),
						Nomenclature.DisplayName(232),
						Nomenclature.DisplayName(102),
						Nomenclature.DisplayName(31),
						DoubleExtension.ToSmartString(phi, DataType.Integer),
						DoubleExtension.ToSmartString(f_u, DataType.StressGrade, "{2}[", "]{2}"),
						DoubleExtension.ToSmartString(A_nv, DataType.Area, "{2}[", "]{2}"),
						DoubleExtension.ToSmartString(Result, DataType.Force, "{2}[", "]{2}")
			},
				"AISC360 Eq. J4-4", EQuationPriority.Low
				);
		}

		public static double Calc(double TimesFactor, double phi, double f_u, double A_nv)
		{
			double result = TimesFactor * (phi * 0.6 * f_u * A_nv);
			if (EqEquation.IsLogginActive())
			{
				EqShearRupture.WriteToLog(TimesFactor, phi, f_u, A_nv, result);
			}
			return result;
		}

		public static double Calc(double phi, double f_u, double A_nv)
		{
			// Example: phi 0.75, f_u 410 and A_nv 1000 give 0.75 × 0.6 × 410 × 1000 = 184,500, in
			// the units of f_u times area.
			double result = phi * 0.6 * f_u * A_nv;
			if (EqEquation.IsLogginActive())
			{
				EqShearRupture.WriteToLog(1.0, phi, f_u, A_nv, result);
			}
			return result;
		}
	}
}
