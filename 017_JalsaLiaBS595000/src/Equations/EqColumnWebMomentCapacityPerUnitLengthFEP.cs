/*
 * Computes the column web moment capacity per unit length as p_u times t_w squared over four,
 * optionally scaled by a multiplier. When equation logging is on, it also records the formula with
 * its values. Both Calc overloads compute first and then hand the inputs and result to WriteToLog.
 * The overload without a factor passes 1.0, so the log call always has a factor to test.
 * WriteToLog picks one of two templates based on MustApplyTimesFactor.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

// BCSA-JSCSC p100

namespace JalsaLia.BS5950_00.Equations
{
    public class EqColumnWebMomentCapacityPerUnitLengthFEP : EqEquation
    {
        /// <summary>
        /// Logs a variable
        /// </summary>
        private static void WriteToLog(double TimesFactor, double p_u, double t_w, double Result)
        {
            // The first template wraps the bracketed formula in the factor; the second leaves it
            // out. In both, the six fixed tokens at the front of the array fill placeholders {0}
            // to {5`}, so named entries start at {6}. Inserting an entry shifts every later index.
            if (MustApplyTimesFactor(TimesFactor) == true)
            {
                EqEquation.AddEquationToLog("{6} = {7} * ({8}*{9}{1}2{1}/4) = {7} * ({10}*{11}{1}2{1}/4) = {5}{12}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(Nomenclature.PropertyNames.m_w_c),
                    TimesFactor.ToSmartString(),
                    Nomenclature.DisplayName(Nomenclature.PropertyNames.r_u),
                    Nomenclature.DisplayName(Nomenclature.PropertyNames.t_wc),
                    p_u.ToSmartString(DataType.typeStress, "{2}[", "]{2}"),
                    t_w.ToSmartString(DataType.typeExtLength, "{2}[", "]{2}"),                     
                    Result.ToSmartString(DataType.typeForce, "{2}[", "]{2}") },                
                    "BCSA-JSCSC p100",
                    EQuationPriority.Low);
            }
            else
            {
                EqEquation.AddEquationToLog("{6} = {7}*{8}{1}2{1}/4 = {9}*{10}{1}2{1}/4 = {5}{11}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(Nomenclature.PropertyNames.m_w_c),
                    Nomenclature.DisplayName(Nomenclature.PropertyNames.r_u),
                    Nomenclature.DisplayName(Nomenclature.PropertyNames.t_wc),
                    p_u.ToSmartString(DataType.typeStress, "{2}[", "]{2}"),
                    t_w.ToSmartString(DataType.typeExtLength, "{2}[", "]{2}"), 
                    Result.ToSmartString(DataType.typeForce, "{2}[", "]{2}") },
                    "BCSA-JSCSC p100",
                    EQuationPriority.Low);
            }
            
        }

        /// <summary>
        /// Calculous function
        /// </summary>
        public static double Calc(double TimesFactor, double p_u, double t_w)
        {
            // Example: p_u = 275 and t_w = 10 give 275 * 100 / 4 = 6875; with TimesFactor 2 the
            // result is 13750. The square discards the sign of t_w, and a zero thickness gives
            // zero.
            double m_w_c = TimesFactor * (p_u * Math.Pow(t_w, 2) / 4);
            // Logging runs only after the result is fixed, so it cannot change the returned value.
            if (EqEquation.IsLogginActive() == true) WriteToLog(TimesFactor, p_u, t_w, m_w_c);
            return m_w_c;
        }

        /// <summary>
        /// Calculous function
        /// </summary>
        public static double Calc(double p_u, double t_w)
        {
            // Same expression as the factored overload with the multiplier fixed at 1; 1.0 is what
            // the log receives.
            double m_w_c = p_u * Math.Pow(t_w, 2) / 4;
            if (EqEquation.IsLogginActive() == true) WriteToLog(1.0, p_u, t_w, m_w_c);
            return m_w_c;
        }
    }
}
