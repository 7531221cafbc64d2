/*
 * Computes web shear yield capacity as 0.6 times phi_m times f_y times A_w, optionally multiplied
 * by a factor. It logs the formula at high priority when equation logging is active. Both Calc
 * overloads evaluate first and log second through one writer. The plain overload passes 1.0 so its
 * entry shows the unscaled expression.
 */
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
	public class EqShearWebCapacity : EqEquation
	{
		/// <summary>
		/// The factored and plain templates carry the same symbols and values. The factored one
		/// adds the factor at {7}, which moves the symbol names to {8} to {10} and the values and
		/// the result to {11} to {14}.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double phi_m, double f_y, double A_w, double Result)
		{
			if (EqEquation.MustApplyTimesFactor(TimesFactor))
			{
				EqEquation.AddEquationToLog("{6} = {7} * (0.6*({8}*{9})*{10}) = {7} * (0.6*({11}*{12})*{13}) = {5}{14}{5}",
					new string[]
					{
						"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(23), DoubleExtension.ToSmartString(TimesFactor, DataType.Integer),
						Nomenclature.DisplayName(9), Nomenclature.DisplayName(10), Nomenclature.DisplayName(25), DoubleExtension.ToSmartString(phi_m, DataType.Integer), DoubleExtension.ToSmartString(f_y, DataType.StressGrade, "{2}[", "]{2}"),
						DoubleExtension.ToSmartString(A_w, DataType.Area, "{2}[", "]{2}"), DoubleExtension.ToSmartString(Result, DataType.Force, "{2}[", "]{2}")
					}, "Sec. 5.11.4.1", EQuationPriority.High);
				return;
			}
			EqEquation.AddEquationToLog("{6} = 0.6*({7}*{8})*{9} = 0.6*({10}*{11})*{12} = {5}{13}{5}", new string[]
			{
				"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(23), Nomenclature.DisplayName(9), Nomenclature.DisplayName(10),
				Nomenclature.DisplayName(25), DoubleExtension.ToSmartString(phi_m, DataType.Integer), DoubleExtension.ToSmartString(f_y, DataType.StressGrade, "{2}[", "]{2}"),
				DoubleExtension.ToSmartString(A_w, DataType.Area, "{2}[", "]{2}"), DoubleExtension.ToSmartString(Result, DataType.Force, "{2}[", "]{2}")
			}, "Sec. 5.11.4.1", EQuationPriority.High);
		}

		public static double Calc(double TimesFactor, double phi_m, double f_y, double A_w)
		{
			double result = TimesFactor * (0.6 * (phi_m * f_y) * A_w);
			if (EqEquation.IsLogginActive())
			{
				EqShearWebCapacity.WriteToLog(TimesFactor, phi_m, f_y, A_w, result);
			}
			return result;
		}

		public static double Calc(double phi_m, double f_y, double A_w)
		{
			// Example: phi_m 0.9, f_y 300 and A_w 2000 give 0.6 × 270 × 2000 = 324,000.
			double result = 0.6 * (phi_m * f_y) * A_w;
			if (EqEquation.IsLogginActive())
			{
				EqShearWebCapacity.WriteToLog(1.0, phi_m, f_y, A_w, result);
			}
			return result;
		}
	}
}
