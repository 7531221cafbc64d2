/*
 * Computes base-plate sizing quantities and one weld force through static equation classes. Each
 * class derives from EqEquation and offers two Calc overloads: one scales its formula by
 * TimesFactor and one does not. Every Calc works out the number first, then calls a private
 * WriteToLog only when IsLogginActive reports true, so logging never changes the value returned.
 * WriteToLog uses MustApplyTimesFactor to pick one of two format strings for AddEquationToLog. Its
 * string array opens with six fixed markup tokens, followed by symbol display names and formatted
 * values; the factor-free overloads pass 1 as the factor so one logger serves both forms.
 */
using System;
using AISCSpecifications.AISC360._2005.Equations;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// Adds Delta_dim to the square root of a required area, optionally scaled, and logs the result
    /// as symbol l_c. With A_1req = 144 and Delta_dim = 2 the plain form gives 12 + 2 = 14.
    /// </summary>
    public class EqBasePlateEffectiveLongDim : EqEquation
    {
        /// <summary>
        /// Logs the equation once with symbols and once with values substituted, ending in the
        /// result. Format placeholders 0 to 5 refer to the fixed markup tokens at the head of the
        /// array, and the entries from index 6 on are symbol names and values. The indices in the
        /// format text and the order of the array entries must therefore be edited together.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double A_1req, double Delta_dim, double Result)
        {
            // MustApplyTimesFactor only decides whether the factor is shown in the logged text;
            // the Result passed in already has the factor applied by Calc.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Here index 7 is the formatted factor, 8 and 9 are the A_1 and Delta_v display
                // names, and 10 to 12 are the values and the result. The text {1}1/2{1} writes the
                // square root as an exponent of one half. The {2}[ and ]{2} strings are handed to
                // ToSmartString as the text placed before and after each value. The area is
                // formatted with DataType.NoDecimal rather than DataType.Length.
                AddEquationToLog("{6} = {7} * (({8}){1}1/2{1} + {9}) = {7} * (({10}){1}1/2{1} + {11}) = {5}{12}{5}",
                    new string[]
                    {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",

                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.l_c),
                        DoubleExtension.ToSmartString(TimesFactor, DataType.Double),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.A_1),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Delta_v),
                        DoubleExtension.ToSmartString(A_1req, DataType.NoDecimal, "{2}[", "]{2}"),
                        DoubleExtension.ToSmartString(Delta_dim, DataType.Length, "{2}[", "]{2}"),
                        DoubleExtension.ToSmartString(Result, DataType.Length, "{2}[", "]{2}"),
                    },
                    "DG1 Sec 3.1.4");
            }
            else
            {
                // With no factor entry the indices shift down by one: 7 and 8 are the symbol
                // names, 9 and 10 the values, and 11 the result.
                AddEquationToLog("{6} = ({7}){1}1/2{1} + {8} = ({9}){1}1/2{1} + {10} = {5}{11}{5}",
                    new string[]
                    {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",

                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.l_c),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.A_1),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Delta_v),
                        DoubleExtension.ToSmartString(A_1req, DataType.NoDecimal, "{2}[", "]{2}"),
                        DoubleExtension.ToSmartString(Delta_dim, DataType.Length, "{2}[", "]{2}"),
                        DoubleExtension.ToSmartString(Result, DataType.Length, "{2}[", "]{2}"),
                    },
                    "DG1 Sec 3.1.4");
            }
        }

        /// <summary>
        /// Longitudinal dimension of base plate. Multiply result by TimesFactor.
        /// </summary>
        /// <param name="TimesFactor">Multiplication factor.</param>
        /// <param name="Delta_dim">Longitudinal length/width to be measured from a fictitious stub placed at the center of column flange.</param>
        public static double Calc(double TimesFactor, double A_1req, double Delta_dim)
        {
            // The square root is taken before Delta_dim is added, and the whole sum is scaled. For
            // example, a factor of 2 with A_1req = 144 and Delta_dim = 2 gives 2 * (12 + 2) = 28.
            // A negative A_1req makes Math.Sqrt return NaN, which flows through to the result
            // without an exception.
            double result = TimesFactor * (Math.Sqrt(A_1req) + Delta_dim);

            // Checked first so the format strings and ToSmartString calls are built only when
            // logging is on.
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, A_1req, Delta_dim, result);
            }

            // The value returned already includes TimesFactor.
            return result;
        }

        /// <summary>
        /// Longitudinal dimension of base plate.
        /// </summary>
        /// <param name="Delta_dim">Longitudinal length/width to be measured from a fictitious stub placed at the center of column flange.</param>
        public static double Calc(double A_1req, double Delta_dim)
        {
            // Same formula as the scaled overload, with no factor applied.
            double result = Math.Sqrt(A_1req) + Delta_dim;

            if (IsLogginActive())
            {
                // 1 stands in for the absent factor; which layout appears in the log is still
                // decided by MustApplyTimesFactor.
                WriteToLog(1, A_1req, Delta_dim, result);
            }

            return result;
        }
    }

    /// <summary>
    /// Returns the column depth, either as given or multiplied by TimesFactor, and logs it as
    /// symbol l0.
    /// </summary>
    public class EqBasePlateEffectiveLongDimDueColDepth : EqEquation
    {
        /// <summary>
        /// Unlike the area-based classes, this one passes an empty reference string to
        /// AddEquationToLog.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double depth_c, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Index 7 is the factor, 8 the d_c display name, 9 the depth value and 10 the
                // result.
                AddEquationToLog("{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}",
                    new string[]
                    {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",

                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.l0),
                        DoubleExtension.ToSmartString(TimesFactor, DataType.Double),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.d_c),
                        DoubleExtension.ToSmartString(depth_c, DataType.Length, "{2}[", "]{2}"),
                        DoubleExtension.ToSmartString(Result, DataType.Length, "{2}[", "]{2}"),
                    }, "");
            }
            else
            {
                // Shows the l0 symbol equal to the d_c symbol, followed by the result.
                AddEquationToLog("{6} = {7} = {5}{9}{5}",
                    new string[]
                    {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",

                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.l0),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.d_c),
                        DoubleExtension.ToSmartString(depth_c, DataType.Length, "{2}[", "]{2}"),
                        DoubleExtension.ToSmartString(Result, DataType.Length, "{2}[", "]{2}")
                    }, "");
            }
        }

        /// <summary>
        /// Longitudinal dimension of base plate. Multiply result by TimesFactor.
        /// </summary>
        /// <param name="TimesFactor">Multiplication factor.</param>
        /// <param name="depth_c">Column depth.</param>
        public static double Calc(double TimesFactor, double depth_c)
        {
            // Example: a factor of 1.5 and a depth of 12 give 18.
            double result = TimesFactor * depth_c;

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, depth_c, result);
            }

            return result;
        }

        /// <summary>
        /// Longitudinal dimension of base plate.
        /// </summary>
        /// <param name="depth_c">Column depth.</param>
        public static double Calc(double depth_c)
        {
            // No arithmetic is done. The depth is returned as given and, when logging is on,
            // recorded under l0.
            double result = depth_c;

            if (IsLogginActive())
            {
                WriteToLog(1, depth_c, result);
            }

            return result;
        }
    }

    /// <summary>
    /// Takes the square root of column depth times flange width, adds Delta_dim, optionally scales
    /// the sum, and logs it as symbol l_s.
    /// </summary>
    public class EqBasePlateEffectiveLongDimDueColWidth : EqEquation
    {
        /// <summary>
        /// Depth and width appear as a product under the one-half exponent, with Delta_dim added
        /// outside it. The reference argument is empty here.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double depth_c, double b_c, double Delta_dim, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Index 7 is the factor, 8 to 10 are the d_c, b_c and Delta_v names, 11 to 13
                // their values in the same order, and 14 the result.
                AddEquationToLog("{6} = {7} * (({8}*{9}){1}1/2{1} + {10}) = {7} * (({11}*{12}){1}1/2{1} + {13}) = {5}{14}{5}",
                    new string[]
                    {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",

                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.l_s),
                        DoubleExtension.ToSmartString(TimesFactor, DataType.Double),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.d_c),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.b_c),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Delta_v),
                        DoubleExtension.ToSmartString(depth_c, DataType.Length, "{2}[", "]{2}"),
                        DoubleExtension.ToSmartString(b_c, DataType.Length, "{2}[", "]{2}"),
                        DoubleExtension.ToSmartString(Delta_dim, DataType.Length, "{2}[", "]{2}"),
                        DoubleExtension.ToSmartString(Result, DataType.Length, "{2}[", "]{2}"),
                    }, "");
            }
            else
            {
                // Without the factor, 7 to 9 are the names, 10 to 12 the values and 13 the result.
                AddEquationToLog("{6} = ({7}*{8}){1}1/2{1} + {9} = ({10}*{11}){1}1/2{1} + {12} = {5}{13}{5}",
                    new string[]
                    {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",

                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.l_s),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.d_c),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.b_c),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Delta_v),
                        DoubleExtension.ToSmartString(depth_c, DataType.Length, "{2}[", "]{2}"),
                        DoubleExtension.ToSmartString(b_c, DataType.Length, "{2}[", "]{2}"),
                        DoubleExtension.ToSmartString(Delta_dim, DataType.Length, "{2}[", "]{2}"),
                        DoubleExtension.ToSmartString(Result, DataType.Length, "{2}[", "]{2}"),
                    }, "");
            }
        }

        /// <summary>
        /// Longitudinal dimension of base plate. Multiply result by TimesFactor.
        /// </summary>
        /// <param name="TimesFactor">Multiplication factor.</param>
        /// <param name="depth_c">Column depth.</param>
        /// <param name="b_c">Column width (flange).</param>
        /// <param name="Delta_dim">Longitudinal length/width to be measured from a fictitious stub placed at the center of column flange.</param>
        public static double Calc(double TimesFactor, double depth_c, double b_c, double Delta_dim)
        {
            // depth_c and b_c are multiplied before the root is taken. With depth 12, width 12 and
            // Delta_dim 1 the plain value is 12 + 1 = 13, and a factor of 2 makes it 26. If
            // exactly one of the two dimensions is negative, the product is negative and Math.Sqrt
            // returns NaN.
            double result = TimesFactor * (Math.Sqrt(depth_c * b_c) + Delta_dim);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, depth_c, b_c, Delta_dim, result);
            }

            return result;
        }

        /// <summary>
        /// Longitudinal dimension of base plate.
        /// </summary>
        /// <param name="depth_c">Column depth.</param>
        /// <param name="b_c">Column width (flange).</param>
        /// <param name="Delta_dim">Longitudinal length/width to be measured from a fictitious stub placed at the center of column flange.</param>
        public static double Calc(double depth_c, double b_c, double Delta_dim)
        {
            // Unscaled form. For example, depth 16 and width 4 give sqrt(64) = 8, plus Delta_dim.
            double result = Math.Sqrt(depth_c * b_c) + Delta_dim;

            if (IsLogginActive())
            {
                WriteToLog(1, depth_c, b_c, Delta_dim, result);
            }

            return result;
        }
    }

    /// <summary>
    /// Divides the required area by an effective length to get the transverse size b_s, optionally
    /// scaled.
    /// </summary>
    public class EqBasePlateEffectiveTransvDim : EqEquation
    {
        /// <summary>
        /// The reference label matches the one used by EqBasePlateEffectiveLongDim, and A_1req
        /// again uses DataType.NoDecimal while N_eff uses DataType.Length.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double A_1req, double N_eff, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Index 7 is the factor, 8 and 9 are the A_1 and N_eff display names, 10 and 11
                // their values, and 12 the result.
                AddEquationToLog("{6} = {7} * ({8}/{9}) = {7} * ({10}/{11}) = {5}{12}{5}",
                    new string[]
                    {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",

                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.b_s),
                        DoubleExtension.ToSmartString(TimesFactor, DataType.Double),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.A_1),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.ref_basePlateBoltTable_N_eff),
                        DoubleExtension.ToSmartString(A_1req, DataType.NoDecimal, "{2}[", "]{2}"),
                        DoubleExtension.ToSmartString(N_eff, DataType.Length, "{2}[", "]{2}"),
                        DoubleExtension.ToSmartString(Result, DataType.Length, "{2}[", "]{2}"),
                    }, "DG1 Sec 3.1.4");
            }
            else
            {
                // Without the factor, 7 and 8 are the names, 9 and 10 the values and 11 the
                // result.
                AddEquationToLog("{6} = {7}/{8} = {9}/{10} = {5}{11}{5}",
                    new string[]
                    {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",

                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.b_s),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.A_1),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.ref_basePlateBoltTable_N_eff),
                        DoubleExtension.ToSmartString(A_1req, DataType.NoDecimal, "{2}[", "]{2}"),
                        DoubleExtension.ToSmartString(N_eff, DataType.Length, "{2}[", "]{2}"),
                        DoubleExtension.ToSmartString(Result, DataType.Length, "{2}[", "]{2}"),
                    }, "DG1 Sec 3.1.4");
            }
        }

        /// <summary>
        /// Transverse dimension of base plate. Multiply result by TimesFactor.
        /// </summary>
        /// <param name="TimesFactor">Multiplication factor.</param>
        public static double Calc(double TimesFactor, double A_1req, double N_eff)
        {
            // The quotient is formed first and then scaled. With A_1req = 144 and N_eff = 16 the
            // unscaled result is 9. Because the operands are doubles, N_eff = 0 gives infinity, or
            // NaN when A_1req is also 0, rather than throwing.
            double result = TimesFactor * (A_1req / N_eff);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, A_1req, N_eff, result);
            }

            return result;
        }

        /// <summary>
        /// Transverse dimension of base plate.
        /// </summary>
        public static double Calc(double A_1req, double N_eff)
        {
            // Unscaled quotient, with the same behaviour when N_eff is zero.
            double result = A_1req / N_eff;

            if (IsLogginActive())
            {
                WriteToLog(1, A_1req, N_eff, result);
            }

            return result;
        }
    }

    /// <summary>
    /// Computes (depth_c - Delta_dim) squared, divided by depth_c, optionally scaled, and logs it
    /// as symbol n_l.
    /// </summary>
    public class EqBasePlateEffectiveTransvDimDueColDepth : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double depth_c, double Delta_dim, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // {1}2{1} writes the square as an exponent. The d_c name at index 8 and its value
                // at index 10 each appear twice, once inside the bracket and once as the divisor,
                // so one array entry fills both places.
                AddEquationToLog("{6} = {7} * (({8} - {9}){1}2{1}/{8}) = {7} * (({10} - {11}){1}2{1}/{10}) = {5}{12}{5}",
                    new string[]
                    {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",

                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.n_l),
                        DoubleExtension.ToSmartString(TimesFactor, DataType.Double),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.d_c),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Delta_v),
                        DoubleExtension.ToSmartString(depth_c, DataType.Length, "{2}[", "]{2}"),
                        DoubleExtension.ToSmartString(Delta_dim, DataType.Length, "{2}[", "]{2}"),
                        DoubleExtension.ToSmartString(Result, DataType.Length, "{2}[", "]{2}"),
                    }, "");
            }
            else
            {
                // Without the factor, indices 7 and 9 carry the depth name and value, and each
                // appears twice in the same way.
                AddEquationToLog("{6} = ({7} - {8}){1}2{1}/{7} = ({9} - {10}){1}2{1}/{9} = {5}{11}{5}",
                    new string[]
                    {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",

                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.n_l),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.d_c),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Delta_v),
                        DoubleExtension.ToSmartString(depth_c, DataType.Length, "{2}[", "]{2}"),
                        DoubleExtension.ToSmartString(Delta_dim, DataType.Length, "{2}[", "]{2}"),
                        DoubleExtension.ToSmartString(Result, DataType.Length, "{2}[", "]{2}"),
                    }, "");
            }
        }

        /// <summary>
        /// Transverse dimension of base plate. Multiply result by TimesFactor.
        /// </summary>
        /// <param name="TimesFactor">Multiplication factor.</param>
        /// <param name="depth_c">Column depth</param>
        /// <param name="Delta_dim">Longitudinal length/width to be measured from a fictitious stub placed at the center of column flange.</param>
        public static double Calc(double TimesFactor, double depth_c, double Delta_dim)
        {
            // Squaring keeps the numerator non-negative, so a Delta_dim larger than depth_c still
            // gives a positive result for a positive depth. Example: depth 10 and Delta_dim 4 give
            // 36 / 10 = 3.6, times the factor. A zero depth divides by zero and yields infinity or
            // NaN.
            double result = TimesFactor * ((Math.Pow((depth_c - Delta_dim), 2)) / depth_c);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, depth_c, Delta_dim, result);
            }

            return result;
        }

        /// <summary>
        /// Transverse dimension of base plate.
        /// </summary>
        /// <param name="depth_c">Column depth</param>
        /// <param name="Delta_dim">Longitudinal length/width to be measured from a fictitious stub placed at the center of column flange.</param>
        public static double Calc(double depth_c, double Delta_dim)
        {
            // Unscaled form. For example, depth 8 and Delta_dim 2 give 36 / 8 = 4.5.
            double result = (Math.Pow((depth_c - Delta_dim), 2)) / depth_c;

            if (IsLogginActive())
            {
                WriteToLog(1, depth_c, Delta_dim, result);
            }

            return result;
        }
    }

    /// <summary>
    /// Returns the column flange width, either as given or multiplied by TimesFactor, and logs it
    /// as symbol m_l.
    /// </summary>
    public class EqBasePlateEffectiveTransvDimDueColWidth : EqEquation
    {
        /// <summary>
        /// Mirrors the column-depth logger, but uses the b_c name and value and the m_l symbol.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double b_c, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Index 7 is the factor, 8 the b_c display name, 9 the width value and 10 the
                // result.
                AddEquationToLog("{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}",
                    new string[]
                    {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",

                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.m_l),
                        DoubleExtension.ToSmartString(TimesFactor, DataType.Double),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.b_c),
                        DoubleExtension.ToSmartString(b_c, DataType.Length, "{2}[", "]{2}"),
                        DoubleExtension.ToSmartString(Result, DataType.Length, "{2}[", "]{2}"),
                    }, "");
            }
            else
            {
                // Shows the m_l symbol equal to the b_c symbol, followed by the result.
                AddEquationToLog("{6} = {7} = {5}{9}{5}",
                    new string[]
                    {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",

                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.m_l),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.b_c),
                        DoubleExtension.ToSmartString(b_c, DataType.Length, "{2}[", "]{2}"),
                        DoubleExtension.ToSmartString(Result, DataType.Length, "{2}[", "]{2}")
                    }, "");
            }
        }

        /// <summary>
        /// Transverse dimension of base plate. Multiply result by TimesFactor.
        /// </summary>
        /// <param name="TimesFactor">Multiplication factor.</param>
        /// <param name="b_c">Column width (flange).</param>
        public static double Calc(double TimesFactor, double b_c)
        {
            // Example: a factor of 2 and a width of 8 give 16.
            double result = TimesFactor * b_c;

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, b_c, result);
            }

            return result;
        }

        /// <summary>
        /// Transverse dimension of base plate.
        /// </summary>
        /// <param name="b_c">Column width (flange).</param>
        public static double Calc(double b_c)
        {
            // No arithmetic is done. The width is returned unchanged and, when logging is on,
            // recorded under m_l.
            double result = b_c;

            if (IsLogginActive())
            {
                WriteToLog(1, b_c, result);
            }

            return result;
        }
    }

    /// <summary>
    /// Adds six inches to d_rigid, optionally scales the sum, and logs it as symbol l1 with
    /// EQuationPriority.Medium.
    /// </summary>
    public class EqBasePlateGussetMinLongDim : EqEquation
    {
        /// <summary>
        /// Both layouts write the added constant as the literal text 2*3 [in] instead of a
        /// formatted value. Any change to the six-inch term in Calc must be repeated in these
        /// strings, or the log will stop matching the number.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double d_rigid, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Only the three minimum-dimension classes in this file pass
                // EQuationPriority.Medium to AddEquationToLog. Index 7 is the factor, 8 the
                // d_rigid name, 9 its value and 10 the result.
                AddEquationToLog("{6} = {7} * ({8} + 2*3 {2}[in]{2}) = {7} * ({9} + 2*3 {2}[in]{2}) = {5}{10}{5}",
                    new string[]
                    {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",

                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.l1),
                        DoubleExtension.ToSmartString(TimesFactor, DataType.Double),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.d_rigid),
                        DoubleExtension.ToSmartString(d_rigid, DataType.Length, "{2}[", "]{2}"),
                        DoubleExtension.ToSmartString(Result, DataType.Length, "{2}[", "]{2}"),
                    }, "DG1 B.4.1", EQuationPriority.Medium);
            }
            else
            {
                // Without the factor, 7 is the d_rigid name, 8 its value and 9 the result.
                AddEquationToLog("{6} = {7} + 2*3 {2}[in]{2} = {8} + 2*3 {2}[in]{2} = {5}{9}{5}",
                    new string[]
                    {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",

                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.l1),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.d_rigid),
                        DoubleExtension.ToSmartString(d_rigid, DataType.Length, "{2}[", "]{2}"),
                        DoubleExtension.ToSmartString(Result, DataType.Length, "{2}[", "]{2}")
                    }, "DG1 B.4.1", EQuationPriority.Medium);
            }
        }

        /// <summary>
        /// Longitudinal dimension of base plate. Multiply result by TimesFactor.
        /// </summary>
        /// <param name="TimesFactor">Multiplication factor.</param>
        /// <param name="d_rigid">Longitudinal base plate line of action dimension to rigid gusset.</param>
        public static double Calc(double TimesFactor, double d_rigid)
        {
            // GlobalUnitSystem.Length.In gives one inch in the program's length unit, so
            // multiplying it by 6 expresses the allowance in the same unit as d_rigid. The sum is
            // scaled as a whole. In inch terms, d_rigid = 10 gives 16 with a factor of 1 and 32
            // with a factor of 2.
            double result = TimesFactor * (d_rigid + 6 * GlobalUnitSystem.Length.In);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, d_rigid, result);
            }

            return result;
        }

        /// <summary>
        /// Longitudinal dimension of base plate.
        /// </summary>
        /// <param name="d_rigid">Longitudinal base plate line of action dimension to rigid gusset.</param>
        public static double Calc(double d_rigid)
        {
            // Unscaled form. In inch terms, d_rigid = 12 gives 18.
            double result = d_rigid + 6 * GlobalUnitSystem.Length.In;

            if (IsLogginActive())
            {
                WriteToLog(1, d_rigid, result);
            }

            return result;
        }
    }

    /// <summary>
    /// Adds six inches to b_rigid, optionally scales the sum, and logs it as symbol n_1 with
    /// EQuationPriority.Medium.
    /// </summary>
    public class EqBasePlateGussetMinTransvDim : EqEquation
    {
        /// <summary>
        /// The six-inch term is again written as the literal text 2*3 [in] and must be kept in step
        /// with Calc.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double b_rigid, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Index 7 is the factor, 8 the b_rigid name, 9 its value and 10 the result.
                AddEquationToLog("{6} = {7} * ({8} + 2*3 {2}[in]{2}) = {7} * ({9} + 2*3 {2}[in]{2}) = {5}{10}{5}",
                    new string[]
                    {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",

                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.n_1),
                        DoubleExtension.ToSmartString(TimesFactor, DataType.Double),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.b_rigid),
                        DoubleExtension.ToSmartString(b_rigid, DataType.Length, "{2}[", "]{2}"),
                        DoubleExtension.ToSmartString(Result, DataType.Length, "{2}[", "]{2}"),
                    }, "DG1 B.4.1", EQuationPriority.Medium);
            }
            else
            {
                // Without the factor, 7 is the b_rigid name, 8 its value and 9 the result.
                AddEquationToLog("{6} = {7} + 2*3 {2}[in]{2} = {8} + 2*3 {2}[in]{2} = {5}{9}{5}",
                    new string[]
                    {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",

                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.n_1),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.b_rigid),
                        DoubleExtension.ToSmartString(b_rigid, DataType.Length, "{2}[", "]{2}"),
                        DoubleExtension.ToSmartString(Result, DataType.Length, "{2}[", "]{2}")
                    }, "DG1 B.4.1", EQuationPriority.Medium);
            }
        }

        /// <summary>
        /// Transverse dimension of base plate. Multiply result by TimesFactor.
        /// </summary>
        /// <param name="TimesFactor">Multiplication factor.</param>
        /// <param name="b_rigid">Transverse base plate line of action dimension to rigid gusset.</param>
        public static double Calc(double TimesFactor, double b_rigid)
        {
            // The allowance is converted through GlobalUnitSystem.Length.In and then scaled
            // together with b_rigid. In inch terms, b_rigid = 9 with a factor of 1.5 gives 1.5 *
            // 15 = 22.5.
            double result = TimesFactor * (b_rigid + 6 * GlobalUnitSystem.Length.In);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, b_rigid, result);
            }

            return result;
        }

        /// <summary>
        /// Transverse dimension of base plate.
        /// </summary>
        /// <param name="b_rigid">Transverse base plate line of action dimension to rigid gusset.</param>
        public static double Calc(double b_rigid)
        {
            // Unscaled form. In inch terms, b_rigid = 9 gives 15.
            double result = b_rigid + 6 * GlobalUnitSystem.Length.In;

            if (IsLogginActive())
            {
                WriteToLog(1, b_rigid, result);
            }

            return result;
        }
    }

    /// <summary>
    /// Adds a horizontal and a normal weld force as a plain scalar sum, optionally scaled, and logs
    /// it as symbol f_t with the values formatted as forces.
    /// </summary>
    public class EqBasePlateHSSSupportResultWeldInteraction : EqEquation
    {
        /// <summary>
        /// Values use DataType.Force rather than Length, and the symbols logged are f_v and f_a.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double f_vWeldHSS, double f_aWeld, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Index 7 is the factor, 8 and 9 are the f_v and f_a names, 10 and 11 their
                // values, and 12 the result.
                AddEquationToLog("{6} = {7} * ({8} + {9}) = {7} * ({10} + {11}) = {5}{12}{5}",
                    new string[]
                    {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",

                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.f_t),
                        DoubleExtension.ToSmartString(TimesFactor, DataType.Double),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.f_v),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.f_a),
                        DoubleExtension.ToSmartString(f_vWeldHSS, DataType.Force, "{2}[", "]{2}"),
                        DoubleExtension.ToSmartString(f_aWeld, DataType.Force, "{2}[", "]{2}"),
                        DoubleExtension.ToSmartString(Result, DataType.Force, "{2}[", "]{2}"),
                    }, "");
            }
            else
            {
                // Without the factor, 7 and 8 are the names, 9 and 10 the values and 11 the
                // result.
                AddEquationToLog("{6} = {7} + {8} = {9} + {10} = {5}{11}{5}",
                    new string[]
                    {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",

                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.f_t),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.f_v),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.f_a),
                        DoubleExtension.ToSmartString(f_vWeldHSS, DataType.Force, "{2}[", "]{2}"),
                        DoubleExtension.ToSmartString(f_aWeld, DataType.Force, "{2}[", "]{2}"),
                        DoubleExtension.ToSmartString(Result, DataType.Force, "{2}[", "]{2}"),
                    }, "");
            }
        }

        /// <summary>
        /// Resulting/total weld interaction force. Multiply result by TimesFactor.
        /// </summary>
        /// <param name="TimesFactor">Multiplication factor.</param>
        /// <param name="f_vWeldHSS">HSS Support horizontal force.</param>
        /// <param name="f_aWeld">Normal direction of force on weld.</param>
        public static double Calc(double TimesFactor, double f_vWeldHSS, double f_aWeld)
        {
            // The two forces are added directly, not combined as vector components. For example, 3
            // and 4 give 7, and a factor of 2 makes it 14. Signs are kept, so inputs of opposite
            // sign partly cancel.
            double result = TimesFactor * (f_vWeldHSS + f_aWeld);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, f_vWeldHSS, f_aWeld, result);
            }

            return result;
        }

        /// <summary>
        /// Resulting/total weld interaction force.
        /// </summary>
        /// <param name="f_vWeldHSS">HSS Support horizontal force.</param>
        /// <param name="f_aWeld">Normal direction of force on weld.</param>
        public static double Calc(double f_vWeldHSS, double f_aWeld)
        {
            // Unscaled sum, with the same sign behaviour.
            double result = f_vWeldHSS + f_aWeld;

            if (IsLogginActive())
            {
                WriteToLog(1, f_vWeldHSS, f_aWeld, result);
            }

            return result;
        }
    }

    /// <summary>
    /// Takes the smaller of the effective and actual base-plate lengths, optionally scales it, and
    /// logs it as symbol N_bp_des.
    /// </summary>
    public class EqBasePlateLongitudinalDesignDim : EqEquation
    {
        /// <summary>
        /// The format shows the selection as min(...) over the two named lengths, then over their
        /// values.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double N_eff, double N_bpDim, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Index 7 is the factor, 8 and 9 are the N_eff and N_bpDim names, 10 and 11 their
                // values, and 12 the result.
                AddEquationToLog("{6} = {7} * (min({8}, {9})) = {7} * (min({10}, {11})) = {5}{12}{5}",
                    new string[]
                    {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",

                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.N_bp_des),
                        DoubleExtension.ToSmartString(TimesFactor, DataType.Double),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.ref_basePlateBoltTable_N_eff),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.ref_basePlateBoltTable_N_bpDim),
                        DoubleExtension.ToSmartString(N_eff, DataType.Length, "{2}[", "]{2}"),
                        DoubleExtension.ToSmartString(N_bpDim, DataType.Length, "{2}[", "]{2}"),
                        DoubleExtension.ToSmartString(Result, DataType.Length, "{2}[", "]{2}"),
                    }, "");
            }
            else
            {
                // Without the factor, 7 and 8 are the names, 9 and 10 the values and 11 the
                // result.
                AddEquationToLog("{6} = min({7}, {8}) = min({9}, {10}) = {5}{11}{5}",
                    new string[]
                    {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",

                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.N_bp_des),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.ref_basePlateBoltTable_N_eff),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.ref_basePlateBoltTable_N_bpDim),
                        DoubleExtension.ToSmartString(N_eff, DataType.Length, "{2}[", "]{2}"),
                        DoubleExtension.ToSmartString(N_bpDim, DataType.Length, "{2}[", "]{2}"),
                        DoubleExtension.ToSmartString(Result, DataType.Length, "{2}[", "]{2}"),
                    }, "");
            }
        }

        /// <summary>
        /// Design dimension of base plate. Multiply result by TimesFactor.
        /// </summary>
        /// <param name="TimesFactor">Multiplication factor.</param>
        /// <param name="N_eff">Effective base plate length.</param>
        /// <param name="N_bpDim">Base plate length.</param>
        public static double Calc(double TimesFactor, double N_eff, double N_bpDim)
        {
            // The minimum is taken before scaling. For example, N_eff = 16, N_bpDim = 14 and a
            // factor of 0.5 give 14 * 0.5 = 7. A new two-element array is built on each call to
            // feed MathEx.Min.
            double result = TimesFactor * MathEx.Min(new double[] { N_eff, N_bpDim });

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, N_eff, N_bpDim, result);
            }

            return result;
        }

        /// <summary>
        /// Design dimension of base plate.
        /// </summary>
        /// <param name="N_eff">Effective base plate length.</param>
        /// <param name="N_bpDim">Base plate length.</param>
        public static double Calc(double N_eff, double N_bpDim)
        {
            // Unscaled minimum. When the two lengths are equal, that shared value is returned.
            double result = MathEx.Min(new double[] { N_eff, N_bpDim });

            if (IsLogginActive())
            {
                WriteToLog(1, N_eff, N_bpDim, result);
            }

            return result;
        }
    }

    /// <summary>
    /// Adds six inches to the column depth, optionally scales the sum, and logs it as symbol l1.
    /// This is the same symbol and priority as EqBasePlateGussetMinLongDim, but with d_c in place
    /// of d_rigid.
    /// </summary>
    public class EqBasePlateMinLongDim : EqEquation
    {
        /// <summary>
        /// As in the gusset classes, the six-inch allowance appears only as the literal text 2*3
        /// [in].
        /// </summary>
        private static void WriteToLog(double TimesFactor, double depth_c, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Index 7 is the factor, 8 the d_c name, 9 the depth value and 10 the result.
                AddEquationToLog("{6} = {7} * ({8} + 2*3 {2}[in]{2}) = {7} * ({9} + 2*3 {2}[in]{2}) = {5}{10}{5}",
                    new string[]
                    {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",

                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.l1),
                        DoubleExtension.ToSmartString(TimesFactor, DataType.Double),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.d_c),
                        DoubleExtension.ToSmartString(depth_c, DataType.Length, "{2}[", "]{2}"),
                        DoubleExtension.ToSmartString(Result, DataType.Length, "{2}[", "]{2}"),
                    }, "DG1 B.4.1", EQuationPriority.Medium);
            }
            else
            {
                // Without the factor, 7 is the d_c name, 8 the depth value and 9 the result.
                AddEquationToLog("{6} = {7} + 2*3 {2}[in]{2} = {8} + 2*3 {2}[in]{2} = {5}{9}{5}",
                    new string[]
                    {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",

                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.l1),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.d_c),
                        DoubleExtension.ToSmartString(depth_c, DataType.Length, "{2}[", "]{2}"),
                        DoubleExtension.ToSmartString(Result, DataType.Length, "{2}[", "]{2}")
                    }, "DG1 B.4.1", EQuationPriority.Medium);
            }
        }

        /// <summary>
        /// Longitudinal dimension of base plate. Multiply result by TimesFactor.
        /// </summary>
        /// <param name="TimesFactor">Multiplication factor.</param>
        /// <param name="depth_c">Column depth.</param>
        public static double Calc(double TimesFactor, double depth_c)
        {
            // GlobalUnitSystem.Length.In keeps the allowance in the same length unit as depth_c.
            // In inch terms, depth 12 with a factor of 1.1 gives 1.1 * 18 = 19.8.
            double result = TimesFactor * (depth_c + 6 * GlobalUnitSystem.Length.In);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, depth_c, result);
            }

            return result;
        }

        /// <summary>
        /// Longitudinal dimension of base plate.
        /// </summary>
        /// <param name="depth_c">Column depth.</param>
        public static double Calc(double depth_c)
        {
            // Unscaled form. In inch terms, depth 12 gives 18.
            double result = depth_c + 6 * GlobalUnitSystem.Length.In;

            if (IsLogginActive())
            {
                WriteToLog(1, depth_c, result);
            }

            return result;
        }
    }
}
