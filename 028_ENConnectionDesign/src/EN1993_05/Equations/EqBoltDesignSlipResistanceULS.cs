using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using SteelFrameConnectionElements.Members;
using System;

namespace ENConnectionDesign.EN1993_05.Equations
{
    /// <summary>
    /// This class is responsible for performing equations defined in en 1993 part 1-8 clause 3.6a
    /// </summary>
    public class EqBoltDesignSlipResistanceULS : EqEquation
    {

        #region Logging
        /// <summary>
        /// Writes the calculation to log.
        /// </summary>
        /// <param name="TimesFactor">The calculated times factor if existing</param>
        /// <param name="k_s">The variable k_s</param>
        /// <param name="n_sp">The variable n_sp</param>
        /// <param name="mu">The variable mu</param>
        /// <param name="gamma_M3">The variable gamma_M3</param>
        /// <param name="F_pC">The variable F_pC</param>
        /// <param name="Result">The result.</param>
        private static void WriteToLog(double TimesFactor, double k_s, int n_sp, double mu, double gamma_M3, double F_pC, double Result)
        {
            // MustApplyTimesFactor chooses only which layout is logged. The Result passed in has
            // already had the factor applied by the caller.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The slash in the log is followed by gamma_M3 and then F_pC, as in the code, so
                // it reads as (k_s*n_sp*mu/gamma_M3)*F_pC. {7} is the times factor shared by both
                // halves, and the numeric values start at {13}.
                AddEquationToLog("{6} = {7} * (({8}*{9}*{10})/{11}*{12}) = {7} * (({13}*{14}*{15})/{16}*{17}) = {5}{18}{5}",
                                 "~*s~",               //<--Separator start
                                 "~*S~",               //<--Separator end
                                 "~Unit1~",            //<--Current units identifier
                                 "~symbol~",           //<--Symbol yes/no identifier
                                 "~*I~",               //<--Italic identifier
                                 "~*B~",               //<--Bold identifier
                                 Nomenclature.DisplayName(Symbol.F_sRd),
                                 TimesFactor.ToSmartString(),
                                 Nomenclature.DisplayName(Symbol.k_s),
                                 Nomenclature.DisplayName(Symbol.n_sp),
                                 Nomenclature.DisplayName(Symbol.mu),
                                 Nomenclature.DisplayName(Symbol.gamma_M3),
                                 Nomenclature.DisplayName(Symbol.F_pC),
                                 k_s.ToSmartString(), //{13}
                                 Convert.ToString(n_sp),//{14}
                                 mu.ToSmartString(), //{15}
                                 gamma_M3.ToSmartString(),//{16}
                                 F_pC.ToSmartString(DataType.FORCES_kN), //{17}
                                 Result.ToSmartString(DataType.FORCES_kN),//{18}
                                 "pt. 1-8 Eq. 3.6a",
                                 EQuationPriority.High);
            }
            else
            {
                // In the unscaled layout every value placeholder is one lower than in the scaled
                // layout, so the arguments must follow these numbers.
                AddEquationToLog("{6} = ({7}*{8}*{9})/{10}*{11} = ({12}*{13}*{14})/{15}*{16} = {5}{17}{5}",
                                "~*s~",               //<--Separator start
                                "~*S~",               //<--Separator end
                                "~Unit1~",            //<--Current units identifier
                                "~symbol~",           //<--Symbol yes/no identifier
                                "~*I~",               //<--Italic identifier
                                "~*B~",               //<--Bold identifier
                                Nomenclature.DisplayName(Symbol.F_sRd),
                                Nomenclature.DisplayName(Symbol.k_s),
                                Nomenclature.DisplayName(Symbol.n_sp), 
                                Nomenclature.DisplayName(Symbol.mu),
                                Nomenclature.DisplayName(Symbol.gamma_M3),
                                Nomenclature.DisplayName(Symbol.F_pC),
                                k_s.ToSmartString(), //{12}
                                Convert.ToString(n_sp),//{13}
                                mu.ToSmartString(), //{14}
                                gamma_M3.ToSmartString(),//{15}
                                F_pC.ToSmartString(DataType.FORCES_kN), //{16}
                                Result.ToSmartString(DataType.FORCES_kN),//{17}
                                "pt. 1-8 Eq. 3.6a",
                                EQuationPriority.High);


            }
        }
        #endregion

        #region Calculation of equation
        /// <summary>
        /// Calculates the specified times factor using the specified parameters using the equation defined in en 1993 part 1-8 clause 3.6a.
        /// </summary>
        /// <param name="TimesFactor">The calculated times factor if existing</param>
        /// <param name="k_s">The variable k_s</param>
        /// <param name="n_sp">The variable n_sp</param>
        /// <param name="mu">The variable mu</param>
        /// <param name="gamma_M3">The variable gamma_M3</param>
        /// <param name="F_pC">The variable F_pC</param>
        /// <returns>The value of the calculated variable.</returns>
        public static double Calc(double TimesFactor, double k_s, int n_sp, double mu, double gamma_M3, double F_pC)
        {
            // C# evaluates this left to right as ((k_s * n_sp * mu) / gamma_M3) * F_pC, so F_pC
            // multiplies rather than divides. n_sp is promoted to double by the first
            // multiplication, so no integer arithmetic occurs. Example: k_s 1.0, n_sp 2, mu 0.5,
            // gamma_M3 1.25 and F_pC 100 kN give 80 kN.
            double result = TimesFactor * ((k_s * n_sp * mu / gamma_M3 * F_pC));

            if (IsLogginActive())
                WriteToLog(TimesFactor, k_s, n_sp, mu, gamma_M3, F_pC, result);

            return result;

        }

        /// <summary>
        /// Calculates the specified parameters using the equation defined in en 1993 part 1-8 clause 3.6a.
        /// </summary>
        /// <param name="k_s">The variable k_s</param>
        /// <param name="n_sp">The variable n_sp</param>
        /// <param name="mu">The variable mu</param>
        /// <param name="gamma_M3">The variable gamma_M3</param>
        /// <param name="F_pC">The variable F_pC</param>
        /// <returns>The value of the calculated variable.</returns>
        public static double Calc(double k_s, int n_sp, double mu, double gamma_M3, double F_pC)
        {
            // This is the same expression as the scaled overload without the factor, so edit the
            // two together. Because this is double division, a gamma_M3 of zero gives infinity or
            // NaN rather than an exception.
            double result = (k_s * n_sp * mu / gamma_M3 * F_pC);

            // The log uses a factor of 1 so the entry matches the unscaled result.
            if (IsLogginActive())
                WriteToLog(1, k_s, n_sp, mu, gamma_M3, F_pC, result);

            return result;

        }

        #endregion
    }
}
