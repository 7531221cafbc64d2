/*
 * Computes a moment-typed value from eleven inputs: three fractional terms are summed, the sum is
 * multiplied by (d - t), and an optional leading factor scales the whole result. Each Calc
 * overload evaluates the expression first. Then, only while equation logging is active, it passes
 * the inputs and the result to WriteToLog, which records the formula once with symbol names and
 * once with the numbers filled in. The class holds no state, so every call stands alone.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using SteelFrameConnectionElements;
namespace CSAConnectionDesign.CSAS16_2014.Equations
{
	public class EqEPSpliceM4sIntPlate2 : EqEquation
	{
		/// <summary>
		/// Chooses between two format strings that differ only in whether the factor is shown as a
		/// leading multiplier. The factored string puts TimesFactor at slot {7}, so every later
		/// slot number is one higher than in the other branch. An edit to either string must be
		/// renumbered against its own array.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double B_I, double a_p, double M_2p, double M_b, double e_1prima, double h, double M_4p, double M_1p, double d_prima, double d, double t, double Result)
		{
			if (EqEquation.MustApplyTimesFactor(TimesFactor))
			{
				// Slots {0} to {5} are fixed tokens, and the result is placed between two {5}
				// markers at the end. The symbol names must keep the same order as the value
				// strings that follow them, since the format pairs them by position.
				EqEquation.AddEquationToLog("{6} = {7} * ((((2.0*{8}*{9} + {10} + 2.0*{11})/({9} + {12})) + 2.0*(({13}*{8}*{9} + {14} + {11})/({9} + {12})) + (({15} + {10})/{16}))*({17} - {18})) = {7} * ((((2.0*{19}*{20} + {21} + 2.0*{22})/({20} + {23})) + 2.0*(({24}*{19}*{20} + {25} + {22})/({20} + {23})) + (({26} + {21})/{27}))*({28} - {29})) = {5}{30}{5}", new string[]
				{
					"~*s~",
					"~*S~",
					"~Unit1~",
					"~symbol~",
					"~*I~",
					"~*B~",
					NomenclatureEPSpliceCSA.DisplayName(52),
					TimesFactor.ToSmartString(DataType.STRING_DEFAULT),
					NomenclatureEPSpliceCSA.DisplayName(48),
					NomenclatureEPSpliceCSA.DisplayName(22),
					NomenclatureEPSpliceCSA.DisplayName(39),
					NomenclatureEPSpliceCSA.DisplayName(55),
					NomenclatureEPSpliceCSA.DisplayName(25),
					NomenclatureEPSpliceCSA.DisplayName(49),
					NomenclatureEPSpliceCSA.DisplayName(41),
					NomenclatureEPSpliceCSA.DisplayName(38),
					NomenclatureEPSpliceCSA.DisplayName(23),
					NomenclatureEPSpliceCSA.DisplayName(76),
					NomenclatureEPSpliceCSA.DisplayName(77),
					B_I.ToSmartString(DataType.DIMENSIONLESS_NUMBER, "{2}[", "]{2}"),
					a_p.ToSmartString(DataType.INLINE_LENGTH, "{2}[", "]{2}"),
					M_2p.ToSmartString(DataType.MOMENT, "{2}[", "]{2}"),
					M_b.ToSmartString(DataType.MOMENT, "{2}[", "]{2}"),
					e_1prima.ToSmartString(DataType.INLINE_LENGTH, "{2}[", "]{2}"),
					h.ToSmartString(DataType.STRING_DEFAULT),
					M_4p.ToSmartString(DataType.MOMENT, "{2}[", "]{2}"),
					M_1p.ToSmartString(DataType.MOMENT, "{2}[", "]{2}"),
					d_prima.ToSmartString(DataType.INLINE_LENGTH, "{2}[", "]{2}"),
					d.ToSmartString(DataType.INLINE_LENGTH, "{2}[", "]{2}"),
					t.ToSmartString(DataType.INLINE_LENGTH, "{2}[", "]{2}"),
					Result.ToSmartString(DataType.MOMENT, "{2}[", "]{2}")
				}, "ASI DG24 Sec. 4.11.5", EQuationPriority.High);
			}
			else
			{
				EqEquation.AddEquationToLog("{6} = (((2.0*{7}*{8} + {9} + 2.0*{10})/({8} + {11})) + 2.0*(({12}*{7}*{8} + {13} + {10})/({8} + {11})) + (({14} + {9})/{15}))*({16} - {17}) = (((2.0*{18}*{19} + {20} + 2.0*{21})/({19} + {22})) + 2.0*(({23}*{18}*{19} + {24} + {21})/({19} + {22})) + (({25} + {20})/{26}))*({27} - {28}) = {5}{29}{5}", new string[]
				{
					"~*s~",
					"~*S~",
					"~Unit1~",
					"~symbol~",
					"~*I~",
					"~*B~",
					NomenclatureEPSpliceCSA.DisplayName(52),
					NomenclatureEPSpliceCSA.DisplayName(48),
					NomenclatureEPSpliceCSA.DisplayName(22),
					NomenclatureEPSpliceCSA.DisplayName(39),
					NomenclatureEPSpliceCSA.DisplayName(55),
					NomenclatureEPSpliceCSA.DisplayName(25),
					NomenclatureEPSpliceCSA.DisplayName(49),
					NomenclatureEPSpliceCSA.DisplayName(41),
					NomenclatureEPSpliceCSA.DisplayName(38),
					NomenclatureEPSpliceCSA.DisplayName(23),
					NomenclatureEPSpliceCSA.DisplayName(76),
					NomenclatureEPSpliceCSA.DisplayName(77),
					B_I.ToSmartString(DataType.DIMENSIONLESS_NUMBER, "{2}[", "]{2}"),
					a_p.ToSmartString(DataType.INLINE_LENGTH, "{2}[", "]{2}"),
					M_2p.ToSmartString(DataType.MOMENT, "{2}[", "]{2}"),
					M_b.ToSmartString(DataType.MOMENT, "{2}[", "]{2}"),
					e_1prima.ToSmartString(DataType.INLINE_LENGTH, "{2}[", "]{2}"),
					h.ToSmartString(DataType.STRING_DEFAULT),
					M_4p.ToSmartString(DataType.MOMENT, "{2}[", "]{2}"),
					M_1p.ToSmartString(DataType.MOMENT, "{2}[", "]{2}"),
					d_prima.ToSmartString(DataType.INLINE_LENGTH, "{2}[", "]{2}"),
					d.ToSmartString(DataType.INLINE_LENGTH, "{2}[", "]{2}"),
					t.ToSmartString(DataType.INLINE_LENGTH, "{2}[", "]{2}"),
					Result.ToSmartString(DataType.MOMENT, "{2}[", "]{2}")
				}, "ASI DG24 Sec. 4.11.5", EQuationPriority.High);
			}
		}

		/// <summary>
		/// Multiplies the whole bracketed expression by TimesFactor, so a factor of 1.0 gives the
		/// same value as the unfactored overload.
		/// </summary>
		public static double Calc(double TimesFactor, double B_I, double a_p, double M_2p, double M_b, double e_1prima, double h, double M_4p, double M_1p, double d_prima, double d, double t)
		{
			// Example with B_I = 1, a_p = 2, M_2p = 3, M_b = 4, e_1prima = 2, h = 1, M_4p = 5,
			// M_1p = 6, d_prima = 3, d = 10, t = 1: the terms are 15 / 4 = 3.75, 2 * 11 / 4 = 5.5
			// and 9 / 3 = 3. They sum to 12.25, and 12.25 * 9 = 110.25. A zero a_p + e_1prima or a
			// zero d_prima gives Infinity or NaN rather than an exception.
			double num = TimesFactor * (((2.0 * B_I * a_p + M_2p + 2.0 * M_b) / (a_p + e_1prima) + 2.0 * ((h * B_I * a_p + M_4p + M_b) / (a_p + e_1prima)) + (M_1p + M_2p) / d_prima) * (d - t));
			// Logging runs after the value is fixed and does not change what is returned.
			if (EqEquation.IsLogginActive())
			{
				EqEPSpliceM4sIntPlate2.WriteToLog(TimesFactor, B_I, a_p, M_2p, M_b, e_1prima, h, M_4p, M_1p, d_prima, d, t, num);
			}
			return num;
		}

		/// <summary>
		/// Same expression without the factor; keep it in step with the overload above when the
		/// formula changes.
		/// </summary>
		public static double Calc(double B_I, double a_p, double M_2p, double M_b, double e_1prima, double h, double M_4p, double M_1p, double d_prima, double d, double t)
		{
			double num = ((2.0 * B_I * a_p + M_2p + 2.0 * M_b) / (a_p + e_1prima) + 2.0 * ((h * B_I * a_p + M_4p + M_b) / (a_p + e_1prima)) + (M_1p + M_2p) / d_prima) * (d - t);
			if (EqEquation.IsLogginActive())
			{
				// Passes 1.0 so that MustApplyTimesFactor decides whether the log shows a
				// multiplier.
				EqEPSpliceM4sIntPlate2.WriteToLog(1.0, B_I, a_p, M_2p, M_b, e_1prima, h, M_4p, M_1p, d_prima, d, t, num);
			}
			return num;
		}
	}
}
