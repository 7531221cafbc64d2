/*
 * Computes a length as one fraction over k_ep*e_1prima + e_2, whose numerator combines e_1prima,
 * d, g_ep, k_ep, e_2 and d_prima, with an optional leading factor. Both Calc overloads evaluate
 * the fraction first. Then, only while logging is active, they pass the inputs and the result to
 * WriteToLog for a symbolic and a numeric record.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using SteelFrameConnectionElements;
namespace CSAConnectionDesign.CSAS16_2014.Equations
{
	public class EqEPSpliceM4sL5 : EqEquation
	{
		/// <summary>
		/// Symbols and values appear in parameter order. In the factored branch, symbol slot {8+i}
		/// pairs with value slot {14+i}. In the plain branch the offsets are 7 and 13, so
		/// reordering parameters means renumbering both strings.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double e_1prima, double d, double g_ep, double k_ep, double e_2, double d_prima, double Result)
		{
			if (EqEquation.MustApplyTimesFactor(TimesFactor))
			{
				EqEquation.AddEquationToLog("{6} = {7} * (({8}*(({9} - {10})*{11} + {12}) + {12}*({12} + {13} - {11}*{10}))/({11}*{8} + {12})) = {7} * (({14}*(({15} - {16})*{17} + {18}) + {18}*({18} + {19} - {17}*{16}))/({17}*{14} + {18})) = {5}{20}{5}", new string[]
				{
					"~*s~",
					"~*S~",
					"~Unit1~",
					"~symbol~",
					"~*I~",
					"~*B~",
					NomenclatureEPSpliceCSA.DisplayName(47),
					TimesFactor.ToSmartString(DataType.STRING_DEFAULT),
					NomenclatureEPSpliceCSA.DisplayName(25),
					NomenclatureEPSpliceCSA.DisplayName(76),
					NomenclatureEPSpliceCSA.DisplayName(53),
					NomenclatureEPSpliceCSA.DisplayName(57),
					NomenclatureEPSpliceCSA.DisplayName(29),
					NomenclatureEPSpliceCSA.DisplayName(23),
					e_1prima.ToSmartString(DataType.INLINE_LENGTH, "{2}[", "]{2}"),
					d.ToSmartString(DataType.INLINE_LENGTH, "{2}[", "]{2}"),
					g_ep.ToSmartString(DataType.INLINE_LENGTH, "{2}[", "]{2}"),
					k_ep.ToSmartString(DataType.STRING_DEFAULT),
					e_2.ToSmartString(DataType.INLINE_LENGTH, "{2}[", "]{2}"),
					d_prima.ToSmartString(DataType.INLINE_LENGTH, "{2}[", "]{2}"),
					Result.ToSmartString(DataType.INLINE_LENGTH, "{2}[", "]{2}")
				}, "ASI DG24 Sec. 4.11.5", EQuationPriority.Medium);
			}
			else
			{
				EqEquation.AddEquationToLog("{6} = ({7}*(({8} - {9})*{10} + {11}) + {11}*({11} + {12} - {10}*{9}))/({10}*{7} + {11}) = ({13}*(({14} - {15})*{16} + {17}) + {17}*({17} + {18} - {16}*{15}))/({16}*{13} + {17}) = {5}{19}{5}", new string[]
				{
					"~*s~",
					"~*S~",
					"~Unit1~",
					"~symbol~",
					"~*I~",
					"~*B~",
					NomenclatureEPSpliceCSA.DisplayName(47),
					NomenclatureEPSpliceCSA.DisplayName(25),
					NomenclatureEPSpliceCSA.DisplayName(76),
					NomenclatureEPSpliceCSA.DisplayName(53),
					NomenclatureEPSpliceCSA.DisplayName(57),
					NomenclatureEPSpliceCSA.DisplayName(29),
					NomenclatureEPSpliceCSA.DisplayName(23),
					e_1prima.ToSmartString(DataType.INLINE_LENGTH, "{2}[", "]{2}"),
					d.ToSmartString(DataType.INLINE_LENGTH, "{2}[", "]{2}"),
					g_ep.ToSmartString(DataType.INLINE_LENGTH, "{2}[", "]{2}"),
					k_ep.ToSmartString(DataType.STRING_DEFAULT),
					e_2.ToSmartString(DataType.INLINE_LENGTH, "{2}[", "]{2}"),
					d_prima.ToSmartString(DataType.INLINE_LENGTH, "{2}[", "]{2}"),
					Result.ToSmartString(DataType.INLINE_LENGTH, "{2}[", "]{2}")
				}, "ASI DG24 Sec. 4.11.5", EQuationPriority.Medium);
			}
		}

		public static double Calc(double TimesFactor, double e_1prima, double d, double g_ep, double k_ep, double e_2, double d_prima)
		{
			// Example: e_1prima = 30, d = 300, g_ep = 50, k_ep = 0.5, e_2 = 20, d_prima = 40. The
			// numerator is 30 * (125 + 20) + 20 * (20 + 40 - 25) = 4350 + 700 = 5050, and the
			// denominator is 35, so the result is about 144.29.
			double num = TimesFactor * ((e_1prima * ((d - g_ep) * k_ep + e_2) + e_2 * (e_2 + d_prima - k_ep * g_ep)) / (k_ep * e_1prima + e_2));
			if (EqEquation.IsLogginActive())
			{
				EqEPSpliceM4sL5.WriteToLog(TimesFactor, e_1prima, d, g_ep, k_ep, e_2, d_prima, num);
			}
			return num;
		}

		public static double Calc(double e_1prima, double d, double g_ep, double k_ep, double e_2, double d_prima)
		{
			// EqEPSpliceM4sL3 divides by the same k_ep*e_1prima + e_2. When that sum is zero, the
			// double division yields Infinity or NaN instead of throwing.
			double num = (e_1prima * ((d - g_ep) * k_ep + e_2) + e_2 * (e_2 + d_prima - k_ep * g_ep)) / (k_ep * e_1prima + e_2);
			if (EqEquation.IsLogginActive())
			{
				EqEPSpliceM4sL5.WriteToLog(1.0, e_1prima, d, g_ep, k_ep, e_2, d_prima, num);
			}
			return num;
		}
	}
}
