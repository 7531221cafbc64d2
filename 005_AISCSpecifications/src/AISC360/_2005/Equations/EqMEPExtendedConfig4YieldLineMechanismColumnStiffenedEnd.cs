/*
 * Evaluates two closed-form yield-line expressions and, when logging is on, records each
 * evaluation twice: once in symbols, then again with values filled in. Condition compares s with
 * L_ev. CalcTrue and CalcFalse are the two branches named after its outcome, and the class never
 * calls one from the other. The two expressions share every term except the two h_0mep terms:
 * CalcTrue uses 1/(2s) and L_ev there, while CalcFalse uses 1/s and s. Each has an unscaled
 * overload and a TimesFactor overload, and the unscaled one logs with a factor of 1. All members
 * are static and no state is kept between calls.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace AISCSpecifications.AISC360._2005.Equations {
    /// <summary>
    /// Holds only static members. AddEquationToLog, IsLogginActive and MustApplyTimesFactor are
    /// called unqualified, so they come through EqEquation.
    /// </summary>
    public class EqMEPExtendedConfig4YieldLineMechanismColumnStiffenedEnd : EqEquation {
        /// <summary>
        /// Logs the Condition check in three steps: the comparison in symbols, then s and L_ev
        /// formatted as lengths, then the boolean outcome. Array entries 0 to 5 are fixed marker
        /// tokens that the format string uses as {0} to {5}. Entries 6 and up carry symbol names
        /// and values, so inserting an entry shifts every later placeholder.
        /// </summary>
        private static void WriteConditionToLog( double s, double L_ev, bool Result ) {
            AddEquationToLog( "{6}>={7}{3} ® {3}{8}>={9}{3} ® {3}{5}{10}{5}",
                                new string[] {
                                              "~*s~",
                                              "~*S~",
                                              "~Unit1~",
                                              "~symbol~",
                                              "~*I~",
                                              "~*B~",
                                              EquationNomenclatureAISC360.DisplayName( EquationNomenclatureAISC360.Symbol.s ),
                                              EquationNomenclatureAISC360.DisplayName( EquationNomenclatureAISC360.Symbol.L_ev ),
                                              s.ToSmartString( DataType.Length, "{2}[", "]{2}" ),
                                              L_ev.ToSmartString( DataType.Length, "{2}[", "]{2}" ),
                                              Result.ToString() },
                                "" );
        }

        /// <summary>
        /// Logs CalcTrue in two stages, symbols then values, ending with Result. The symbol list
        /// has 11 names (GL1 plus the 10 inputs) and the value list has the 10 inputs plus Result.
        /// The TimesFactor branch inserts the factor's text at index 7, so each later placeholder
        /// is one higher than in the plain branch. Both format strings and the array must change
        /// together when a term changes.
        /// </summary>
        private static void WriteCalcTrueToLog( double TimesFactor, double b_cf, double h_1mep, double p_si, double h_3mep, double s, double h_0mep, double p_s0, double g, double p_b, double L_ev, double Result ) {
            // The unscaled CalcTrue passes 1 here, and MustApplyTimesFactor decides whether that
            // value is printed as a factor.
            if ( MustApplyTimesFactor( TimesFactor ) ) {
                // Placeholders in this branch: {6} is the result symbol, {7} the factor, {8} to
                // {17} the symbols b_cf through L_ev, {18} to {27} their values in the same order,
                // and {28} the result wrapped in the {5} marker.
                AddEquationToLog( "{6} = {7} * ({8}/2*({9}*(1/{10}) + {11}*(1/{12}) + {13}*(1/(2*{12}) + 1/{14})) + 2/{15}*({9}*({10} + 3*{16}/2) + {11}*({12} + {16}/2) + {13}*({17} + {14})) + {15}/2) = {7} * ({18}/2*({19}*(1/{20}) + {21}*(1/{22}) + {23}*(1/(2*{22}) + 1/{24})) + 2/{25}*({19}*({20} + 3*{26}/2) + {21}*({22} + {26}/2) + {23}*({27} + {24})) + {25}/2) = {5}{28}{5}",
                                    new string[] {
                                                  "~*s~",
                                                  "~*S~",
                                                  "~Unit1~",
                                                  "~symbol~",
                                                  "~*I~",
                                                  "~*B~",
                                                  EquationNomenclatureAISC360.DisplayName( EquationNomenclatureAISC360.Symbol.GL1 ),
                                                  TimesFactor.ToSmartString(),
                                                  EquationNomenclatureAISC360.DisplayName( EquationNomenclatureAISC360.Symbol.B_c_f ),
                                                  EquationNomenclatureAISC360.DisplayName( EquationNomenclatureAISC360.Symbol._hhop ),
                                                  EquationNomenclatureAISC360.DisplayName( EquationNomenclatureAISC360.Symbol.p_si ),
                                                  EquationNomenclatureAISC360.DisplayName( EquationNomenclatureAISC360.Symbol._hop ),
                                                  EquationNomenclatureAISC360.DisplayName( EquationNomenclatureAISC360.Symbol.s ),
                                                  EquationNomenclatureAISC360.DisplayName( EquationNomenclatureAISC360.Symbol.h_0mep ),
                                                  EquationNomenclatureAISC360.DisplayName( EquationNomenclatureAISC360.Symbol.p_s0 ),
                                                  EquationNomenclatureAISC360.DisplayName( EquationNomenclatureAISC360.Symbol.G ),
                                                  EquationNomenclatureAISC360.DisplayName( EquationNomenclatureAISC360.Symbol.p_b ),
                                                  EquationNomenclatureAISC360.DisplayName( EquationNomenclatureAISC360.Symbol.L_ev ),
                                                  b_cf.ToSmartString( DataType.Length, "{2}[", "]{2}" ),
                                                  h_1mep.ToSmartString( DataType.Length, "{2}[", "]{2}" ),
                                                  p_si.ToSmartString( DataType.Length, "{2}[", "]{2}" ),
                                                  h_3mep.ToSmartString( DataType.Length, "{2}[", "]{2}" ),
                                                  s.ToSmartString( DataType.Length, "{2}[", "]{2}" ),
                                                  h_0mep.ToSmartString( DataType.Length, "{2}[", "]{2}" ),
                                                  p_s0.ToSmartString( DataType.Length, "{2}[", "]{2}" ),
                                                  g.ToSmartString( DataType.Length, "{2}[", "]{2}" ),
                                                  p_b.ToSmartString( DataType.Length, "{2}[", "]{2}" ),
                                                  L_ev.ToSmartString( DataType.Length, "{2}[", "]{2}" ),
                                                  Result.ToSmartString( DataType.Length, "{2}[", "]{2}" ) },
                                    "DG16 Table 4-6" );
            }
            else {
                // Same line without the factor: {6} is the result symbol, {7} to {16} the symbols,
                // {17} to {26} the values, and {27} the result. h_1mep and h_3mep are printed
                // under the _hhop and _hop symbols.
                AddEquationToLog( "{6} = {7}/2*({8}*(1/{9}) + {10}*(1/{11}) + {12}*(1/(2*{11}) + 1/{13})) + 2/{14}*({8}*({9} + 3*{15}/2) + {10}*({11} + {15}/2) + {12}*({16} + {13})) + {14}/2 = {17}/2*({18}*(1/{19}) + {20}*(1/{21}) + {22}*(1/(2*{21}) + 1/{23})) + 2/{24}*({18}*({19} + 3*{25}/2) + {20}*({21} + {25}/2) + {22}*({26} + {23})) + {24}/2 = {5}{27}{5}",
                                    new string[] {
                                                  "~*s~",
                                                  "~*S~",
                                                  "~Unit1~",
                                                  "~symbol~",
                                                  "~*I~",
                                                  "~*B~",
                                                  EquationNomenclatureAISC360.DisplayName( EquationNomenclatureAISC360.Symbol.GL1 ),
                                                  EquationNomenclatureAISC360.DisplayName( EquationNomenclatureAISC360.Symbol.B_c_f ),
                                                  EquationNomenclatureAISC360.DisplayName( EquationNomenclatureAISC360.Symbol._hhop ),
                                                  EquationNomenclatureAISC360.DisplayName( EquationNomenclatureAISC360.Symbol.p_si ),
                                                  EquationNomenclatureAISC360.DisplayName( EquationNomenclatureAISC360.Symbol._hop ),
                                                  EquationNomenclatureAISC360.DisplayName( EquationNomenclatureAISC360.Symbol.s ),
                                                  EquationNomenclatureAISC360.DisplayName( EquationNomenclatureAISC360.Symbol.h_0mep ),
                                                  EquationNomenclatureAISC360.DisplayName( EquationNomenclatureAISC360.Symbol.p_s0 ),
                                                  EquationNomenclatureAISC360.DisplayName( EquationNomenclatureAISC360.Symbol.G ),
                                                  EquationNomenclatureAISC360.DisplayName( EquationNomenclatureAISC360.Symbol.p_b ),
                                                  EquationNomenclatureAISC360.DisplayName( EquationNomenclatureAISC360.Symbol.L_ev ),
                                                  b_cf.ToSmartString( DataType.Length, "{2}[", "]{2}" ),
                                                  h_1mep.ToSmartString( DataType.Length, "{2}[", "]{2}" ),
                                                  p_si.ToSmartString( DataType.Length, "{2}[", "]{2}" ),
                                                  h_3mep.ToSmartString( DataType.Length, "{2}[", "]{2}" ),
                                                  s.ToSmartString( DataType.Length, "{2}[", "]{2}" ),
                                                  h_0mep.ToSmartString( DataType.Length, "{2}[", "]{2}" ),
                                                  p_s0.ToSmartString( DataType.Length, "{2}[", "]{2}" ),
                                                  g.ToSmartString( DataType.Length, "{2}[", "]{2}" ),
                                                  p_b.ToSmartString( DataType.Length, "{2}[", "]{2}" ),
                                                  L_ev.ToSmartString( DataType.Length, "{2}[", "]{2}" ),
                                                  Result.ToSmartString( DataType.Length, "{2}[", "]{2}" ) },
                                    "DG16 Table 4-6" );
            }
        }

        /// <summary>
        /// Logs CalcFalse like the CalcTrue writer but without L_ev, so each list is one entry
        /// shorter. The printed h_0mep terms read (1/s + 1/p_s0) and (s + p_s0), matching
        /// CalcFalse.
        /// </summary>
        private static void WriteCalcFalseToLog( double TimesFactor, double b_cf, double h_1mep, double p_si, double h_3mep, double s, double h_0mep, double p_s0, double g, double p_b, double Result ) {
            if ( MustApplyTimesFactor( TimesFactor ) ) {
                // Placeholders: {6} is the result symbol, {7} the factor, {8} to {16} the symbols,
                // {17} to {25} the values, and {26} the result.
                AddEquationToLog( "{6} = {7} * ({8}/2*({9}*(1/{10}) + {11}*(1/{12}) + {13}*(1/{12} + 1/{14})) + 2/{15}*({9}*({10} + 3*{16}/2) + {11}*({12} + {16}/2) + {13}*({12} + {14})) + {15}/2) = {7} * ({17}/2*({18}*(1/{19}) + {20}*(1/{21}) + {22}*(1/{21} + 1/{23})) + 2/{24}*({18}*({19} + 3*{25}/2) + {20}*({21} + {25}/2) + {22}*({21} + {23})) + {24}/2) = {5}{26}{5}",
                                    new string[] {
                                                  "~*s~",
                                                  "~*S~",
                                                  "~Unit1~",
                                                  "~symbol~",
                                                  "~*I~",
                                                  "~*B~",
                                                  EquationNomenclatureAISC360.DisplayName( EquationNomenclatureAISC360.Symbol.GL1 ),
                                                  TimesFactor.ToSmartString(),
                                                  EquationNomenclatureAISC360.DisplayName( EquationNomenclatureAISC360.Symbol.B_c_f ),
                                                  EquationNomenclatureAISC360.DisplayName( EquationNomenclatureAISC360.Symbol._hhop ),
                                                  EquationNomenclatureAISC360.DisplayName( EquationNomenclatureAISC360.Symbol.p_si ),
                                                  EquationNomenclatureAISC360.DisplayName( EquationNomenclatureAISC360.Symbol._hop ),
                                                  EquationNomenclatureAISC360.DisplayName( EquationNomenclatureAISC360.Symbol.s ),
                                                  EquationNomenclatureAISC360.DisplayName( EquationNomenclatureAISC360.Symbol.h_0mep ),
                                                  EquationNomenclatureAISC360.DisplayName( EquationNomenclatureAISC360.Symbol.p_s0 ),
                                                  EquationNomenclatureAISC360.DisplayName( EquationNomenclatureAISC360.Symbol.G ),
                                                  EquationNomenclatureAISC360.DisplayName( EquationNomenclatureAISC360.Symbol.p_b ),
                                                  b_cf.ToSmartString( DataType.Length, "{2}[", "]{2}" ),
                                                  h_1mep.ToSmartString( DataType.Length, "{2}[", "]{2}" ),
                                                  p_si.ToSmartString( DataType.Length, "{2}[", "]{2}" ),
                                                  h_3mep.ToSmartString( DataType.Length, "{2}[", "]{2}" ),
                                                  s.ToSmartString( DataType.Length, "{2}[", "]{2}" ),
                                                  h_0mep.ToSmartString( DataType.Length, "{2}[", "]{2}" ),
                                                  p_s0.ToSmartString( DataType.Length, "{2}[", "]{2}" ),
                                                  g.ToSmartString( DataType.Length, "{2}[", "]{2}" ),
                                                  p_b.ToSmartString( DataType.Length, "{2}[", "]{2}" ),
                                                  Result.ToSmartString( DataType.Length, "{2}[", "]{2}" ) },
                                    "DG16 Table 4-6" );
            }
            else {
                // Without the factor: {6} is the result symbol, {7} to {15} the symbols, {16} to
                // {24} the values, and {25} the result.
                AddEquationToLog( "{6} = {7}/2*({8}*(1/{9}) + {10}*(1/{11}) + {12}*(1/{11} + 1/{13})) + 2/{14}*({8}*({9} + 3*{15}/2) + {10}*({11} + {15}/2) + {12}*({11} + {13})) + {14}/2 = {16}/2*({17}*(1/{18}) + {19}*(1/{20}) + {21}*(1/{20} + 1/{22})) + 2/{23}*({17}*({18} + 3*{24}/2) + {19}*({20} + {24}/2) + {21}*({20} + {22})) + {23}/2 = {5}{25}{5}",
                                    new string[] {
                                                  "~*s~",
                                                  "~*S~",
                                                  "~Unit1~",
                                                  "~symbol~",
                                                  "~*I~",
                                                  "~*B~",
                                                  EquationNomenclatureAISC360.DisplayName( EquationNomenclatureAISC360.Symbol.GL1 ),
                                                  EquationNomenclatureAISC360.DisplayName( EquationNomenclatureAISC360.Symbol.B_c_f ),
                                                  EquationNomenclatureAISC360.DisplayName( EquationNomenclatureAISC360.Symbol._hhop ),
                                                  EquationNomenclatureAISC360.DisplayName( EquationNomenclatureAISC360.Symbol.p_si ),
                                                  EquationNomenclatureAISC360.DisplayName( EquationNomenclatureAISC360.Symbol._hop ),
                                                  EquationNomenclatureAISC360.DisplayName( EquationNomenclatureAISC360.Symbol.s ),
                                                  EquationNomenclatureAISC360.DisplayName( EquationNomenclatureAISC360.Symbol.h_0mep ),
                                                  EquationNomenclatureAISC360.DisplayName( EquationNomenclatureAISC360.Symbol.p_s0 ),
                                                  EquationNomenclatureAISC360.DisplayName( EquationNomenclatureAISC360.Symbol.G ),
                                                  EquationNomenclatureAISC360.DisplayName( EquationNomenclatureAISC360.Symbol.p_b ),
                                                  b_cf.ToSmartString( DataType.Length, "{2}[", "]{2}" ),
                                                  h_1mep.ToSmartString( DataType.Length, "{2}[", "]{2}" ),
                                                  p_si.ToSmartString( DataType.Length, "{2}[", "]{2}" ),
                                                  h_3mep.ToSmartString( DataType.Length, "{2}[", "]{2}" ),
                                                  s.ToSmartString( DataType.Length, "{2}[", "]{2}" ),
                                                  h_0mep.ToSmartString( DataType.Length, "{2}[", "]{2}" ),
                                                  p_s0.ToSmartString( DataType.Length, "{2}[", "]{2}" ),
                                                  g.ToSmartString( DataType.Length, "{2}[", "]{2}" ),
                                                  p_b.ToSmartString( DataType.Length, "{2}[", "]{2}" ),
                                                  Result.ToSmartString( DataType.Length, "{2}[", "]{2}" ) },
                                    "DG16 Table 4-6" );
            }
        }

        /// <summary>
        /// Empty constructor. Every member is static, so an instance carries no data.
        /// </summary>
        public EqMEPExtendedConfig4YieldLineMechanismColumnStiffenedEnd() {
        }

        /// <summary>
        /// Returns true when s is at least L_ev, with MathEx.ZERO as a tolerance. An s that falls
        /// short of L_ev by no more than MathEx.ZERO still counts as true, so values equal up to
        /// rounding take the true branch. Example: s = 4, L_ev = 3 gives true; s = 3, L_ev = 4
        /// gives false.
        /// </summary>
        public static bool Condition( double s, double L_ev ) {
            bool result = s >= L_ev - MathEx.ZERO;
            // Logging runs after the result is fixed and receives it by value, so it cannot change
            // what is returned.
            if ( IsLogginActive() ) {
                WriteConditionToLog( s, L_ev, result );
            }

            return result;
        }

        /// <summary>
        /// Unscaled true-branch value, logged with a factor of 1. It repeats the expression of the
        /// TimesFactor overload instead of calling it, so a formula change must be made in both.
        /// Inputs are doubles, so a zero p_si, s, p_s0 or g gives Infinity or NaN rather than an
        /// exception, and that value is returned and logged.
        /// </summary>
        public static double CalcTrue(
                        double b_cf,
                        double h_1mep,
                        double p_si,
                        double h_3mep,
                        double s,
                        double h_0mep,
                        double p_s0,
                        double g,
                        double p_b,
                        double L_ev ) {
            // The expression has three parts. First, b_cf/2 times the sum of h_1mep, h_3mep and
            // h_0mep, each over its spacing. Second, 2/g times each of those distances multiplied
            // by a length. Third, g/2. Example with b_cf 10, h_1mep 20, p_si 2, h_3mep 18, s 4,
            // h_0mep 24, p_s0 2, g 5, p_b 3, L_ev 3: first part 5*(10 + 4.5 + 24*0.625) = 147.5,
            // second 0.4*(130 + 99 + 120) = 139.6, third 2.5, total 289.6.
            double result = b_cf / 2d *
                            ( h_1mep * ( 1d / p_si ) + h_3mep * ( 1d / s ) + h_0mep * ( 1d / ( 2d * s ) + 1d / p_s0 ) ) +
                            2d / g * ( h_1mep * ( p_si + 3d * p_b / 2d ) + h_3mep * ( s + p_b / 2d ) + h_0mep * ( L_ev + p_s0 ) ) +
                            g / 2d;

            // Logging only reads the finished result, so switching it off leaves the return value
            // unchanged.
            if ( IsLogginActive() ) {
                WriteCalcTrueToLog( 1d, b_cf, h_1mep, p_si, h_3mep, s, h_0mep, p_s0, g, p_b, L_ev, result );
            }

            return result;
        }

        /// <summary>
        /// Scaled true-branch value: the unscaled expression multiplied by TimesFactor. With the
        /// example inputs above and TimesFactor 0.5 it returns 144.8. The factor is passed to the
        /// log writer so the printed line can show it.
        /// </summary>
        public static double CalcTrue(
                        double TimesFactor,
                        double b_cf,
                        double h_1mep,
                        double p_si,
                        double h_3mep,
                        double s,
                        double h_0mep,
                        double p_s0,
                        double g,
                        double p_b,
                        double L_ev ) {
            // The factor multiplies the sum of all three parts, including g/2, not just the first
            // part.
            double result = TimesFactor *
                            ( b_cf / 2d *
                            ( h_1mep * ( 1d / p_si ) + h_3mep * ( 1d / s ) + h_0mep * ( 1d / ( 2d * s ) + 1d / p_s0 ) ) +
                            2d / g * ( h_1mep * ( p_si + 3d * p_b / 2d ) + h_3mep * ( s + p_b / 2d ) + h_0mep * ( L_ev + p_s0 ) ) +
                            g / 2d );

            if ( IsLogginActive() ) {
                WriteCalcTrueToLog( TimesFactor, b_cf, h_1mep, p_si, h_3mep, s, h_0mep, p_s0, g, p_b, L_ev, result );
            }

            return result;
        }

        /// <summary>
        /// Unscaled false-branch value. It takes no L_ev because its h_0mep terms use s where
        /// CalcTrue uses L_ev. A zero p_si, s, p_s0 or g gives Infinity or NaN, as in CalcTrue.
        /// </summary>
        public static double CalcFalse(
                        double b_cf,
                        double h_1mep,
                        double p_si,
                        double h_3mep,
                        double s,
                        double h_0mep,
                        double p_s0,
                        double g,
                        double p_b ) {
            // Differs from CalcTrue only in the h_0mep terms: 1/s instead of 1/(2s), and s + p_s0
            // instead of L_ev + p_s0. With the same example inputs: first part 5*(10 + 4.5 +
            // 24*0.75) = 162.5, second 0.4*(130 + 99 + 144) = 149.2, plus 2.5, for a total of
            // 314.2 against 289.6 from CalcTrue.
            double result = b_cf / 2d *
                            ( h_1mep * ( 1d / p_si ) + h_3mep * ( 1d / s ) + h_0mep * ( 1d / s + 1d / p_s0 ) ) +
                            2d / g * ( h_1mep * ( p_si + 3d * p_b / 2d ) + h_3mep * ( s + p_b / 2d ) + h_0mep * ( s + p_s0 ) ) +
                            g / 2d;

            // Logs with a factor of 1 through the same writer the scaled overload uses.
            if ( IsLogginActive() ) {
                WriteCalcFalseToLog( 1d, b_cf, h_1mep, p_si, h_3mep, s, h_0mep, p_s0, g, p_b, result );
            }

            return result;
        }

        /// <summary>
        /// Scaled false-branch value: TimesFactor times the unscaled expression. The extra
        /// parentheses around each part do not change the result, and the expression is repeated
        /// here rather than shared.
        /// </summary>
        public static double CalcFalse(
                        double TimesFactor,
                        double b_cf,
                        double h_1mep,
                        double p_si,
                        double h_3mep,
                        double s,
                        double h_0mep,
                        double p_s0,
                        double g,
                        double p_b ) {
            // With the example inputs and TimesFactor 2 this returns 628.4.
            double result = TimesFactor *
                            ( ( b_cf / 2d * ( h_1mep * ( 1d / p_si ) + h_3mep * ( 1d / s ) + h_0mep * ( 1d / s + 1d / p_s0 ) ) ) +
                            ( 2d / g * ( h_1mep * ( p_si + 3d * p_b / 2d ) + h_3mep * ( s + p_b / 2d ) + h_0mep * ( s + p_s0 ) ) ) +
                            ( g / 2d ) );

            if ( IsLogginActive() ) {
                WriteCalcFalseToLog( TimesFactor, b_cf, h_1mep, p_si, h_3mep, s, h_0mep, p_s0, g, p_b, result );
            }

            return result;
        }
    }
}
