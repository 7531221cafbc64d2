/*
 * Holds five independent equation classes, each with a pair of static Calc overloads, one scaled
 * by TimesFactor and one unscaled. Each evaluates a closed-form expression in the weld dimensions
 * b and/or d. Every Calc computes its value first and, only when IsLogginActive returns true,
 * passes the inputs and the result to a private WriteToLog. WriteToLog renders the symbols, the
 * substituted values and the result into the equation log. The classes share no state, so they can
 * be called in any order. Three classes format their result as DataType.InertiaMomentSquare, and
 * the two halving classes format theirs as DataType.Length.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;


namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Evaluates b·d² + d³/6. The two overloads duplicate the expression, so any edit to it must be
    /// mirrored in both overloads and in both log templates.
    /// </summary>
    public class EqWGWeldISectionIwx : EqEquation
    {
        /// <summary>
        /// Slots 0–5 of the template are the style markers in the array's first six entries. {1}
        /// wraps the exponent, {2} wraps each formatted value and {5} bolds the result. Slots 6
        /// onward are the result symbol, the symbols for b and d, and then their values, so a
        /// template and its array must be renumbered together.
        /// </summary>
        private static void  WriteToLog(double TimesFactor, double weld_b, double weld_d, double Result)
        {
            // The factored template inserts the factor at slot 7, which shifts every later slot up
            // by one compared with the else branch.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog(
                    "{6} = {7} * ({8}*{9}{1}2{1} + {9}{1}3{1}/6) = {7} * ({10}*{11}{1}2{1} + {11}{1}3{1}/6) = {5}{12}{5}",
                    new[]
                        {
                            EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD,
                            NomenclatureWelds.DisplayName(NomenclatureWelds.UNIT_I_WELD_NORMAL_X_EFFECTIVE_LINE),
                            TimesFactor.ToSmartString(), NomenclatureWelds.DisplayName(68),
                            NomenclatureWelds.DisplayName(69), weld_b.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                            weld_d.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.InertiaMomentSquare, "{2}[", "]{2}")
                        }, "ASI Handbook 1 Table 25");
            else
                AddEquationToLog(
                    "{6} = {7}*{8}{1}2{1} + {8}{1}3{1}/6 = {9}*{10}{1}2{1} + {10}{1}3{1}/6 = {5}{11}{5}",
                    new[]
                        {
                            EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD,
                            NomenclatureWelds.DisplayName(NomenclatureWelds.UNIT_I_WELD_NORMAL_X_EFFECTIVE_LINE), NomenclatureWelds.DisplayName(68),
                            NomenclatureWelds.DisplayName(69), weld_b.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                            weld_d.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.InertiaMomentSquare, "{2}[", "]{2}")
                        }, "ASI Handbook 1 Table 25");
        }

        public static double Calc(double TimesFactor, double weld_b, double weld_d)
        {
            // Example: b=100, d=200 gives 100·40000 + 8000000/6 = 4000000 + 1333333.33 =
            // 5333333.33, which is then multiplied by TimesFactor.
            double result_ = TimesFactor * ((weld_b * Math.Pow(weld_d, 2)) + (Math.Pow(weld_d, 3) /6d));

            if(IsLogginActive())
                WriteToLog(TimesFactor, weld_b, weld_d, result_);

            return result_;
         }

        public static double Calc(double weld_b, double weld_d)
        {
            double result_ = ( weld_b * Math.Pow(weld_d, 2) ) + ( Math.Pow(weld_d, 3) / 6d);

            // Passes 1 as the factor, so MustApplyTimesFactor(1) decides which template is
            // written.
            if (IsLogginActive())
                WriteToLog(1d, weld_b, weld_d, result_);

            return result_;
         }
    }


    /// <summary>
    /// Returns half of d, scaled by TimesFactor in the first overload. For example, d=300 gives
    /// 150.
    /// </summary>
    public class EqWGWeldISectionGCY : EqEquation
    {
        /// <summary>
        /// The result is formatted as DataType.Length, like the input, because the expression is
        /// linear in d.
        /// </summary>
        private static void  WriteToLog(double TimesFactor, double weld_d, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}/2) = {7} * ({9}/2) = {5}{10}{5}",
                                 new[]
                                     {
                                         EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC,
                                         EquationStyles.BOLD, NomenclatureWelds.DisplayName(NomenclatureWelds.UNIT_GC_WELD_NORMAL_Y_EFFECTIVE_LINE), TimesFactor.ToSmartString(),
                                         NomenclatureWelds.DisplayName(69), weld_d.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                         Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                                     }, "ASI Handbook 1 Table 25");
            else
                AddEquationToLog("{6} = {7}/2 = {8}/2 = {5}{9}{5}", new[]{EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, NomenclatureWelds.DisplayName(NomenclatureWelds.UNIT_GC_WELD_NORMAL_Y_EFFECTIVE_LINE), NomenclatureWelds.DisplayName(69), weld_d.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}")}, "ASI Handbook 1 Table 25");
        }

        public static double Calc(double TimesFactor, double weld_d)
        {
            // A TimesFactor of zero yields 0 whatever the value of d.
            double result_ = TimesFactor * (weld_d / 2d);

            if(IsLogginActive())
                WriteToLog(TimesFactor, weld_d, result_);

            return result_;
         }

        public static double Calc(double weld_d)
        {
            double result_ = weld_d / 2d;

            if (IsLogginActive())
                WriteToLog(1d, weld_d, result_);

            return result_;
         }
    }



    /// <summary>
    /// Adds b³/3 to the EqWGWeldISectionIwx expression. For the same b and d, its result therefore
    /// equals the sum of the EqWGWeldISectionIwx and EqWGWeldISectionIwy results.
    /// </summary>
    public class EqWGWeldISectionIwp : EqEquation
    {
        /// <summary>
        /// In the substituted half of each template, one slot holding b is used for both the b·d²
        /// term and the b³/3 term, so b is formatted once and printed twice.
        /// </summary>
        private static void  WriteToLog(double TimesFactor, double weld_b, double weld_d, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog(
                    "{6} = {7} * ({8}*{9}{1}2{1} + {9}{1}3{1}/6 + {8}{1}3{1}/3) = {7} * ({10}*{11}{1}2{1} + {11}{1}3{1}/6 + {10}{1}3{1}/3) = {5}{12}{5}",
                    new[]
                        {
                            EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD,
                            NomenclatureWelds.DisplayName(NomenclatureWelds.UNIT_I_WELD_PARALLEL_EFFECTIVE_LINE), TimesFactor.ToSmartString(),
                            NomenclatureWelds.DisplayName(68), NomenclatureWelds.DisplayName(69),
                            weld_b.ToSmartString(DataType.Length, "{2}[", "]{2}"), weld_d.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                            Result.ToSmartString(DataType.InertiaMomentSquare, "{2}[", "]{2}")
                        }, "ASI Handbook 1 Table 25");
            else
                AddEquationToLog(
                    "{6} = {7}*{8}{1}2{1} + {8}{1}3{1}/6 + {7}{1}3{1}/3 = {9}*{10}{1}2{1} + {10}{1}3{1}/6 + {9}{1}3{1}/3 = {5}{11}{5}",
                    new[]
                        {
                            EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD,
                            NomenclatureWelds.DisplayName(NomenclatureWelds.UNIT_I_WELD_PARALLEL_EFFECTIVE_LINE), NomenclatureWelds.DisplayName(68),
                            NomenclatureWelds.DisplayName(69), weld_b.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                            weld_d.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.InertiaMomentSquare, "{2}[", "]{2}")
                        }, "ASI Handbook 1 Table 25");
        }

        public static double Calc(double TimesFactor, double weld_b, double weld_d)
        {
            // Example: b=100, d=200 gives 4000000 + 1333333.33 + 333333.33 = 5666666.67 before
            // scaling.
            double result_ = TimesFactor * ((weld_b * Math.Pow(weld_d, 2)) + (Math.Pow(weld_d, 3) / 6d) + (Math.Pow(weld_b, 3) / 3d));

            if(IsLogginActive())
                WriteToLog(TimesFactor, weld_b, weld_d, result_);

            return result_;
         }

        public static double Calc(double weld_b, double weld_d)
        {
            // This is the same three-term sum without the factor, and it must be kept in step with
            // the overload above.
            double result_ = (weld_b * Math.Pow(weld_d, 2)) + (Math.Pow(weld_d, 3) / 6d) + (Math.Pow(weld_b, 3) / 3d);

            if (IsLogginActive())
                WriteToLog(1d, weld_b, weld_d, result_);

            return result_;
         }
    }


    /// <summary>
    /// Depends only on b and evaluates b³/3. For example, b=60 gives 216000/3 = 72000.
    /// </summary>
    public class EqWGWeldISectionIwy : EqEquation
    {
        /// <summary>
        /// Only four named entries reach the template: the result symbol from DisplayName(66), the
        /// symbol for b, the formatted b and the formatted result.
        /// </summary>
        private static void  WriteToLog(double TimesFactor, double weld_b, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}{1}3{1}/3) = {7} * ({9}{1}3{1}/3) = {5}{10}{5}",
                                 new[]
                                     {
                                         EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC,
                                         EquationStyles.BOLD, NomenclatureWelds.DisplayName(66),
                                         TimesFactor.ToSmartString(), NomenclatureWelds.DisplayName(68),
                                         weld_b.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.InertiaMomentSquare, "{2}[", "]{2}")
                                     }, "ASI Handbook 1 Table 25");
            else
                AddEquationToLog("{6} = {7}{1}3{1}/3 = {8}{1}3{1}/3 = {5}{9}{5}",
                                 new[]
                                     {
                                         EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC,
                                         EquationStyles.BOLD, NomenclatureWelds.DisplayName(66),
                                         NomenclatureWelds.DisplayName(68), weld_b.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                         Result.ToSmartString(DataType.InertiaMomentSquare, "{2}[", "]{2}")
                                     }, "ASI Handbook 1 Table 25");
        }

        public static double Calc(double TimesFactor, double weld_b)
        {
            // Math.Pow(weld_b, 3) with a negative b yields a negative result; the code does not
            // check the sign.
            double result_ = TimesFactor * (Math.Pow(weld_b, 3) / 3d);

            if(IsLogginActive())
                WriteToLog(TimesFactor, weld_b, result_);

            return result_;
         }

        public static double Calc(double weld_b)
        {
            double result_ = Math.Pow(weld_b, 3) / 3d;

            if (IsLogginActive())
                WriteToLog(1d, weld_b, result_);

            return result_;
         }
    }



    /// <summary>
    /// Same arithmetic as EqWGWeldISectionGCY, except that it halves b instead of d. For example,
    /// b=150 gives 75.
    /// </summary>
    public class EqWGWeldISectionGCX : EqEquation
    {
        private static void  WriteToLog(double TimesFactor, double weld_b, double Result)
        {
            // Both templates format the result as a Length, using the same {2} unit wrapping as
            // the input b.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}/2) = {7} * ({9}/2) = {5}{10}{5}",
                                 new[]
                                     {
                                         EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC,
                                         EquationStyles.BOLD, NomenclatureWelds.DisplayName(NomenclatureWelds.UNIT_GC_WELD_NORMAL_X_EFFECTIVE_LINE),
                                         TimesFactor.ToSmartString(), NomenclatureWelds.DisplayName(68),
                                         weld_b.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                                     }, "ASI Handbook 1 Table 25");
            else
                AddEquationToLog("{6} = {7}/2 = {8}/2 = {5}{9}{5}",
                                 new[]
                                     {
                                         EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC,
                                         EquationStyles.BOLD, NomenclatureWelds.DisplayName(NomenclatureWelds.UNIT_GC_WELD_NORMAL_X_EFFECTIVE_LINE),
                                         NomenclatureWelds.DisplayName(68), weld_b.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                         Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                                     }, "ASI Handbook 1 Table 25");
        }

        public static double Calc(double TimesFactor, double weld_b)
        {
            double result_ = TimesFactor * (weld_b / 2d);

            if(IsLogginActive())
                WriteToLog(TimesFactor, weld_b, result_);

            return result_;
         }

        public static double Calc(double weld_b)
        {
            // This overload is the unscaled half of b, and it logs with a factor of 1.
            double result_ = weld_b / 2d;

            if (IsLogginActive())
                WriteToLog(1d, weld_b, result_);

            return result_;
         }
    }
}
