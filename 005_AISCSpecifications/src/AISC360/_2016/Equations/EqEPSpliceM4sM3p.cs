using ConnectionDesignFramework.Design;
using General.Core;
using Bentley.Structural.Units;
using System;

namespace AISCSpecifications.AISC360._2016.Equations
{
    /// <summary>
    /// Plate bending moment over length l_3: 0.25 * t_p² * f_pl * l_3, in the caller's consistent
    /// units. Example: t_p = 20 mm, f_pl = 350 MPa, l_3 = 100 mm gives 0.25 * 400 * 350 * 100 =
    /// 3,500,000 N·mm.
    /// </summary>
    public class EqEPSpliceM4sM3p : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double t_p, double f_pl, double l_3, double Result)
        {
            AddEquationToLog("{6}: TimesFactor = {7}, t_p = {8}, f_pl = {9}, l_3 = {10}, Result = {11}", new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, "EqEPSpliceM4sM3p", Convert.ToString(TimesFactor), Convert.ToString(t_p), Convert.ToString(f_pl), Convert.ToString(l_3), Convert.ToString(Result) }, "");
        }

        public static double Calc(double TimesFactor, double t_p, double f_pl, double l_3)
        {
            // Because t_p is squared, its sign has no effect. A zero input gives a zero moment.
            double Result = TimesFactor * ((0.25 * Math.Pow(t_p, 2) * f_pl * l_3));
            if (IsLogginActive()) WriteToLog(TimesFactor, t_p, f_pl, l_3, Result);
            return Result;
        }
        public static double Calc(double t_p, double f_pl, double l_3)
        {
            double Result =( 0.25 * Math.Pow(t_p, 2) * f_pl * l_3);
            // The factorless overload passes 1 and lets MustApplyTimesFactor choose the template.
            if (IsLogginActive()) WriteToLog(1, t_p, f_pl, l_3, Result);
            return Result;
        }
    }
}
