/*
 * Adds two second moments of area, I_wx and I_wy, scales the sum by TimesFactor, and logs the
 * formula and values when logging is active.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
	public class EqWGWeldCUnequalFlangesIwp:EqEquation
	{
		/// <summary>
		/// Values are formatted with DataType.Unknown. The factor branch inserts TimesFactor at
		/// {7}, so the symbol and value indices after it are one higher than in the plain branch.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double I_wx, double I_wy, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
			{
				AddEquationToLog("{6} = {7} * ({8} + {9}) = {7} * ({10} + {11}) = {5}{12}{5}",
				                 new[] {EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD,
				                 	"Iw_p",
				                 	DoubleExtension.ToSmartString(TimesFactor),
				                 	"Iwx",
				                 	"Iwy",
				                 	DoubleExtension.ToSmartString(I_wx, DataType.Unknown),
				                 	DoubleExtension.ToSmartString(I_wy, DataType.Unknown),
				                 	DoubleExtension.ToSmartString(Result, DataType.Unknown)},
				                 "ASI Handbook 1 Table 25", EQuationPriority.Low);
			}
			else
			{
				AddEquationToLog("{6} = {7} + {8} = {9} + {10} = {5}{11}{5}",
				                 new[] {EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD,
				                 	"Iw_p",
				                 	"Iwx",
				                 	"Iwy",
				                 	DoubleExtension.ToSmartString(I_wx, DataType.Unknown),
				                 	DoubleExtension.ToSmartString(I_wy, DataType.Unknown),
				                 	DoubleExtension.ToSmartString(Result, DataType.Unknown)},
				                 "ASI Handbook 1 Table 25", EQuationPriority.Low);
			}
		}

		public static double Calc(double TimesFactor, double I_wx, double I_wy)
		{
			// Example: I_wx = 2.0e6 and I_wy = 0.5e6 with factor 2 give 2·2.5e6 = 5.0e6.
			double wxxp = TimesFactor * (I_wx + I_wy);
			if (IsLogginActive()) WriteToLog(TimesFactor, I_wx, I_wy, wxxp);
			return wxxp;
		}

		/// <summary>
		/// Same sum without a factor, computed inline, so edits to the expression must also be made
		/// here; 1.0 is logged as the factor.
		/// </summary>
		public static double Calc(double I_wx, double I_wy)
		{
			double wxxp = I_wx + I_wy;
			if (IsLogginActive()) WriteToLog(1.0, I_wx, I_wy, wxxp);
			return wxxp;
		}

	}
}
