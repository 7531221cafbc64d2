/*
 * Computes TimesFactor × f_u2 × t_w² / (4 × γ_Mu), a moment that the log labels with nomenclature
 * entry 356, and writes it to the equation log at medium priority when logging is active. Each
 * Calc overload calculates first and passes the result to WriteToLog. WriteToLog prints the symbol
 * names from Nomenclature.DisplayName and then the formatted numbers. The same nomenclature entry
 * labels the M_plRdu input of EqDesignEPColumnTyingResistance.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqDesignEPColumnTyingMpl : EqEquation
    {
        /// <summary>
        /// The {1} tokens around the 2 apply the style at index 1 of the argument array to the
        /// exponent. Stress, length and force values are formatted with their data types, and the
        /// factors are formatted as dimensionless.
        /// </summary>
        static void WriteToLog(double TimesFactor, double f_u2, double t_w, double gamma_Mu, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (({8}*{9}{1}2{1})/(4*{10})) = {7} * (({11}*{12}{1}2{1})/(4*{13})) = {5}{14}{5}",
                    new string[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(356),      //Bolt	- Column	- Endplate - Design plastic resistance moment.
                    TimesFactor.ToSmartString(DataType.Dimensionless),              //{7}
                    Nomenclature.DisplayName(180),      //{8} - f_u
                    Nomenclature.DisplayName(468),      //{9} - t_w
                    Nomenclature.DisplayName(219),      //{10} - gamma_Mu
                    f_u2.ToSmartString(DataType.Stress, "{2}[", "]{2}"),    //{11}
                    t_w.ToSmartString(DataType.Length, "{2}[", "]{2}"),     //{12}
                    gamma_Mu.ToSmartString(DataType.Dimensionless),                 //{13}
                    Result.ToSmartString(DataType.Force, "{2}[", "]{2}")   //{14}
                    },
                    1, EQuationPriority.Medium); //Eq 6.24A, 6.24B
            else
                AddEquationToLog("{6} = ({7}*{8}{1}2{1})/(4*{9}) = ({10}*{11}{1}2{1})/(4*{12}) = {5}{13}{5}",
                    new string[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(356),      //Bolt	- Column	- Endplate - Design plastic resistance moment.
                    Nomenclature.DisplayName(180),      //{7} - f_u
                    Nomenclature.DisplayName(468),      //{8} - t_w
                    Nomenclature.DisplayName(219),      //{9} - gamma_Mu
                    f_u2.ToSmartString(DataType.Stress, "{2}[", "]{2}"),    //{10}
                    t_w.ToSmartString(DataType.Length, "{2}[", "]{2}"),     //{11}
                    gamma_Mu.ToSmartString(DataType.Dimensionless),                 //{12}
                    Result.ToSmartString(DataType.Force, "{2}[", "]{2}")   //{13}
                    },
                    1, EQuationPriority.Medium); //Eq 6.24A, 6.24B
            return;
        }

        /// <summary>
        /// Calculates EqDesignEPColumnTyingMpl.
        /// </summary>
        public static double Calc(double TimesFactor, double f_u2, double t_w, double gamma_Mu)
        {
            // Example: f_u2 410, t_w 10 and γ_Mu 1.25 give 410 × 100 / 5 = 8200, which is then
            // scaled by TimesFactor. A γ_Mu of zero gives infinity.
            double res = TimesFactor * ((f_u2 * Math.Pow(t_w, 2)) / (4 * gamma_Mu));
            if (IsLogginActive()) WriteToLog(TimesFactor, f_u2, t_w, gamma_Mu, res);
            return res;
        }

        /// <summary>
        /// Calculates EqDesignEPColumnTyingMpl.
        /// </summary>
        public static double Calc(double f_u2, double t_w, double gamma_Mu)
        {
            // Because t_w is squared, doubling the thickness quadruples the result.
            double res = (f_u2 * Math.Pow(t_w, 2)) / (4 * gamma_Mu);
            // Passes 1 as the factor, so the factor check in WriteToLog decides which template
            // logs this unscaled value.
            if (IsLogginActive()) WriteToLog(1, f_u2, t_w, gamma_Mu, res);
            return res;
        }
    }
}
