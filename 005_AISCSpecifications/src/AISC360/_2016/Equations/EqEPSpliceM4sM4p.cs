using ConnectionDesignFramework.Design;
using General.Core;
using Bentley.Structural.Units;
using System;

namespace AISCSpecifications.AISC360._2016.Equations
{
    /// <summary>
    /// Plate bending moment over length l_4: 0.25 * t_p² * f_pl * l_4. Example: t_p = 16 mm, f_pl =
    /// 300 MPa, l_4 = 80 mm gives 0.25 * 256 * 300 * 80 = 1,536,000 N·mm.
    /// </summary>
    public class EqEPSpliceM4sM4p : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double t_p, double f_pl, double l_4, double Result)
        {
            AddEquationToLog("{6}: TimesFactor = {7}, t_p = {8}, f_pl = {9}, l_4 = {10}, Result = {11}", new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, "EqEPSpliceM4sM4p", Convert.ToString(TimesFactor), Convert.ToString(t_p), Convert.ToString(f_pl), Convert.ToString(l_4), Convert.ToString(Result) }, "");
        }

        public static double Calc(double TimesFactor, double t_p, double f_pl, double l_4)
        {
            // Result is computed before logging because the report line prints it. A zero length
            // or thickness gives zero.
            double Result = TimesFactor * ((0.25 * Math.Pow(t_p, 2) * f_pl * l_4));
            if (IsLogginActive()) WriteToLog(TimesFactor, t_p, f_pl, l_4, Result);
            return Result;
        }
        public static double Calc(double t_p, double f_pl, double l_4)
        {
            double Result = (0.25 * Math.Pow(t_p, 2) * f_pl * l_4);
            // Passing 1 lets MustApplyTimesFactor decide whether the factor appears in the report.
            if (IsLogginActive()) WriteToLog(1, t_p, f_pl, l_4, Result);
            return Result;
        }
    }
}
