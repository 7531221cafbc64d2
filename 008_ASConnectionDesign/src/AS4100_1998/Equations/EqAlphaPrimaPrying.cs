/*
 * Evaluates the prying factor (1/(delta(1 + rho)))((t_c/t)^2 - 1), optionally scaled by a factor,
 * and writes the substituted equation to the calculation log when logging is active. Each Calc
 * overload computes the result and passes the inputs and result to WriteToLog, which chooses
 * between templates with and without the factor. The symbol names in the log come from
 * Nomenclature.DisplayName lookups. The overload without a factor logs with a factor of 1 and
 * leaves the template choice to MustApplyTimesFactor.
 */
using MathExtensions;
using ConnectionDesignFramework.Design;
using System;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqAlphaPrimaPrying : EqEquation
    {
        /// <summary>
        /// The {1} markers around the 2 render it as an exponent; t_c and t are formatted as
        /// thicknesses inside the {2} unit markers, while delta, rho and the result are printed as
        /// plain numbers.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double DeltaPrying, double RhoPrying, double t_c, double t, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                "{6} = {7} * ((1/({8}*(1 + {9})))*(({10}/{11}){1}2{1} - 1)) = {7} * ((1/({12}*(1 + {13})))*(({14}/{15}){1}2{1} - 1)) = {5}{16}{5}",
                                     new[] {
                                   "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                     Nomenclature.DisplayName(54),
                                     DoubleExtension.ToSmartString(TimesFactor),
                                    Nomenclature.DisplayName(53),
                                    Nomenclature.DisplayName(55),
                                    Nomenclature.DisplayName(52),
                                    Nomenclature.DisplayName(41),
                                    DoubleExtension.ToSmartString(DeltaPrying),
                                    DoubleExtension.ToSmartString(RhoPrying),
                                    DoubleExtension.ToSmartString(t_c,DataType.Thickness, "{2}[", "]{2}"),
                                    DoubleExtension.ToSmartString(t,DataType.Thickness, "{2}[", "]{2}"),
                                    DoubleExtension.ToSmartString(Result)
                                       }, "AISC Manual 15th Ed. p. 9-13", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog(
                "{6} = (1/({7}*(1 + {8})))*(({9}/{10}){1}2{1} - 1) = (1/({11}*(1 + {12})))*(({13}/{14}){1}2{1} - 1) = {5}{15}{5}",
                                     new[] {
                                   "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                     Nomenclature.DisplayName(54),
                                    Nomenclature.DisplayName(53),
                                    Nomenclature.DisplayName(55),
                                    Nomenclature.DisplayName(52),
                                    Nomenclature.DisplayName(41),
                                    DoubleExtension.ToSmartString(DeltaPrying),
                                    DoubleExtension.ToSmartString(RhoPrying),
                                    DoubleExtension.ToSmartString(t_c,DataType.Thickness, "{2}[", "]{2}"),
                                    DoubleExtension.ToSmartString(t,DataType.Thickness, "{2}[", "]{2}"),
                                    DoubleExtension.ToSmartString(Result)
                                       }, "AISC Manual 15th Ed. p. 9-13", EQuationPriority.Low);
            }

        }

        public static double Calc(double TimesFactor, double DeltaPrying, double RhoPrying, double t_c, double t)
        {
            // With delta = 0.8, rho = 0.5, t_c = 20 and t = 16, (20/16)^2 - 1 = 0.5625 and 1/(0.8
            // * 1.5) = 0.8333, giving 0.46875 before the factor. The result is zero when t_c
            // equals t and negative when t exceeds t_c. A zero t or delta, or rho of -1, yields a
            // non-finite double rather than an exception.
            var _Result = TimesFactor * ((1 / (DeltaPrying * (1 + RhoPrying))) * (Math.Pow(t_c / t, 2) - 1));
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, DeltaPrying, RhoPrying, t_c, t, _Result);
            }

            return _Result;
        }
        public static double Calc(double DeltaPrying, double RhoPrying, double t_c, double t)
        {
            var _Result = (1 / (DeltaPrying * (1 + RhoPrying))) * (Math.Pow(t_c / t, 2) - 1);
            if (IsLogginActive())
            {
                WriteToLog(1, DeltaPrying, RhoPrying, t_c, t, _Result);
            }

            return _Result;
        }
    }
}
