/*
 * Evaluates a single yield-line expression in which s, h_1mep, h_0mep, g and c_EEP appear, with
 * c_EEP entering both linearly and squared. Both Calc overloads compute the value first and, only
 * when IsLogginActive returns true, pass the inputs and the result to WriteToLog. That method
 * renders the symbolic form, the substituted lengths and the result through AddEquationToLog. The
 * two-argument-shorter overload logs with a factor of 1.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations
{
    ////J06 MEP of extended connection configuration2: Table 3-4, DG4
    public class EqMEPExtendedConfig2YieldLineMechanismColumnUnstiffened : EqEquation
    {
        /// <summary>
        /// Formats an already computed result. Its formula text must match the arithmetic in both
        /// Calc overloads. As in the related equation classes, s is displayed under the h_i symbol
        /// name.
        /// </summary>
        private static void WriteToLog(Double TimesFactor, Double b_cf, Double h_1mep, Double s, Double h_0mep,
            Double g, Double c_EEP, Double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Index map: {6} is Q_M and {7} is the factor. {8} to {13} are the names b_cf,
                // h_1mep, h_i, h_0mep, g and c_EEP, {14} to {19} are their formatted values, and
                // {20} is the result. The g/2 term sits inside the factored parentheses, as it
                // does in the arithmetic.
                AddEquationToLog(
                                    "{6} = {7} * ({8}/2*({9}*(1/{10}) + {11}*(1/{10})) + 2/{12}*({9}*({10} + 3*{13}/4) + {11}*({10} + {13}/4) + {13}{1}2{1}/2) + {12}/2)" +
                                    " = {7} * ({14}/2*({15}*(1/{16}) + {17}*(1/{16})) + 2/{18}*({15}*({16} + 3*{19}/4) + {17}*({16} + {19}/4) + {19}{1}2{1}/2) + {18}/2)" +
                                    " = {5}{20}{5}",
                                    new[]
                                    {
                                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Q_M),
                                        TimesFactor.ToSmartString(DataType.Factor), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.b_cf),
                                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.h_1mep), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.h_i), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.h_0mep), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.g), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.c_EEP),
                                        b_cf.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                        h_1mep.ToSmartString(DataType.Length, "{2}[", "]{2}"), s.ToSmartString(DataType.Length, "{2}[", "]{2}"), h_0mep.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                        g.ToSmartString(DataType.Length, "{2}[", "]{2}"), c_EEP.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                        Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                                    }, "DG4 Table 3.4");
            }
            else
            {
                // Unfactored layout, with every index shifted down by one: {7} to {12} are the
                // names, {13} to {18} are the values and {19} is the result.
                AddEquationToLog(
                                    "{6} = {7}/2*({8}*(1/{9}) + {10}*(1/{9})) + 2/{11}*({8}*({9} + 3*{12}/4) + {10}*({9} + {12}/4) + {12}{1}2{1}/2) + {11}/2" +
                                    " = {13}/2*({14}*(1/{15}) + {16}*(1/{15})) + 2/{17}*({14}*({15} + 3*{18}/4) + {16}*({15} + {18}/4) + {18}{1}2{1}/2) + {17}/2" +
                                    " = {5}{19}{5}",
                                    new[]
                                    {
                                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Q_M),
                                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.b_cf),
                                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.h_1mep), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.h_i), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.h_0mep), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.g), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.c_EEP), b_cf.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                        h_1mep.ToSmartString(DataType.Length, "{2}[", "]{2}"), s.ToSmartString(DataType.Length, "{2}[", "]{2}"), h_0mep.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                        g.ToSmartString(DataType.Length, "{2}[", "]{2}"), c_EEP.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                        Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                                    }, "DG4 Table 3.4");
            }
        }

        #region Properties

        public static Double Calc(Double TimesFactor, Double b_cf, Double h_1mep, Double s, Double h_0mep,
                                  Double g, Double c_EEP)
        {
            // TimesFactor scales every term, including the trailing g/2. A zero s or g yields
            // infinity or NaN, because Double division does not throw.
            Double Result = TimesFactor * (b_cf / 2 * (h_1mep * (1 / s) + h_0mep * (1 / s)) +
                                              2 / g * (h_1mep * (s + 3 * c_EEP / 4) + h_0mep * (s + c_EEP / 4) +
                                                       Math.Pow(c_EEP, 2) / 2) + g / 2);
            if (IsLogginActive()) WriteToLog(TimesFactor, b_cf, h_1mep, s, h_0mep, g, c_EEP, Result);
            return Result;
        }

        /// <summary>
        /// Worked example: b_cf = 10, h_1mep = 20, s = 4, h_0mep = 30, g = 5 and c_EEP = 2. The
        /// first part is 5*(20/4 + 30/4) = 62.5. The second part is 2/5*(20*5.5 + 30*4.5 + 2) =
        /// 0.4*247 = 98.8. Adding g/2 = 2.5 gives a total of 163.8.
        /// </summary>
        public static Double Calc(Double b_cf, Double h_1mep, Double s, Double h_0mep, Double g, Double c_EEP)
        {
            Double Result = b_cf / 2 * (h_1mep * (1 / s) + h_0mep * (1 / s)) + 2 / g * (h_1mep * (s + 3 * c_EEP / 4) +
                                                                                        h_0mep * (s + c_EEP / 4) +
                                                                                        Math.Pow(c_EEP, 2) / 2) +
                               g / 2;
            // Passes 1 as the factor so that the log receives the value that leaves the result
            // unchanged.
            if (IsLogginActive()) WriteToLog(1, b_cf, h_1mep, s, h_0mep, g, c_EEP, Result);
            return Result;
        }

        #endregion
    }
}
