/*
 * Evaluates a column web tying capacity with two ratios as 8*M_u/(1-beta_1)*(eta_1 +
 * 1.5*sqrt(1-beta_1)), optionally multiplied by a factor. It logs the working when logging is on.
 * Calc computes, then hands the inputs and result to WriteToLog, which selects a factored or
 * unfactored template through MustApplyTimesFactor. Unlike the three-ratio tying equations, the
 * parameters run M_u, beta_1, eta_1. Swapping the two ratios at a call site gives a different
 * number without any error.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

// BCSA-JSCSC p171

namespace JalsaLia.BS5950_00.Equations
{
    public class EqColumnWebTyingCapacityFP : EqEquation
    {
        /// <summary>
        /// Logs a variable
        /// </summary>
        private static void WriteToLog(double TimesFactor, double M_u, double beta_1, double eta_1, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor) == true)
            {
                // The beta placeholder appears twice in each half of the template, in the
                // denominator and under the root, yet maps to a single array entry.
                EqEquation.AddEquationToLog("{6} = {7} * ((8*{8})/(1 - {9})*({10} + 1.5*(1 - {9}){1}0.5{1})) = {7} * ((8*{11})/(1 - {12})*({13} + 1.5*(1 - {12}){1}0.5{1})) = {5}{14}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(Nomenclature.PropertyNames.P_cd),
                    TimesFactor.ToSmartString(),
                    Nomenclature.DisplayName(Nomenclature.PropertyNames.m_w_c),
                    Nomenclature.DisplayName(Nomenclature.PropertyNames.beta),
                    Nomenclature.DisplayName(Nomenclature.PropertyNames.eta),
                    M_u.ToSmartString(DataType.typeForce, "{2}[", "]{2}"),
                    beta_1.ToSmartString(),
                    eta_1.ToSmartString(),
                    Result.ToSmartString(DataType.typeForce, "{2}[", "]{2}") },                
                    "BCSA-JSCSC p171",
                    EQuationPriority.High);
            }
            else
            {
                EqEquation.AddEquationToLog("{6} = (8*{7})/(1 - {8})*({9} + 1.5*(1 - {8}){1}0.5{1}) = (8*{10})/(1 - {11})*({12} + 1.5*(1 - {11}){1}0.5{1}) = {5}{13}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(Nomenclature.PropertyNames.P_cd),
                    Nomenclature.DisplayName(Nomenclature.PropertyNames.m_w_c),
                    Nomenclature.DisplayName(Nomenclature.PropertyNames.beta),
                    Nomenclature.DisplayName(Nomenclature.PropertyNames.eta),
                    M_u.ToSmartString(DataType.typeForce, "{2}[", "]{2}"),
                    beta_1.ToSmartString(),
                    eta_1.ToSmartString(),
                    Result.ToSmartString(DataType.typeForce, "{2}[", "]{2}") },
                    "BCSA-JSCSC p171",
                    EQuationPriority.High);
            }
            
        }

        /// <summary>
        /// Calculous function
        /// </summary>
        /// <param name="TimesFactor">all factors will be "times" that factor.</param>
        public static double Calc(double TimesFactor, double M_u, double beta_1, double eta_1)
        {
            // Example: M_u = 1000, beta_1 = 0.75 and eta_1 = 0.5. 1 - beta_1 = 0.25 and its root
            // is 0.5, so the bracket is 0.5 + 0.75 = 1.25. Then 8000 / 0.25 = 32000, and times
            // 1.25 gives 40000. beta_1 = 1 divides by zero, and beta_1 above 1 gives NaN from the
            // square root.
            double P_tc = TimesFactor * (8 * M_u / (1 - beta_1) * (eta_1 + 1.5 * Math.Pow(1 - beta_1, 0.5)));
            if (EqEquation.IsLogginActive() == true) WriteToLog(TimesFactor, M_u, beta_1, eta_1, P_tc);
            return P_tc;
        }

        /// <summary>
        /// Calculous function
        /// </summary>
        public static double Calc(double M_u, double beta_1, double eta_1)
        {
            // Same expression with an implicit factor of 1, which is what WriteToLog is given.
            double P_tc = 8 * M_u / (1 - beta_1) * (eta_1 + 1.5 * Math.Pow(1 - beta_1, 0.5));
            if (EqEquation.IsLogginActive() == true) WriteToLog(1.0, M_u, beta_1, eta_1, P_tc);
            return P_tc;
        }
    }
}
