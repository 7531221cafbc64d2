using System;
using ConnectionDesignFramework.Design;
using General.Core;
namespace AISCSpecifications.AISC360._2016.Equations
{
	/// <summary>
	/// Plate length logged under symbol 46, the plain sum of three lengths.
	/// </summary>
	public class EqEPSpliceM4sL4 : EqEquation
	{
		/// <summary>
		/// Symbol entries {7} to {9} and value entries {10} to {12} pair up in the same order.
		/// Reordering one list alone mismatches the report.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double d_prima, double e_1prima, double e_2, double Result)
		{
            AddEquationToLog("{6}: TimesFactor = {7}, d_prima = {8}, e_1prima = {9}, e_2 = {10}, Result = {11}", new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, "EqEPSpliceM4sL4", Convert.ToString(TimesFactor), Convert.ToString(d_prima), Convert.ToString(e_1prima), Convert.ToString(e_2), Convert.ToString(Result) }, "");
        }

		public static double Calc(double TimesFactor, double d_prima, double e_1prima, double e_2)
		{
			// Example: d_prima=100, e_1prima=40, e_2=30 gives 170, and TimesFactor 0.5 gives 85.
			// Inputs are used as given, with no range check.
			double result = TimesFactor * (d_prima + e_1prima + e_2);
			if (EqEquation.IsLogginActive())
			{
				EqEPSpliceM4sL4.WriteToLog(TimesFactor, d_prima, e_1prima, e_2, result);
			}
			return result;
		}

		public static double Calc(double d_prima, double e_1prima, double e_2)
		{
			double result = d_prima + e_1prima + e_2;
			if (EqEquation.IsLogginActive())
			{
				// Passes 1.0, leaving it to MustApplyTimesFactor whether the factor appears.
				EqEPSpliceM4sL4.WriteToLog(1.0, d_prima, e_1prima, e_2, result);
			}
			return result;
		}
	}
}
