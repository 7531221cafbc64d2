/*
 * Computes a length-valued parameter as the sum of three terms in b_p, h_1mep, h_3mep, s, g and
 * p_b, where s is the spacing used for both h_1mep and h_3mep. The result is optionally scaled and
 * the worked equation is recorded. Calc evaluates the expression and, when logging is active,
 * passes its inputs and result to WriteToLog. WriteToLog logs a symbolic and a numeric version
 * under a yield-line reference label at medium priority.
 */
using ConnectionDesignFramework.Design;
using MathExtensions;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqMEPFlush3BoltRowsYieldLineMechanismParameterCaseI : EqEquation
    {
        /// <summary>
        /// Every input and the result are formatted as Length. In the templates, s appears four
        /// times under one index, in both 1/s terms and in both parenthesised sums, while g appears
        /// twice and each other symbol appears once.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double b_p, double h_1mep, double s, double h_3mep, double g, double p_b, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}/2*({9}*(1/{10}) + {11}*(1/{10})) + 2/{12}*({9}*({10} + 1.5*{13}) + {11}*({10} + 0.5*{13})) + {12}/2) = {7} * ({14}/2*({15}*(1/{16}) + {17}*(1/{16})) + 2/{18}*({15}*({16} + 1.5*{19}) + {17}*({16} + 0.5*{19})) + {18}/2) = {5}{20}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Y_p),
                        TimesFactor.ToSmartString(DataType.Ratio),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.b_p),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.h_1mep),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.s),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.h_3mep),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.g),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.p_b),
                        b_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        h_1mep.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        s.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        h_3mep.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        g.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        p_b.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                    }, "Yield line Meth.", EQuationPriority.Medium);

                return;
            }
            else
            {
                // The plain template drops the factor and shifts each index down by one, so s
                // becomes 9 and the result 19.
                AddEquationToLog("{6} = {7}/2*({8}*(1/{9}) + {10}*(1/{9})) + 2/{11}*({8}*({9} + 1.5*{12}) + {10}*({9} + 0.5*{12})) + {11}/2 = {13}/2*({14}*(1/{15}) + {16}*(1/{15})) + 2/{17}*({14}*({15} + 1.5*{18}) + {16}*({15} + 0.5*{18})) + {17}/2 = {5}{19}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Y_p),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.b_p),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.h_1mep),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.s),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.h_3mep),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.g),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.p_b),
                        b_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        h_1mep.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        s.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        h_3mep.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        g.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        p_b.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                    }, "Yield line Meth.", EQuationPriority.Medium);
                return;
            }
        }

        public static double Calc(double TimesFactor, double b_p, double h_1mep, double s, double h_3mep, double g, double p_b)
        {
            // Three terms are added: b_p/2 times (h_1mep + h_3mep)/s, then 2/g times (h_1mep*(s +
            // 1.5*p_b) + h_3mep*(s + 0.5*p_b)), then g/2. Example: b_p=8, h_1mep=20, h_3mep=14,
            // s=4, g=5 and p_b=3 give 34 + 98.8 + 2.5 = 135.3. A zero s or g makes the result
            // infinite or NaN rather than throwing, and the factor scales the whole sum.
            double Result = TimesFactor*(b_p/2d* (h_1mep * (1d/s) + h_3mep * (1d / s)) + 2d / g * (h_1mep * (s + 1.5 * p_b) + h_3mep * (s + 0.5 * p_b)) + g / 2d);
            if (EqEquation.IsLogginActive()) { WriteToLog(TimesFactor, b_p, h_1mep, s, h_3mep, g, p_b, Result); }
            return Result;
        }

        public static double Calc(double b_p, double h_1mep, double s, double h_3mep, double g, double p_b)
        {
            // Matches Case II when p_f equals s, since Case II only replaces s by p_f in the
            // h_1mep terms.
            double Result = b_p / 2d * (h_1mep * (1d / s) + h_3mep * (1d / s)) + 2d / g * (h_1mep * (s + 1.5 * p_b) + h_3mep * (s + 0.5 * p_b)) + g / 2d;
            if (EqEquation.IsLogginActive()) { WriteToLog(1d, b_p, h_1mep,  s, h_3mep, g, p_b, Result); }
            return Result;
        }
    }
}
