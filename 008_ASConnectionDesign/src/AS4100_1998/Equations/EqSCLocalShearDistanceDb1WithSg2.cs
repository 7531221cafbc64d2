/*
 * Computes a length as the sum e_t + s_ag2 + e_b, optionally scaled by a factor, and records the
 * working in the equation log when logging is active. Each Calc overload computes the value first
 * and then hands the inputs and the result to WriteToLog. WriteToLog picks between a factored and
 * an unfactored template and fills it with display names and formatted lengths. The returned value
 * is the same whether or not logging runs.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
	public class EqSCLocalShearDistanceDb1WithSg2 : EqEquation
	{
		/// <summary>
		/// The six leading marker strings fill slots {0} to {5}, so symbol names and values start
		/// at {6}. Slot {2} wraps each unit and {5} wraps the result.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double e_t, double s_ag2, double e_b, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
			{
				EqEquation.AddEquationToLog("{6} = {7} * ({8} + {9} + {10}) = {7} * ({11} + {12} + {13}) = {5}{14}{5}", new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
						Nomenclature.DisplayName(Kind.v), // {6}
						TimesFactor.ToSmartString(DataType.INT), // {7}
						Nomenclature.DisplayName(Kind.e_ta), // {8}
						Nomenclature.DisplayName(Kind.s_ag2), // {9}
						Nomenclature.DisplayName(Kind.Eb), // {10}
						e_t.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), // {11}
						s_ag2.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), // {12}
						e_b.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), // {13}
						Result.ToSmartString(DataType.LENGTH, "{2}[", "]{2}") // {14} - unit is [mm]
      }, "DG6 Sec. B9, Design check 7", EQuationPriority.High);
			}
			else
			{
				EqEquation.AddEquationToLog("{6} = {7} + {8} + {9} = {10} + {11} + {12} = {5}{13}{5}", new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
						Nomenclature.DisplayName(Kind.v), // {6}
						Nomenclature.DisplayName(Kind.e_ta), // {7}
						Nomenclature.DisplayName(Kind.s_ag2), // {8}
						Nomenclature.DisplayName(Kind.Eb), // {9}
						e_t.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), // {10}
						s_ag2.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), // {11}
						e_b.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), // {12}
						Result.ToSmartString(DataType.LENGTH, "{2}[", "]{2}") // {13} - unit is [mm]
      }, "DG6 Sec. B9, Design check 7", EQuationPriority.High);
			}
		}


		/// <summary>
		/// Multiplication is applied on the design equation.
		/// </summary>
		/// <param name="TimesFactor">Multiplicator for the design calculation.</param>
		public static double Calc(double TimesFactor, double e_t, double s_ag2, double e_b)
		{
			// For example, e_t = 40 mm, s_ag2 = 60 mm and e_b = 35 mm give 135 mm, and a factor of
			// 2 gives 270 mm.
			double v = TimesFactor * (e_t + s_ag2 + e_b);

			if (IsLogginActive())
			{
				WriteToLog(TimesFactor, e_t, s_ag2, e_b, v);
			}

			return v;
		}

		/// <summary>
		/// No multiplication for the design calculation.
		/// </summary>
		public static double Calc(double e_t, double s_ag2, double e_b)
		{
			double v = e_t + s_ag2 + e_b;

			if (IsLogginActive())
			{
				// Passing 1 lets both overloads share one WriteToLog, where MustApplyTimesFactor
				// decides from this value which template is written.
				WriteToLog(1, e_t, s_ag2, e_b, v);
			}

			return v;
		}
	}
}
