using System;
using ConnectionDesignFramework.Design;
using General.Core;
namespace AISCSpecifications.AISC360._2016.Equations
{
	/// <summary>
	/// Plate length logged under symbol 44, the symbol EqEPSpliceM4sM2p uses for its l_2 input.
	/// </summary>
	public class EqEPSpliceM4sL2 : EqEquation
	{
		/// <summary>
		/// Entries {0} to {5} are markup tokens, so arguments start at {6}. Keep the array in step
		/// with the format string.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double b_prima, double e_1prima, double e_2, double Result)
		{
            AddEquationToLog("{6}: TimesFactor = {7}, b_prima = {8}, e_1prima = {9}, e_2 = {10}, Result = {11}", new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, "EqEPSpliceM4sL2", Convert.ToString(TimesFactor), Convert.ToString(b_prima), Convert.ToString(e_1prima), Convert.ToString(e_2), Convert.ToString(Result) }, "");
        }

		public static double Calc(double TimesFactor, double b_prima, double e_1prima, double e_2)
		{
			// Example: b_prima=100, e_1prima=40, e_2=30 gives 100 + 2*(40+30) = 240. The factor
			// scales the whole sum, not only b_prima.
			double result = TimesFactor * (b_prima + 2.0 * (e_1prima + e_2));
			if (EqEquation.IsLogginActive())
			{
				EqEPSpliceM4sL2.WriteToLog(TimesFactor, b_prima, e_1prima, e_2, result);
			}
			return result;
		}

		public static double Calc(double b_prima, double e_1prima, double e_2)
		{
			double result = b_prima + 2.0 * (e_1prima + e_2);
			if (EqEquation.IsLogginActive())
			{
				// Passes 1.0, leaving it to MustApplyTimesFactor whether a factor shows in the
				// report.
				EqEPSpliceM4sL2.WriteToLog(1.0, b_prima, e_1prima, e_2, result);
			}
			return result;
		}
	}
}
