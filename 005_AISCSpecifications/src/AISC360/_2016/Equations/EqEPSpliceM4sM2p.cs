using ConnectionDesignFramework.Design;
using General.Core;
using System;
namespace AISCSpecifications.AISC360._2016.Equations
{
	/// <summary>
	/// The same formula as EqEPSpliceM4sM1p, but over l_2 (symbol 44, the result of
	/// EqEPSpliceM4sL2), logged as symbol 39 for EqEPSpliceM4sIntPlate2.
	/// </summary>
	public class EqEPSpliceM4sM2p : EqEquation
	{
		private static void WriteToLog(double TimesFactor, double t_p, double f_pl, double l_2, double Result)
		{
            AddEquationToLog("{6}: TimesFactor = {7}, t_p = {8}, f_pl = {9}, l_2 = {10}, Result = {11}", new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, "EqEPSpliceM4sM2p", Convert.ToString(TimesFactor), Convert.ToString(t_p), Convert.ToString(f_pl), Convert.ToString(l_2), Convert.ToString(Result) }, "");
        }

		public static double Calc(double TimesFactor, double t_p, double f_pl, double l_2)
		{
			// Example: t_p=20, f_pl=300, l_2=240 gives 0.25*400*300*240 = 7,200,000, in N·mm for
			// mm and MPa inputs. Squaring hides the sign of t_p.
			double result = TimesFactor * (0.25 * Math.Pow(t_p, 2.0) * f_pl * l_2);
			if (EqEquation.IsLogginActive())
			{
				EqEPSpliceM4sM2p.WriteToLog(TimesFactor, t_p, f_pl, l_2, result);
			}
			return result;
		}

		public static double Calc(double t_p, double f_pl, double l_2)
		{
			double result = 0.25 * Math.Pow(t_p, 2.0) * f_pl * l_2;
			if (EqEquation.IsLogginActive())
			{
				// Passes 1.0, leaving it to MustApplyTimesFactor whether a factor shows.
				EqEPSpliceM4sM2p.WriteToLog(1.0, t_p, f_pl, l_2, result);
			}
			return result;
		}
	}
}
