/*
 * Evaluates 0.8 * W, optionally times a multiplier, and logs the inputs and result when logging is
 * active. It uses the same formula as the HSS face eccentricity equation but has its own class and
 * log name. Unlike that class, both overloads here compute the value inline.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using General.DataRepository;
using System;
using static System.Math;

namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqStiffenedSeatedWeldEccentricity : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double W, double Result)
        {
            AddEquationToLog("{6}: TimesFactor = {7}, W = {8}, Result = {9}", new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, "EqStiffenedSeatedWeldEccentricity", Convert.ToString(TimesFactor), Convert.ToString(W), Convert.ToString(Result) }, "");
        }
        public static double Calc( double TimesFactor, double W)
        {
            // Example: W = 6 gives 4.8, and a multiplier of 2 gives 9.6.
            var result = TimesFactor * (0.8 * W);
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, W, result);
            }
            return result;
        }

        public static double Calc(double W)
        {
            var result = 0.8 * W;
            if (IsLogginActive())
            {
                WriteToLog(1, W, result);
            }
            return result;
        }
    }
}
