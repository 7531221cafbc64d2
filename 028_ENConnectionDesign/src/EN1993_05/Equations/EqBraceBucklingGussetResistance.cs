/*
 * Computes a gusset-plate resistance from gusset width, yield strength and thickness, k_amp, tab
 * thickness, mu_guss and gamma_M0, and can scale it by TimesFactor. Each Calc overload evaluates
 * the expression first. Only when IsLogginActive reports true does it pass the inputs and the
 * result to WriteToLog, so the logged value is exactly the one returned. The overload without a
 * factor passes 1 so that one logging path serves both.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqBraceBucklingGussetResistance : EqEquation
    {
        /// <summary>
        /// Writes one log line with three parts: the symbolic form, the same form with numeric
        /// values, then the result. Placeholders {0} to {5} are the six tilde tokens at the head of
        /// the array, so symbol names begin at {6}. Adding or removing an array entry shifts every
        /// later index, and both format strings must change with it. The exponent 2 sits between
        /// two {1} tokens and the result between two {5} tokens.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double w_guss, double f_yguss, double t_guss, double k_amp, double t_tab, double mu_guss, double gamma_M0, double Result)
        {
            // When the factor is shown it takes {7}, so every later index is one higher than in
            // the else branch. This equation logs with EQuationPriority.High, while the other
            // equations here use Low.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (" + "({8}*{9}*{10}{1}2{1})/(5*{11}*0.5*({12} + {10})*{13} + {10})/{14}" + ") = {7} * (" + "({15}*{16}*{17}{1}2{1})/(5*{18}*0.5*({19} + {17})*{20} + {17})/{21}" + ") = {5}{22}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(398),
                        TimesFactor.ToSmartString(DataType.None),
                        Nomenclature.DisplayName(516),
                        Nomenclature.DisplayName(199),
                        Nomenclature.DisplayName(459),
                        Nomenclature.DisplayName(274),
                        Nomenclature.DisplayName(467),
                        Nomenclature.DisplayName(366),
                        Nomenclature.DisplayName(212),
                        w_guss.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        f_yguss.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                        t_guss.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        k_amp.ToSmartString(DataType.None),
                        t_tab.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        mu_guss.ToSmartString(DataType.None),
                        gamma_M0.ToSmartString(DataType.None),
                        Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                    },
                    "SCI P358 p.263", EQuationPriority.High);
            else
                AddEquationToLog("{6} = (" + "({7}*{8}*{9}{1}2{1})/(5*{10}*0.5*({11} + {9})*{12} + {9})/{13}" + ") = (" + "({14}*{15}*{16}{1}2{1})/(5*{17}*0.5*({18} + {16})*{19} + {16})/{20}" + ") = {5}{21}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(398),
                        Nomenclature.DisplayName(516),
                        Nomenclature.DisplayName(199),
                        Nomenclature.DisplayName(459),
                        Nomenclature.DisplayName(274),
                        Nomenclature.DisplayName(467),
                        Nomenclature.DisplayName(366),
                        Nomenclature.DisplayName(212),
                        w_guss.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        f_yguss.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                        t_guss.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        k_amp.ToSmartString(DataType.None),
                        t_tab.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        mu_guss.ToSmartString(DataType.None),
                        gamma_M0.ToSmartString(DataType.None),
                        Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                    },
                    "SCI P358 p.263", EQuationPriority.High);
        }
        /// <summary>
        /// Returns the scaled resistance; TimesFactor multiplies the whole expression, including
        /// the division by gamma_M0.
        /// </summary>
        public static double Calc(double TimesFactor, double w_guss, double f_yguss, double t_guss, double k_amp, double t_tab, double mu_guss, double gamma_M0)
        {
            // Precedence matters here: w_guss*f_yguss*t_guss² is divided by the whole bracketed
            // denominator and only then by gamma_M0. Its term 0.5*(t_tab + t_guss) is the
            // expression EqBraceBucklingInitialEccentricity computes. Example: w 200, f 355, t 10,
            // k_amp 1, t_tab 10, mu 0.2 and gamma 1 give 200*355*100 = 7,100,000 over
            // 5*1*0.5*20*0.2 + 10 = 20, which is 355,000. A zero denominator or gamma_M0 gives
            // infinity or NaN under double arithmetic, not an exception.
            var result = TimesFactor * (w_guss * f_yguss * Math.Pow(t_guss, 2) / (5 * k_amp * 0.5 * (t_tab + t_guss) * mu_guss + t_guss) / gamma_M0);

            // Logging runs after the calculation and only when active, so no strings are formatted
            // when logging is off.
            if (IsLogginActive()) WriteToLog( TimesFactor,  w_guss,  f_yguss,  t_guss,  k_amp,  t_tab,  mu_guss,  gamma_M0, result);
            
            return result;
        }
        public static double Calc(double w_guss, double f_yguss, double t_guss, double k_amp, double t_tab, double mu_guss, double gamma_M0)
        {
            // Same expression without scaling; it matches the other overload called with
            // TimesFactor 1.
            var result = w_guss * f_yguss * Math.Pow(t_guss, 2) / (5 * k_amp * 0.5 * (t_tab + t_guss) * mu_guss + t_guss) / gamma_M0;

            if (IsLogginActive()) WriteToLog(1, w_guss, f_yguss, t_guss, k_amp, t_tab, mu_guss, gamma_M0, result);
            
            return result;
        }
    }
}
