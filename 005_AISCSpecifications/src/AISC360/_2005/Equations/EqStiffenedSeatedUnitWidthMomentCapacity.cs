/*
 * Evaluates 0.25 * t_w squared * F_1, optionally times a multiplier, and logs the inputs and
 * result when logging is active. The overload without a multiplier repeats the formula and logs a
 * multiplier of 1.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using General.DataRepository;
using System;
using static System.Math;

// !!Summary!!
// M seat = Mc = (1/4)*t^2*Fy
// !!End!!
namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqStiffenedSeatedUnitWidthMomentCapacity : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double t_w,  double F_1,  double Result)
        {
            AddEquationToLog("{6}: TimesFactor = {7}, t_w = {8}, F_1 = {9}, Result = {10}", new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, "EqStiffenedSeatedUnitWidthMomentCapacity", Convert.ToString(TimesFactor), Convert.ToString(t_w), Convert.ToString(F_1), Convert.ToString(Result) }, "");
        }
        public static double Calc( double TimesFactor, double t_w,  double F_1)
        {
            // Example: t_w = 0.5 and F_1 = 50 give 0.25 * 0.25 * 50 = 3.125. The result grows with
            // the square of t_w, so doubling t_w quadruples it.
            var result = TimesFactor * (0.25 * Math.Pow(t_w, 2) * F_1);
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, t_w, F_1, result);
            }
            return result;
        }
        public static double Calc(double t_w,  double F_1)
        {
            var result = 0.25 * Math.Pow(t_w, 2) * F_1;
            if (IsLogginActive())
            {
                WriteToLog(1, t_w, F_1, result);
            }
            return result;
        }
    }
}
