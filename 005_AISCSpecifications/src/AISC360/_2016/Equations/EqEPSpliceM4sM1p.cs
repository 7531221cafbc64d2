using ConnectionDesignFramework.Design;
using General.Core;
using System;
namespace AISCSpecifications.AISC360._2016.Equations
{
	/// <summary>
	/// Yield-line moment 0.25*t_p²*f_pl*l_1, logged under symbol 38. EqEPSpliceM4sIntPlate2 prints
	/// its M_1p input under that same symbol, and l_1 is symbol 43.
	/// </summary>
	public class EqEPSpliceM4sM1p : EqEquation
	{
		private static void WriteToLog(double TimesFactor, double t_p, double f_pl, double l_1, double Result)
		{
            AddEquationToLog("{6}: TimesFactor = {7}, t_p = {8}, f_pl = {9}, l_1 = {10}, Result = {11}", new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, "EqEPSpliceM4sM1p", Convert.ToString(TimesFactor), Convert.ToString(t_p), Convert.ToString(f_pl), Convert.ToString(l_1), Convert.ToString(Result) }, "");
        }

		public static double Calc(double TimesFactor, double t_p, double f_pl, double l_1)
		{
			// Example: t_p=20, f_pl=300, l_1=100 gives 0.25*400*300*100 = 3,000,000. In mm and MPa
			// that is N·mm. Squaring hides the sign of t_p.
			double result = TimesFactor * (0.25 * Math.Pow(t_p, 2.0) * f_pl * l_1);
			if (EqEquation.IsLogginActive())
			{
				EqEPSpliceM4sM1p.WriteToLog(TimesFactor, t_p, f_pl, l_1, result);
			}
			return result;
		}

		public static double Calc(double t_p, double f_pl, double l_1)
		{
			double result = 0.25 * Math.Pow(t_p, 2.0) * f_pl * l_1;
			if (EqEquation.IsLogginActive())
			{
				// Passes 1.0, leaving it to MustApplyTimesFactor whether a factor shows.
				EqEPSpliceM4sM1p.WriteToLog(1.0, t_p, f_pl, l_1, result);
			}
			return result;
		}
	}
}
