/*
 * Computes a length as the plain sum d_prima + e_1prima + e_2, optionally multiplied by a factor,
 * and writes the equation to the log when logging is active.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using SteelFrameConnectionElements;
namespace CSAConnectionDesign.CSAS16_2014.Equations
{
	public class EqEPSpliceM4sL4 : EqEquation
	{
		/// <summary>
		/// Picks the factored or the plain format. Both list the result symbol, then the three
		/// input symbols, then the three formatted values. The factored one holds TimesFactor in
		/// slot {7} and repeats it before the numeric form.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double d_prima, double e_1prima, double e_2, double Result)
		{
			if (EqEquation.MustApplyTimesFactor(TimesFactor))
			{
				EqEquation.AddEquationToLog("{6} = {7} * ({8} + {9} + {10}) = {7} * ({11} + {12} + {13}) = {5}{14}{5}", new string[]
				{
					"~*s~",
					"~*S~",
					"~Unit1~",
					"~symbol~",
					"~*I~",
					"~*B~",
					NomenclatureEPSpliceCSA.DisplayName(46),
					TimesFactor.ToSmartString(DataType.STRING_DEFAULT),
					NomenclatureEPSpliceCSA.DisplayName(23),
					NomenclatureEPSpliceCSA.DisplayName(25),
					NomenclatureEPSpliceCSA.DisplayName(29),
					d_prima.ToSmartString(DataType.INLINE_LENGTH, "{2}[", "]{2}"),
					e_1prima.ToSmartString(DataType.INLINE_LENGTH, "{2}[", "]{2}"),
					e_2.ToSmartString(DataType.INLINE_LENGTH, "{2}[", "]{2}"),
					Result.ToSmartString(DataType.INLINE_LENGTH, "{2}[", "]{2}")
				}, "ASI DG24 Sec. 4.11.5", EQuationPriority.Medium);
			}
			else
			{
				EqEquation.AddEquationToLog("{6} = {7} + {8} + {9} = {10} + {11} + {12} = {5}{13}{5}", new string[]
				{
					"~*s~",
					"~*S~",
					"~Unit1~",
					"~symbol~",
					"~*I~",
					"~*B~",
					NomenclatureEPSpliceCSA.DisplayName(46),
					NomenclatureEPSpliceCSA.DisplayName(23),
					NomenclatureEPSpliceCSA.DisplayName(25),
					NomenclatureEPSpliceCSA.DisplayName(29),
					d_prima.ToSmartString(DataType.INLINE_LENGTH, "{2}[", "]{2}"),
					e_1prima.ToSmartString(DataType.INLINE_LENGTH, "{2}[", "]{2}"),
					e_2.ToSmartString(DataType.INLINE_LENGTH, "{2}[", "]{2}"),
					Result.ToSmartString(DataType.INLINE_LENGTH, "{2}[", "]{2}")
				}, "ASI DG24 Sec. 4.11.5", EQuationPriority.Medium);
			}
		}

		public static double Calc(double TimesFactor, double d_prima, double e_1prima, double e_2)
		{
			// Example: d_prima = 50, e_1prima = 30, e_2 = 20 gives 100, and TimesFactor = 2 gives
			// 200.
			double num = TimesFactor * (d_prima + e_1prima + e_2);
			if (EqEquation.IsLogginActive())
			{
				EqEPSpliceM4sL4.WriteToLog(TimesFactor, d_prima, e_1prima, e_2, num);
			}
			return num;
		}

		public static double Calc(double d_prima, double e_1prima, double e_2)
		{
			double num = d_prima + e_1prima + e_2;
			if (EqEquation.IsLogginActive())
			{
				// Logs with a factor of 1.0. The returned value is computed before logging and is
				// not affected by it.
				EqEPSpliceM4sL4.WriteToLog(1.0, d_prima, e_1prima, e_2, num);
			}
			return num;
		}
	}
}
