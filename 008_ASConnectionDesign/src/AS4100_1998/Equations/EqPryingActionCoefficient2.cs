/*
 * Computes a prying coefficient as (t/t_c)² · (1 + DeltaPrying · Alpha1Prying), optionally scaled
 * by a factor, and logs the equation under the AISC Manual reference when logging is active. The
 * four-argument Calc passes 1 as the factor, so both overloads share one log writer.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqPryingActionCoefficient2 : EqEquation
    {
        /// <summary>
        /// MustApplyTimesFactor decides which template is used. In both templates {1} brackets the
        /// exponent 2, t and t_c are formatted as millimetre values, and the other numbers are
        /// unitless.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double t, double t_c, double DeltaPrying, double Alpha1Prying, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (({8}/{9}){1}2{1}*(1 + {10}*{11})) = {7} * (({12}/{13}){1}2{1}*(1 + {14}*{15})) = {5}{16}{5}",
                new string[] {
                "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",

                Nomenclature.DisplayName(50),
                TimesFactor.ToSmartString(),
                Nomenclature.DisplayName(41),
                Nomenclature.DisplayName(52),
                Nomenclature.DisplayName(53),
                Nomenclature.DisplayName(54),

                t.ToSmartString(DataType.mm, "{2}[", "]{2}"),
                t_c.ToSmartString(DataType.mm, "{2}[", "]{2}"),
                DeltaPrying.ToSmartString(),
                Alpha1Prying.ToSmartString(),
                Result.ToSmartString()
                }, "AISC Manual 15th Ed. p. 9-12", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = ({7}/{8}){1}2{1}*(1 + {9}*{10}) = ({11}/{12}){1}2{1}*(1 + {13}*{14}) = {5}{15}{5}",
                new string[] {
                "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",

                Nomenclature.DisplayName(50),
                Nomenclature.DisplayName(41),
                Nomenclature.DisplayName(52),
                Nomenclature.DisplayName(53),
                Nomenclature.DisplayName(54),

                t.ToSmartString(DataType.mm, "{2}[", "]{2}"),
                t_c.ToSmartString(DataType.mm, "{2}[", "]{2}"),
                DeltaPrying.ToSmartString(),
                Alpha1Prying.ToSmartString(),
                Result.ToSmartString()
                }, "AISC Manual 15th Ed. p. 9-12", EQuationPriority.Medium);
        }

        public static double Calc(double TimesFactor, double t, double t_c, double DeltaPrying, double Alpha1Prying)
        {
            // Example: t 20 and t_c 25 give 0.64; with DeltaPrying 0.5 and Alpha1Prying 1 the
            // bracket is 1.5, so the result is 0.96 before the factor is applied. A t_c of 0 gives
            // an infinite or NaN double rather than an exception.
            double result = TimesFactor * (Math.Pow((t / t_c), 2) * (1 + DeltaPrying * Alpha1Prying));
            if (IsLogginActive()) WriteToLog(TimesFactor, t, t_c, DeltaPrying, Alpha1Prying, result);
            return result;
        }

        public static double Calc(double t, double t_c, double DeltaPrying, double Alpha1Prying)
        {
            double result = Math.Pow((t / t_c), 2) * (1 + DeltaPrying * Alpha1Prying);
            if (IsLogginActive()) WriteToLog(1, t, t_c, DeltaPrying, Alpha1Prying, result);
            return result;
        }


    }
}
