/*
 * Computes a length from b_prima, g_ep, e_2, e_1prima and k_ep. The result is b_prima minus
 * 2*g_ep, plus a fraction whose denominator is k_ep*e_1prima + e_2, with an optional leading
 * factor. Each overload computes the value first. Then, if logging is active, it passes every
 * input and the result to WriteToLog, which writes a symbolic and a numeric form of the same
 * formula.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using SteelFrameConnectionElements;
namespace CSAConnectionDesign.CSAS16_2014.Equations
{
	public class EqEPSpliceM4sL3 : EqEquation
	{
		/// <summary>
		/// k_ep is formatted as a plain number, while the other inputs and the result are formatted
		/// as lengths. The factored branch moves every slot after {6} up by one to make room for
		/// TimesFactor.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double b_prima, double g_ep, double e_2, double e_1prima, double k_ep, double Result)
		{
			if (EqEquation.MustApplyTimesFactor(TimesFactor))
			{
				EqEquation.AddEquationToLog("{6} = {7} * ({8} - 2.0*{9} + (2*{10}*({11} + {10} + {9}*(1 - {12})))/({12}*{11} + {10})) = {7} * ({13} - 2.0*{14} + (2*{15}*({16} + {15} + {14}*(1 - {17})))/({17}*{16} + {15})) = {5}{18}{5}", new string[]
				{
					"~*s~",
					"~*S~",
					"~Unit1~",
					"~symbol~",
					"~*I~",
					"~*B~",
					NomenclatureEPSpliceCSA.DisplayName(45),
					TimesFactor.ToSmartString(DataType.STRING_DEFAULT),
					NomenclatureEPSpliceCSA.DisplayName(54),
					NomenclatureEPSpliceCSA.DisplayName(53),
					NomenclatureEPSpliceCSA.DisplayName(29),
					NomenclatureEPSpliceCSA.DisplayName(25),
					NomenclatureEPSpliceCSA.DisplayName(57),
					b_prima.ToSmartString(DataType.INLINE_LENGTH, "{2}[", "]{2}"),
					g_ep.ToSmartString(DataType.INLINE_LENGTH, "{2}[", "]{2}"),
					e_2.ToSmartString(DataType.INLINE_LENGTH, "{2}[", "]{2}"),
					e_1prima.ToSmartString(DataType.INLINE_LENGTH, "{2}[", "]{2}"),
					k_ep.ToSmartString(DataType.STRING_DEFAULT),
					Result.ToSmartString(DataType.INLINE_LENGTH, "{2}[", "]{2}")
				}, "ASI DG24 Sec. 4.11.5", EQuationPriority.Medium);
			}
			else
			{
				EqEquation.AddEquationToLog("{6} = {7} - 2.0*{8} + (2*{9}*({10} + {9} + {8}*(1 - {11})))/({11}*{10} + {9}) = {12} - 2.0*{13} + (2*{14}*({15} + {14} + {13}*(1 - {16})))/({16}*{15} + {14}) = {5}{17}{5}", new string[]
				{
					"~*s~",
					"~*S~",
					"~Unit1~",
					"~symbol~",
					"~*I~",
					"~*B~",
					NomenclatureEPSpliceCSA.DisplayName(45),
					NomenclatureEPSpliceCSA.DisplayName(54),
					NomenclatureEPSpliceCSA.DisplayName(53),
					NomenclatureEPSpliceCSA.DisplayName(29),
					NomenclatureEPSpliceCSA.DisplayName(25),
					NomenclatureEPSpliceCSA.DisplayName(57),
					b_prima.ToSmartString(DataType.INLINE_LENGTH, "{2}[", "]{2}"),
					g_ep.ToSmartString(DataType.INLINE_LENGTH, "{2}[", "]{2}"),
					e_2.ToSmartString(DataType.INLINE_LENGTH, "{2}[", "]{2}"),
					e_1prima.ToSmartString(DataType.INLINE_LENGTH, "{2}[", "]{2}"),
					k_ep.ToSmartString(DataType.STRING_DEFAULT),
					Result.ToSmartString(DataType.INLINE_LENGTH, "{2}[", "]{2}")
				}, "ASI DG24 Sec. 4.11.5", EQuationPriority.Medium);
			}
		}

		public static double Calc(double TimesFactor, double b_prima, double g_ep, double e_2, double e_1prima, double k_ep)
		{
			// Division applies after the product 2.0*e_2*(...), so the whole product is divided by
			// k_ep*e_1prima + e_2, matching the logged formula. Example: b_prima = 200, g_ep = 50,
			// e_2 = 20, e_1prima = 30, k_ep = 0.5 gives 40 * 75 / 35 ≈ 85.71. The result is then
			// 200 - 100 + 85.71 ≈ 185.71.
			double num = TimesFactor * (b_prima - 2.0 * g_ep + 2.0 * e_2 * (e_1prima + e_2 + g_ep * (1.0 - k_ep)) / (k_ep * e_1prima + e_2));
			if (EqEquation.IsLogginActive())
			{
				EqEPSpliceM4sL3.WriteToLog(TimesFactor, b_prima, g_ep, e_2, e_1prima, k_ep, num);
			}
			return num;
		}

		public static double Calc(double b_prima, double g_ep, double e_2, double e_1prima, double k_ep)
		{
			// With k_ep = 1 the g_ep term inside the fraction vanishes and the fraction reduces to
			// 2*e_2, so the result is b_prima - 2*g_ep + 2*e_2. This holds as long as e_1prima +
			// e_2 is not zero, which would give Infinity or NaN.
			double num = b_prima - 2.0 * g_ep + 2.0 * e_2 * (e_1prima + e_2 + g_ep * (1.0 - k_ep)) / (k_ep * e_1prima + e_2);
			if (EqEquation.IsLogginActive())
			{
				EqEPSpliceM4sL3.WriteToLog(1.0, b_prima, g_ep, e_2, e_1prima, k_ep, num);
			}
			return num;
		}
	}
}
