/*
 * Computes a total weld length as four times (L_sg - cc - 2*s), optionally scaled by a factor.
 * When logging is active, it records the worked formula. Each Calc overload evaluates the
 * expression first and then forwards the inputs and the result to WriteToLog, which selects the
 * factored or plain template through MustApplyTimesFactor.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace JalsaLia.BS5950_00.Equations
{
	public class EqStiffenerTotalWeldLengthToFlange : EqEquation
	{
		private static void WriteToLog(double TimesFactor, double L_sg, double cc, double s, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
			{
				// The factored template wraps the whole 4*(...) expression in parentheses after
				// the factor, so the printed order matches the computation: first reduce the
				// length, then multiply by four, then apply the factor.
				AddEquationToLog("{6} = {7} * (4*({8} - {9} - 2*{10})) = {7} * (4*({11} - {12} - 2*{13})) = {5}{14}{5}", new string[]
				{
					"~*s~",
					"~*S~",
					"~Unit1~",
					"~symbol~",
					"~*I~",
					"~*B~",
					Nomenclature.DisplayName(Nomenclature.EnumType.L_guw),
					((double)TimesFactor).ToSmartString(DataType.NoDecimal),
					Nomenclature.DisplayName(Nomenclature.EnumType.L_sg),
					Nomenclature.DisplayName(Nomenclature.EnumType.cc),
					Nomenclature.DisplayName(Nomenclature.EnumType.s),
					((double)L_sg).ToSmartString(DataType.Forces, "{2}[", "]{2}"),
					((double)cc).ToSmartString(DataType.Forces, "{2}[", "]{2}"),
					((double)s).ToSmartString(DataType.Forces, "{2}[", "]{2}"),
					((double)Result).ToSmartString(DataType.Forces, "{2}[", "]{2}")
				}, "Cl. 6.8.2", EQuationPriority.Medium);
				return;
			}
			AddEquationToLog("{6} = 4*({7} - {8} - 2*{9}) = 4*({10} - {11} - 2*{12}) = {5}{13}{5}", new string[]
			{
				"~*s~",
				"~*S~",
				"~Unit1~",
				"~symbol~",
				"~*I~",
				"~*B~",
				Nomenclature.DisplayName(Nomenclature.EnumType.L_guw),
				Nomenclature.DisplayName(Nomenclature.EnumType.L_sg),
				Nomenclature.DisplayName(Nomenclature.EnumType.cc),
				Nomenclature.DisplayName(Nomenclature.EnumType.s),
				((double)L_sg).ToSmartString(DataType.Forces, "{2}[", "]{2}"),
				((double)cc).ToSmartString(DataType.Forces, "{2}[", "]{2}"),
				((double)s).ToSmartString(DataType.Forces, "{2}[", "]{2}"),
				((double)Result).ToSmartString(DataType.Forces, "{2}[", "]{2}")
			}, "Cl. 6.8.2", EQuationPriority.Medium);
		}
		public static double Calc(double TimesFactor, double L_sg, double cc, double s)
		{
			// Example: L_sg 300, cc 20 and s 8 give 4 * (300 - 20 - 16) = 4 * 264 = 1056. If cc +
			// 2*s exceeds L_sg, the result turns negative, because nothing clamps it.
			double result = TimesFactor * (4.0 * (L_sg - cc - 2.0 * s));
			if (IsLogginActive())
			{
				EqStiffenerTotalWeldLengthToFlange.WriteToLog(TimesFactor, L_sg, cc, s, result);
			}
			return result;
		}
		public static double Calc(double L_sg, double cc, double s)
		{
			double result = 4.0 * (L_sg - cc - 2.0 * s);
			if (IsLogginActive())
			{
				// A factor of 1.0 reuses the logging routine, so both overloads share a single
				// template source.
				EqStiffenerTotalWeldLengthToFlange.WriteToLog(1.0, L_sg, cc, s, result);
			}
			return result;
		}
	}
}
