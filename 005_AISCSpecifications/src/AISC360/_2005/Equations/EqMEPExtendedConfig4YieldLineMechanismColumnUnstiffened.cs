/*
 * Computes a single closed-form yield-line expression in b_cf, h_0mep to h_3mep, s, g, p_b and
 * c_EEP, and when logging is on records it first in symbols and then with values. There is no
 * condition or branch, unlike the stiffened-end class. Calc has a TimesFactor overload and an
 * unscaled one, and both log through the shared WriteToLog, the unscaled one with a factor of 1.
 * All members are static and nothing is kept between calls.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations {
    /// <summary>
    /// Holds only static members. The logging helpers it calls unqualified come through EqEquation.
    /// </summary>
    public class EqMEPExtendedConfig4YieldLineMechanismColumnUnstiffened : EqEquation {
        /// <summary>
        /// Logs the expression twice, in symbols and then in values, ending with Result. The
        /// printed symbols differ from the parameter names: h_1mep is labelled _hhop, h_2mep is
        /// _hhip, and h_3mep is _hop. Array entries 0 to 5 are fixed marker tokens. The TimesFactor
        /// branch inserts the factor at index 7, which shifts every later placeholder by one.
        /// </summary>
        private static void WriteToLog(
                        double TimesFactor,
                        double b_cf,
                        double h_0mep,
                        double s,
                        double h_3mep,
                        double g,
                        double p_b,
                        double c_EEP,
                        double h_1mep,
                        double h_2mep,
                        double Result ) {
            if ( MustApplyTimesFactor( TimesFactor ) ) {
                // The format is split across concatenated literals. {6} is the result symbol, {7}
                // the factor, {8} to {16} the symbols in parameter order, {17} to {25} the values,
                // and {26} the result.
                AddEquationToLog( "{6} = {7} * ({8}/2*({9}*(1/{10}) + {11}*(1/{10})) + 2/{12}*({9}*({13}/2 + {14} + {10}) + " +
                                  "{15}*(3*{13}/4) + {16}*(3*{13}/4) + {11}*({10})) + {12}/2) = {7} * ({17}/2*({18}*(1/{19}) + " +
                                  "{20}*(1/{19})) + 2/{21}*({18}*({22}/2 + {23} + {19}) + " +
                                  "{24}*(3*{22}/4) + {25}*(3*{22}/4) + {20}*({19})) + {21}/2) = {5}{26}{5}",
                                  new string[] {
                                                  "~*s~",
                                                  "~*S~",
                                                  "~Unit1~",
                                                  "~symbol~",
                                                  "~*I~",
                                                  "~*B~",
                                                EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.GL1),
                                                TimesFactor.ToSmartString(),
                                                EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.B_c_f),
                                                EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.h_0mep),
                                                EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.s),
                                                EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol._hop),
                                                EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.G),
                                                EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.p_b),
                                                EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.c_EEP),
                                                EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol._hhop),
                                                EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol._hhip),
                                                b_cf.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                                h_0mep.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                                s.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                                h_3mep.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                                g.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                                p_b.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                                c_EEP.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                                h_1mep.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                                h_2mep.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                                Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                                  "Yield line Meth." );
            }
            else {
                // Without the factor: {6} is the result symbol, {7} to {15} the symbols, {16} to
                // {24} the values, and {25} the result.
                AddEquationToLog( "{6} = {7}/2*({8}*(1/{9}) + {10}*(1/{9})) + 2/{11}*({8}*({12}/2 + {13} + {9}) + " +
                                  "{14}*(3*{12}/4) + {15}*(3*{12}/4) + {10}*({9})) + {11}/2 = {16}/2*({17}*(1/{18}) + " +
                                  "{19}*(1/{18})) + 2/{20}*({17}*({21}/2 + {22} + {18}) + " +
                                  "{23}*(3*{21}/4) + {24}*(3*{21}/4) + {19}*({18})) + {20}/2 = {5}{25}{5}",
                                  new string[] {
                                                  "~*s~",
                                                  "~*S~",
                                                  "~Unit1~",
                                                  "~symbol~",
                                                  "~*I~",
                                                  "~*B~",
                                                EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.GL1),
                                                EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.B_c_f),
                                                EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.h_0mep),
                                                EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.s),
                                                EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol._hop),
                                                EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.G),
                                                EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.p_b),
                                                EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.c_EEP),
                                                EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol._hhop),
                                                EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol._hhip),
                                                b_cf.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                                h_0mep.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                                s.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                                h_3mep.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                                g.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                                p_b.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                                c_EEP.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                                h_1mep.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                                h_2mep.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                                Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                                  "Yield line Meth." );
            }

        }

        /// <summary>
        /// Scaled value: TimesFactor times three parts. First, b_cf/2 times (h_0mep + h_3mep)/s.
        /// Second, 2/g times each h distance multiplied by its length. Third, g/2. s and g are
        /// divisors, so a zero gives Infinity or NaN, which is returned and logged.
        /// </summary>
        public static double Calc(
                        double TimesFactor,
                        double b_cf,
                        double h_0mep,
                        double s,
                        double h_3mep,
                        double g,
                        double p_b,
                        double c_EEP,
                        double h_1mep,
                        double h_2mep ) {
            // Example with b_cf 10, h_0mep 24, s 4, h_3mep 18, g 5, p_b 3, c_EEP 2, h_1mep 20,
            // h_2mep 16: first part 5*(6 + 4.5) = 52.5; second 0.4*(24*7.5 + 20*2.25 + 16*2.25 +
            // 18*4) = 0.4*333 = 133.2; third 2.5; total 188.2. With TimesFactor 0.5 the result is
            // 94.1. h_1mep and h_2mep share the same 3*p_b/4 length.
            double result = TimesFactor * ( ( b_cf / 2d * ( h_0mep * ( 1d / s ) + h_3mep * ( 1d / s ) ) ) +
                            ( 2d / g * ( h_0mep * ( p_b / 2d + c_EEP + s ) + h_1mep * ( 3d * p_b / 4d ) + h_2mep * ( 3d * p_b / 4d ) + h_3mep * s ) ) +
                            ( g / 2d ) );

            // The factor goes to the log writer so the printed line can show it; the result is
            // already final and is not changed by logging.
            if ( IsLogginActive() ) {
                WriteToLog( TimesFactor, b_cf, h_0mep, s, h_3mep, g, p_b, c_EEP, h_1mep, h_2mep, result );
            }

            return result;
        }

        /// <summary>
        /// Unscaled overload, the same expression without the factor, so the example inputs give
        /// 188.2. It repeats the expression rather than calling the scaled overload, so a formula
        /// change must be made in both.
        /// </summary>
        public static double Calc(
                        double b_cf,
                        double h_0mep,
                        double s,
                        double h_3mep,
                        double g,
                        double p_b,
                        double c_EEP,
                        double h_1mep,
                        double h_2mep ) {
            // Zero s or g gives Infinity or NaN here as well, and that value is logged with a
            // factor of 1 and returned.
            double result = ( b_cf / 2d * ( h_0mep * ( 1d / s ) + h_3mep * ( 1d / s ) ) ) +
                            ( 2d / g * ( h_0mep * ( p_b / 2d + c_EEP + s ) + h_1mep * ( 3d * p_b / 4d ) + h_2mep * ( 3d * p_b / 4d ) + h_3mep * s ) ) +
                            ( g / 2d );

            if ( IsLogginActive() ) {
                WriteToLog( 1d, b_cf, h_0mep, s, h_3mep, g, p_b, c_EEP, h_1mep, h_2mep, result );
            }

            return result;
        }
    }
}
