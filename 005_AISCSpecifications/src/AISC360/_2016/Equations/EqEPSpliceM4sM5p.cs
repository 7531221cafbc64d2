using ConnectionDesignFramework.Design;
using General.Core;
using Bentley.Structural.Units;
using System;

namespace AISCSpecifications.AISC360._2016.Equations
{
    /// <summary>
    /// Plate bending moment over length l_5: 0.25 * t_p² * f_pl * l_5. Example: t_p = 25 mm, f_pl =
    /// 350 MPa, l_5 = 60 mm gives 156.25 * 350 * 60 = 3,281,250 N·mm.
    /// </summary>
    public class EqEPSpliceM4sM5p : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double t_p, double f_pl, double l_5, double Result)
        {
            AddEquationToLog("{6}: TimesFactor = {7}, t_p = {8}, f_pl = {9}, l_5 = {10}, Result = {11}", new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, "EqEPSpliceM4sM5p", Convert.ToString(TimesFactor), Convert.ToString(t_p), Convert.ToString(f_pl), Convert.ToString(l_5), Convert.ToString(Result) }, "");
        }

        public static double Calc(double TimesFactor, double t_p, double f_pl, double l_5)
        {
            // Thickness is squared, so doubling t_p gives four times the moment. Logging comes
            // after because it prints Result.
            double Result = TimesFactor * ((0.25 * Math.Pow(t_p, 2) * f_pl * l_5));
            if (IsLogginActive()) WriteToLog(TimesFactor, t_p, f_pl, l_5, Result);
            return Result;
        }
        public static double Calc(double t_p, double f_pl, double l_5)
        {
            double Result = (0.25 * Math.Pow(t_p, 2) * f_pl * l_5);
            // The factor is fixed at 1 here, and MustApplyTimesFactor picks the report form.
            if (IsLogginActive()) WriteToLog(1, t_p, f_pl, l_5, Result);
            return Result;
        }
    }
}
