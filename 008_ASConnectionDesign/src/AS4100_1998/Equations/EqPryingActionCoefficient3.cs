/*
 * Computes a prying coefficient from plate thickness, a critical thickness and a delta ratio,
 * optionally scaled by a factor, and records the working in the design log. Each Calc overload
 * computes its value first. Only when logging is active does it hand the inputs and result to
 * WriteToLog. WriteToLog then uses MustApplyTimesFactor to choose between a template that shows
 * the factor and one that leaves it out.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Same form as EqPryingActionCoefficient2 with no alpha term: (t/t_c)^2 * (1 + delta). For
    /// example, t=12, t_c=20 and delta=0.5 give 0.36 * 1.5 = 0.54.
    /// </summary>
    public class EqPryingActionCoefficient3 : EqEquation
    {
        /// <summary>
        /// Entries must stay in the order the templates index them. {1} brackets the exponent and
        /// {5} brackets the result.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double t, double t_c, double DeltaPrying, double Result)
        {
            // In the scaled template, {7} holds the factor and appears in both halves, so every
            // later slot is one higher than in the plain template.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (({8}/{9}){1}2{1}*(1 + {10})) = {7} * (({11}/{12}){1}2{1}*(1 + {13})) = {5}{14}{5}",
                new string[] {
                "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",

                Nomenclature.DisplayName(51),
                TimesFactor.ToSmartString(),
                Nomenclature.DisplayName(41),
                Nomenclature.DisplayName(52),
                Nomenclature.DisplayName(53),

                t.ToSmartString(DataType.mm, "{2}[", "]{2}"),
                t_c.ToSmartString(DataType.mm, "{2}[", "]{2}"),
                DeltaPrying.ToSmartString(),
                Result.ToSmartString()
                }, "AISC Manual 15th Ed. p. 9-13", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = ({7}/{8}){1}2{1}*(1 + {9}) = ({10}/{11}){1}2{1}*(1 + {12}) = {5}{13}{5}",
                new string[] {
                "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",

                Nomenclature.DisplayName(51),
                Nomenclature.DisplayName(41),
                Nomenclature.DisplayName(52),
                Nomenclature.DisplayName(53),

                t.ToSmartString(DataType.mm, "{2}[", "]{2}"),
                t_c.ToSmartString(DataType.mm, "{2}[", "]{2}"),
                DeltaPrying.ToSmartString(),
                Result.ToSmartString()
                }, "AISC Manual 15th Ed. p. 9-13", EQuationPriority.Medium);
        }
        public static double Calc(double TimesFactor, double t, double t_c, double DeltaPrying)
        {
            // The factor scales the whole coefficient. Example: factor 0.9, t=12, t_c=20 and
            // delta=0.5 give 0.9 * 0.54 = 0.486. A t_c of zero yields Infinity or NaN, not an
            // exception.
            double result = TimesFactor * (Math.Pow((t / t_c), 2) * (1 + DeltaPrying));
            if (IsLogginActive()) WriteToLog(TimesFactor, t, t_c, DeltaPrying, result);
            return result;
        }

        /// <summary>
        /// Passing 1 as the factor makes the log use the template without a factor.
        /// </summary>
        public static double Calc(double t, double t_c, double DeltaPrying)
        {
            // The value is computed whether or not logging is on, so the logged result always
            // equals the returned one.
            double result = Math.Pow((t / t_c), 2) * (1 + DeltaPrying);
            if (IsLogginActive()) WriteToLog(1, t, t_c, DeltaPrying, result);
            return result;
        }


    }
}
