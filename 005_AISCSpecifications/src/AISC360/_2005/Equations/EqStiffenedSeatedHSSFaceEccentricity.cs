/*
 * Computes a seat eccentricity as 0.8 times W_SS, optionally scaled by a multiplier, and writes
 * the inputs and result to the equation log when logging is active. The one-argument overload
 * delegates with a multiplier of 1, so both overloads share one formula and one log entry per
 * call.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// Page 4-139 of the AISC HSS connection design manual 5th edition.
    /// </summary>
    public class EqStiffenedSeatedHSSFaceEccentricity : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double W_SS, double Result)
        {
            AddEquationToLog("{6}: TimesFactor = {7}, W_SS = {8}, Result = {9}", new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, "EqStiffenedSeatedHSSFaceEccentricity", Convert.ToString(TimesFactor), Convert.ToString(W_SS), Convert.ToString(Result) }, "");
        }

        public static double Calc(double TimesFactor, double W_SS)
        {
            // Example: W_SS = 6 gives 0.8 * 6 = 4.8, and a multiplier of 2 gives 9.6.
            double res = TimesFactor * (0.8 * W_SS);

            if (IsLogginActive() == true)
            {
                WriteToLog(TimesFactor, W_SS, res);
            }
            return res;
        }
        public static double Calc(double W_SS)
        {
            return Calc(1, W_SS);
        }
    }
}
