/*
 * Evaluates a column web tying capacity from M_u and three ratios as 8*M_u*(eta_1 +
 * 1.5*sqrt(1-beta_1)*sqrt(1-gamma_1))/(1-beta_1), optionally scaled by a factor. Each Calc
 * overload computes first and then, if logging is active, passes the inputs and result to
 * WriteToLog. WriteToLog writes a factored or unfactored template depending on
 * MustApplyTimesFactor. The ratios are logged as plain numbers without units, while M_u and the
 * result are formatted as forces.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

// BCSA-JSCSC p100

namespace JalsaLia.BS5950_00.Equations
{
    public class EqColumnWebTyingCapacityFEP : EqEquation
    {
        /// <summary>
        /// Logs a variable
        /// </summary>
        private static void WriteToLog(double TimesFactor, double M_u, double eta_1, double beta_1, double gamma_1, double Result)
        {
            // The array holds the result name, then the names of M_u, eta, beta and gamma, then
            // their values in the same order. The beta index appears twice in each half, under the
            // square root and in the denominator. Array and indices must stay aligned.
            if (MustApplyTimesFactor(TimesFactor) == true)
            {
                EqEquation.AddEquationToLog("{6} = {7} * (8*{8}*({9} + 1.5*(1 - {10}){1}0.5{1}*(1 - {11}){1}0.5{1})/(1 - {10})) = {7} * (8*{12}*({13} + 1.5*(1 - {14}){1}0.5{1}*(1 - {15}){1}0.5{1})/(1 - {14})) = {5}{16}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(Nomenclature.PropertyNames.P_tc),
                    TimesFactor.ToSmartString(),
                    Nomenclature.DisplayName(Nomenclature.PropertyNames.m_w_c),
                    Nomenclature.DisplayName(Nomenclature.PropertyNames.eta),
                    Nomenclature.DisplayName(Nomenclature.PropertyNames.beta),
                    Nomenclature.DisplayName(Nomenclature.PropertyNames.gamma),
                    M_u.ToSmartString(DataType.typeForce, "{2}[", "]{2}"),
                    eta_1.ToSmartString(),
                    beta_1.ToSmartString(),
                    gamma_1.ToSmartString(),
                    Result.ToSmartString(DataType.typeForce, "{2}[", "]{2}") },                
                    "BCSA-JSCSC p100",
                    EQuationPriority.High);
            }
            else
            {
                EqEquation.AddEquationToLog("{6} = 8*{7}*({8} + 1.5*(1 - {9}){1}0.5{1}*(1 - {10}){1}0.5{1})/(1 - {9}) = 8*{11}*({12} + 1.5*(1 - {13}){1}0.5{1}*(1 - {14}){1}0.5{1})/(1 - {13}) = {5}{15}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(Nomenclature.PropertyNames.P_tc),
                    Nomenclature.DisplayName(Nomenclature.PropertyNames.m_w_c),
                    Nomenclature.DisplayName(Nomenclature.PropertyNames.eta),
                    Nomenclature.DisplayName(Nomenclature.PropertyNames.beta),
                    Nomenclature.DisplayName(Nomenclature.PropertyNames.gamma),
                    M_u.ToSmartString(DataType.typeForce, "{2}[", "]{2}"),
                    eta_1.ToSmartString(),
                    beta_1.ToSmartString(),
                    gamma_1.ToSmartString(),
                    Result.ToSmartString(DataType.typeForce, "{2}[", "]{2}") },
                    "BCSA-JSCSC p100",
                    EQuationPriority.High);
            }
            
        }

        /// <summary>
        /// Calculous function
        /// </summary>
        /// <param name="TimesFactor">all factors will be "times" that factor.</param>
        public static double Calc(double TimesFactor, double M_u, double eta_1, double beta_1, double gamma_1)
        {
            // Example: M_u = 1000 and eta_1 = beta_1 = gamma_1 = 0.5. Then sqrt(0.5)*sqrt(0.5) =
            // 0.5, times 1.5 is 0.75, plus 0.5 is 1.25. Times 8000 that is 10000, and divided by
            // 0.5 it gives 20000. beta_1 = 1 divides by zero and yields an infinity or NaN instead
            // of throwing. beta_1 or gamma_1 above 1 makes Math.Pow of a negative base to 0.5
            // return NaN.
            double P_tc = TimesFactor * (8 * M_u * (eta_1 + 1.5 * Math.Pow(1 - beta_1, 0.5) * Math.Pow(1 - gamma_1, 0.5)) / (1 - beta_1));
            if (EqEquation.IsLogginActive() == true) WriteToLog(TimesFactor, M_u, eta_1, beta_1, gamma_1, P_tc);
            return P_tc;
        }

        /// <summary>
        /// Calculous function
        /// </summary>
        public static double Calc(double M_u, double eta_1, double beta_1, double gamma_1)
        {
            // Same expression as the factored overload; the log is given 1.0 as the factor.
            double P_tc = 8 * M_u * (eta_1 + 1.5 * Math.Pow(1 - beta_1, 0.5) * Math.Pow(1 - gamma_1, 0.5)) / (1 - beta_1);
            if (EqEquation.IsLogginActive() == true) WriteToLog(1.0, M_u, eta_1, beta_1, gamma_1, P_tc);
            return P_tc;
        }
    }
}
