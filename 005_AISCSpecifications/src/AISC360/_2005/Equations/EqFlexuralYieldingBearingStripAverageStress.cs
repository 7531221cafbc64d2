/*
 * Averages two bearing stresses and can scale the mean by a multiplier. When logging is active, it
 * writes the inputs and the result to the shared equation log.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using General.DataRepository;

namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqFlexuralYieldingBearingStripAverageStress : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double f_p, double f_pmax, double Result)
        {
            AddEquationToLog("{6}: TimesFactor = {7}, f_p = {8}, f_pmax = {9}, Result = {10}", new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, "EqFlexuralYieldingBearingStripAverageStress", Convert.ToString(TimesFactor), Convert.ToString(f_p), Convert.ToString(f_pmax), Convert.ToString(Result) }, "");
        }

        public static double Calc(double TimesFactor, double f_p, double f_pmax)
        {
            // The sum is halved before the multiplier is applied; for example, TimesFactor 1.2,
            // f_p = 10 and f_pmax = 20 gives 1.2 * 15 = 18.
            double Result = TimesFactor*((f_p + f_pmax)/2);

            if (EqEquation.IsLogginActive())
            {
                WriteToLog(TimesFactor, f_p, f_pmax, Result);
            }

            return Result;
        }

        public static double Calc(double f_p, double f_pmax)
        {
            // Logs a multiplier of 1, so the entry has the same shape as the scaled overload's.
            double Result = ((f_p + f_pmax)/2);

            if (EqEquation.IsLogginActive())
            {
                WriteToLog(1, f_p, f_pmax, Result);
            }

            return Result;
        }
    }
}
