/*
 * Computes the shear that friction can transfer as the smaller of phi × 0.4 × N_c and phi × V_cc,
 * optionally multiplied by a factor. It logs the min expression when equation logging is active.
 * Both overloads compute the result before logging and share one log writer, with the unfactored
 * overload passing 1.0 as the factor.
 */
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
	public class EqShearTransferByFrictionCapacity : EqEquation
	{
		/// <summary>
		/// In both templates the phi symbol and its value each appear twice, once in each term of
		/// the min, so one array entry feeds two placeholders. The factored template moves every
		/// later slot up by one to make room for the factor at {7}.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double phi, double N_c, double V_cc, double Result)
		{
			if (EqEquation.MustApplyTimesFactor(TimesFactor))
			{
				EqEquation.AddEquationToLog(
					"{6} = {7} * (min({8}*0.4*{9}, {8}*{10})) = {7} * (min({11}*0.4*{12}, {11}*{13})) = {5}{14}{5}", new string[]
					{
						"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(81),
						DoubleExtension.ToSmartString(TimesFactor, DataType.Integer),
						Nomenclature.DisplayName(74), Nomenclature.DisplayName(72),
						Nomenclature.DisplayName(108), DoubleExtension.ToSmartString(phi,DataType.Integer),
						DoubleExtension.ToSmartString(N_c, DataType.Force, "{2}[", "]{2}"),
						DoubleExtension.ToSmartString(V_cc, DataType.Force, "{2}[", "]{2}"),
						DoubleExtension.ToSmartString(Result, DataType.Force, "{2}[", "]{2}")
					}, "ASI DG7 Sec. 9.4", EQuationPriority.Low);
				return;
			}
			EqEquation.AddEquationToLog("{6} = min({7}*0.4*{8}, {7}*{9}) = min({10}*0.4*{11}, {10}*{12}) = {5}{13}{5}",
				new string[]
				{
						"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(81),
						Nomenclature.DisplayName(74), Nomenclature.DisplayName(72),
						Nomenclature.DisplayName(108), DoubleExtension.ToSmartString(phi,DataType.Integer),
						DoubleExtension.ToSmartString(N_c, DataType.Force, "{2}[", "]{2}"),
						DoubleExtension.ToSmartString(V_cc, DataType.Force, "{2}[", "]{2}"),
						DoubleExtension.ToSmartString(Result, DataType.Force, "{2}[", "]{2}")
				}, "ASI DG7 Sec. 9.4", EQuationPriority.Low);
		}

		public static double Calc(double TimesFactor, double phi, double N_c, double V_cc)
		{
			// Example: phi 0.8, N_c 100 and V_cc 50 give terms of 32 and 40, so the capacity is
			// 32. With a factor of 2 it is 64.
			double result = TimesFactor * MathEx.Min(new double[] { phi * 0.4 * N_c, phi * V_cc });
			if (EqEquation.IsLogginActive())
			{
				EqShearTransferByFrictionCapacity.WriteToLog(TimesFactor, phi, N_c, V_cc, result);
			}
			return result;
		}

		public static double Calc(double phi, double N_c, double V_cc)
		{
			double result = MathEx.Min(new double[] { phi * 0.4 * N_c, phi * V_cc });
			if (EqEquation.IsLogginActive())
			{
				EqShearTransferByFrictionCapacity.WriteToLog(1.0, phi, N_c, V_cc, result);
			}
			return result;
		}
	}
}
