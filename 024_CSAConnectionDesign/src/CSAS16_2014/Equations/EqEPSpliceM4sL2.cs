/*
 * Computes a length as b_prima plus twice the sum of e_1prima and e_2, optionally scaled by a
 * factor, and records the formula in the equation log when logging is active. Both Calc overloads
 * share one private WriteToLog, which writes either a factored or an unfactored form of the same
 * equation.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using SteelFrameConnectionElements;
namespace CSAConnectionDesign.CSAS16_2014.Equations
{
	public class EqEPSpliceM4sL2 : EqEquation
	{
		/// <summary>
		/// The factored string adds TimesFactor as slot {7} and repeats it before the numeric form,
		/// so its remaining slots sit one higher than in the other branch.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double b_prima, double e_1prima, double e_2, double Result)
		{
			if (EqEquation.MustApplyTimesFactor(TimesFactor))
			{
				EqEquation.AddEquationToLog("{6} = {7} * ({8} + 2.0*({9} + {10})) = {7} * ({11} + 2.0*({12} + {13})) = {5}{14}{5}", new string[]
				{
					"~*s~",
					"~*S~",
					"~Unit1~",
					"~symbol~",
					"~*I~",
					"~*B~",
					NomenclatureEPSpliceCSA.DisplayName(44),
					TimesFactor.ToSmartString(DataType.STRING_DEFAULT),
					NomenclatureEPSpliceCSA.DisplayName(54),
					NomenclatureEPSpliceCSA.DisplayName(25),
					NomenclatureEPSpliceCSA.DisplayName(29),
					b_prima.ToSmartString(DataType.INLINE_LENGTH, "{2}[", "]{2}"),
					e_1prima.ToSmartString(DataType.INLINE_LENGTH, "{2}[", "]{2}"),
					e_2.ToSmartString(DataType.INLINE_LENGTH, "{2}[", "]{2}"),
					Result.ToSmartString(DataType.INLINE_LENGTH, "{2}[", "]{2}")
				}, "ASI DG24 Sec. 4.11.5", EQuationPriority.Medium);
			}
			else
			{
				EqEquation.AddEquationToLog("{6} = {7} + 2.0*({8} + {9}) = {10} + 2.0*({11} + {12}) = {5}{13}{5}", new string[]
				{
					"~*s~",
					"~*S~",
					"~Unit1~",
					"~symbol~",
					"~*I~",
					"~*B~",
					NomenclatureEPSpliceCSA.DisplayName(44),
					NomenclatureEPSpliceCSA.DisplayName(54),
					NomenclatureEPSpliceCSA.DisplayName(25),
					NomenclatureEPSpliceCSA.DisplayName(29),
					b_prima.ToSmartString(DataType.INLINE_LENGTH, "{2}[", "]{2}"),
					e_1prima.ToSmartString(DataType.INLINE_LENGTH, "{2}[", "]{2}"),
					e_2.ToSmartString(DataType.INLINE_LENGTH, "{2}[", "]{2}"),
					Result.ToSmartString(DataType.INLINE_LENGTH, "{2}[", "]{2}")
				}, "ASI DG24 Sec. 4.11.5", EQuationPriority.Medium);
			}
		}

		public static double Calc(double TimesFactor, double b_prima, double e_1prima, double e_2)
		{
			// Example: b_prima = 100, e_1prima = 30, e_2 = 20 gives 100 + 2 * 50 = 200. With
			// TimesFactor = 0.5 the result is 100.
			double num = TimesFactor * (b_prima + 2.0 * (e_1prima + e_2));
			if (EqEquation.IsLogginActive())
			{
				EqEPSpliceM4sL2.WriteToLog(TimesFactor, b_prima, e_1prima, e_2, num);
			}
			return num;
		}

		public static double Calc(double b_prima, double e_1prima, double e_2)
		{
			double num = b_prima + 2.0 * (e_1prima + e_2);
			if (EqEquation.IsLogginActive())
			{
				// A factor of 1.0 is passed, so the log matches a call to the factored overload
				// with a unit factor.
				EqEPSpliceM4sL2.WriteToLog(1.0, b_prima, e_1prima, e_2, num);
			}
			return num;
		}
	}
}
