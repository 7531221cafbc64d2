/*
 * Computes the same three-term length parameter as Case I, except that the h_1mep terms use p_f,
 * both as 1/p_f and in p_f + 1.5*p_b, while the h_3mep terms keep s. The result is optionally
 * scaled and logged. When logging is active, Calc calls WriteToLog, which records a symbolic and a
 * numeric version under a yield-line reference label and uses MustApplyTimesFactor to choose the
 * factored template.
 */
using ConnectionDesignFramework.Design;
using MathExtensions;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqMEPFlush3BoltRowsYieldLineMechanismParameterCaseII : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double b_p, double h_1mep, double p_f, double h_3mep, double s, double g, double p_b, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // With the factor at index 7, p_f is index 10 and s is index 12, so each 1/x term
                // and each parenthesised sum uses its own spacing. The values follow from index
                // 15, all formatted as Length.
                AddEquationToLog("{6} = {7} * ({8}/2*({9}*(1/{10}) + {11}*(1/{12})) + 2/{13}*({9}*({10} + 1.5*{14}) + {11}*({12} + 0.5*{14})) + {13}/2) = {7} * ({15}/2*({16}*(1/{17}) + {18}*(1/{19})) + 2/{20}*({16}*({17} + 1.5*{21}) + {18}*({19} + 0.5*{21})) + {20}/2) = {5}{22}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Y_p),
                        TimesFactor.ToSmartString(DataType.Ratio),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.b_p),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.h_1mep),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.p_f),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.h_3mep),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.s),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.g),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.p_b),
                        b_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        h_1mep.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        p_f.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        h_3mep.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        s.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        g.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        p_b.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                    }, "Yield line Meth.", EQuationPriority.Medium);

                return;
            }
            else
            {
                AddEquationToLog("{6} = {7}/2*({8}*(1/{9}) + {10}*(1/{11})) + 2/{12}*({8}*({9} + 1.5*{13}) + {10}*({11} + 0.5*{13})) + {12}/2 = {14}/2*({15}*(1/{16}) + {17}*(1/{18})) + 2/{19}*({15}*({16} + 1.5*{20}) + {17}*({18} + 0.5*{20})) + {19}/2 = {5}{21}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Y_p),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.b_p),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.h_1mep),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.p_f),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.h_3mep),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.s),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.g),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.p_b),
                        b_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        h_1mep.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        p_f.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        h_3mep.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        s.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        g.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        p_b.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                    }, "Yield line Meth.", EQuationPriority.Medium);
                return;
            }
        }

        public static double Calc(double TimesFactor, double b_p, double h_1mep, double p_f, double h_3mep, double s, double g, double p_b)
        {
            // Example: b_p=8, h_1mep=20, p_f=2, h_3mep=14, s=4, g=5 and p_b=3 give 8/2*(20/2 +
            // 14/4) = 54, then 2/5*(20*(2 + 4.5) + 14*(4 + 1.5)) = 82.8, then 5/2 = 2.5, for
            // 139.3. The factor then scales the sum. A zero p_f, s or g yields an infinite or NaN
            // result rather than an exception.
            double Result = TimesFactor*(b_p / 2d * (h_1mep * (1d / p_f) + h_3mep * (1d / s)) + 2d / g * (h_1mep * (p_f + 1.5 * p_b) + h_3mep * (s + 0.5 * p_b)) + g / 2d);
            if (EqEquation.IsLogginActive()) { WriteToLog(TimesFactor, b_p, h_1mep, p_f, h_3mep, s, g, p_b,  Result); }
            return Result;
        }

        public static double Calc(double b_p, double h_1mep, double p_f, double h_3mep, double s, double g, double p_b)
        {
            double Result = b_p / 2d * (h_1mep * (1d / p_f) + h_3mep * (1d / s)) + 2d / g * (h_1mep * (p_f + 1.5 * p_b) + h_3mep * (s + 0.5 * p_b)) + g / 2d;
            // A factor of 1 is passed so both overloads share the logging path; which template is
            // printed still depends on MustApplyTimesFactor(1).
            if (EqEquation.IsLogginActive()) { WriteToLog(1d, b_p, h_1mep, p_f, h_3mep, s, g, p_b, Result); }
            return Result;
        }
    }
}
