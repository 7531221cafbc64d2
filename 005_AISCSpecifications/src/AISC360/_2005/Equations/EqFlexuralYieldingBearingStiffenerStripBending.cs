/*
 * Takes the larger of two moments as the governing value, optionally scaling it by a multiplier.
 * When equation logging is on, it records the inputs and the result in the shared equation log.
 * Each Calc overload computes the result first and logs it afterwards.
 */
using System;
using System.Linq;
using ConnectionDesignFramework.Design;
using General.Core;
using General.DataRepository;

namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqFlexuralYieldingBearingStiffenerStripBending : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double M_1, double M_2, double Result)
        {
            // Format slots 0 to 5 take the six style tokens, so the equation name and the four
            // numbers fill slots 6 to 10.
            AddEquationToLog("{6}: TimesFactor = {7}, M_1 = {8}, M_2 = {9}, Result = {10}", new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, "EqFlexuralYieldingBearingStiffenerStripBending", Convert.ToString(TimesFactor), Convert.ToString(M_1), Convert.ToString(M_2), Convert.ToString(Result) }, "");
        }

        public static double Calc(double TimesFactor, double M_1, double M_2)
        {
            // Example: TimesFactor 0.9, M_1 = 3, M_2 = 5 gives 0.9 * max(3, 5) = 4.5.
            double Result = TimesFactor*MathExtensions.MathEx.Max(M_1, M_2);

            if (EqEquation.IsLogginActive())
            {
                WriteToLog(TimesFactor, M_1, M_2, Result);
            }

            return Result;
        }

        /// <summary>
        /// Same as the scaled overload with a multiplier of 1, which is also what gets logged.
        /// </summary>
        public static double Calc(double M_1, double M_2)
        {
            double Result = MathExtensions.MathEx.Max(M_1, M_2);

            if (EqEquation.IsLogginActive())
            {
                WriteToLog(1, M_1, M_2, Result);
            }

            return Result;
        }
    }
}
