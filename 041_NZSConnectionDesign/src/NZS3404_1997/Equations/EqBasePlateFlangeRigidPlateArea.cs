/*
 * Computes a rigid bearing-plate area for a flange by one of two rectangle formulas and records
 * each step in the shared equation log. The code's own comments label the result A_1. Condition
 * compares b_ef with b_f and returns a bool, but the class never calls CalcTrue or CalcFalse
 * itself, so the caller must run the test and pick the matching formula. Each public method
 * computes its value first. Only then, if EqEquation.IsLogginActive is true, does it hand inputs
 * and result to a private writer that fills a format string. The overloads without TimesFactor
 * pass 1.0, and MustApplyTimesFactor inside the writers decides whether the factor appears in the
 * logged expression.
 */
using System;
using MathExtensions;
using ConnectionDesignFramework.Design;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// (SCNZ/ID.14.1/XVII.D.8 Eq 8.1)
    /// </summary>
    public class EqBasePlateFlangeRigidPlateArea : EqEquation
    {

        #region Private Logging Functions

        /// <summary>
        /// Logs the comparison three ways: symbol names, then the substituted widths, then the bool
        /// text. Placeholders 0 to 5 are the fixed tokens every writer in these classes passes
        /// first, so the equation-specific entries start at index 6.
        /// </summary>
        private static void WriteConditionToLog(double b_ef, double b_f, bool Result)
        {

            const string condFormat = "{6}<{7}{3} ® {3}{8}<{9}{3} ® {3}{5}{10}{5}";

            EqEquation.AddEquationToLog(condFormat,
                                        new string[] {
                                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                        NomenclatureBasePlate.DisplayName(32), //6 b_ef
                                        NomenclatureBasePlate.DisplayName(33), //7 b_f
                                        b_ef.ToSmartString(DataType.Length), //8 
                                        b_f.ToSmartString(DataType.Length), //9 
                                        Convert.ToString(Result) //10 
                                        },
                                        "",
                                        EQuationPriority.Medium
                                       );
        }

        /// <summary>
        /// Logs the CalcTrue formula twice, first with display names and then with formatted
        /// numbers, followed by the area. Lengths use DataType.Length and the result DataType.Area.
        /// The parameter order (b_ef, c, t_f, t_wi) matches CalcTrue but not WriteCalcFalseToLog.
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor, double b_ef, double c, double t_f, double t_wi, double Result)
        {
            // The factored branch inserts the factor at index 7, which shifts every later index up
            // by one compared with the else branch. Editing either format string means renumbering
            // against its own array only.
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {

                //(SCNZ/ID.14.1/XVII.D.8 Eq 8.1)

                const string LoggingString = "{6} = {7} * (({8} + 2*{9})*({10} + 1.6*{11} + 2*{9})) = {7} * (({12} + 2*{13})*({14} + 1.6*{15} + 2*{13})) = {5}{16}{5}";
                // Index 9 (c) appears twice in the symbolic half and index 13 twice in the numeric
                // half, matching the two 2*c terms.
                EqEquation.AddEquationToLog(LoggingString,
                                            new string[] {
                                            "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                            NomenclatureBasePlate.DisplayName(13), //6 A_1
                                            TimesFactor.ToSmartString(), //7 
                                            NomenclatureBasePlate.DisplayName(32), //8 b_ef
                                            NomenclatureBasePlate.DisplayName(40), //9 c
                                            NomenclatureBasePlate.DisplayName(98), //10 t_f
                                            NomenclatureBasePlate.DisplayName(107), //11 t_wi
                                            b_ef.ToSmartString(DataType.Length), //12 
                                            c.ToSmartString(DataType.Length), //13 
                                            t_f.ToSmartString(DataType.Length), //14 
                                            t_wi.ToSmartString(DataType.Length), //15 
                                            Result.ToSmartString(DataType.Area) //16 
                                            },
                                            "SCNZ 14.1 XVII.D.8.",
                                            EQuationPriority.Medium
                                           );

            }
            else
            {

                //(SCNZ/ID.14.1/XVII.D.8 Eq 8.1)

                const string LoggingString = "{6} = ({7} + 2*{8})*({9} + 1.6*{10} + 2*{8}) = ({11} + 2*{12})*({13} + 1.6*{14} + 2*{12}) = {5}{15}{5}";
                EqEquation.AddEquationToLog(LoggingString,
                                            new string[] {
                                            "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                            NomenclatureBasePlate.DisplayName(13), //6 A_1
                                            NomenclatureBasePlate.DisplayName(32), //7 b_ef
                                            NomenclatureBasePlate.DisplayName(40), //8 c
                                            NomenclatureBasePlate.DisplayName(98), //9 t_f
                                            NomenclatureBasePlate.DisplayName(107), //10 t_wi
                                            b_ef.ToSmartString(DataType.Length), //11 
                                            c.ToSmartString(DataType.Length), //12 
                                            t_f.ToSmartString(DataType.Length), //13 
                                            t_wi.ToSmartString(DataType.Length), //14 
                                            Result.ToSmartString(DataType.Area) //15 
                                            },
                                            "SCNZ 14.1 XVII.D.8.",
                                            EQuationPriority.Medium
                                           );
            }
        }

        /// <summary>
        /// Logs the CalcFalse formula. Its parameters run b_f, t_wi, c, t_f, unlike the CalcTrue
        /// writer, and since all are double, a swapped argument compiles but logs the wrong label
        /// against a value.
        /// </summary>
        private static void WriteCalcFalseToLog(double TimesFactor, double b_f, double t_wi, double c, double t_f, double Result)
        {



            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {

                //(SCNZ/ID.14.1/XVII.D.8 Eq 8.1)

                const string LoggingString = "{6} = {7} * (({8} + 1.6*{9} + 2*{10})*({11} + 1.6*{9} + 2*{10})) = {7} * (({12} + 1.6*{13} + 2*{14})*({15} + 1.6*{13} + 2*{14})) = {5}{16}{5}";
                // The name and value of t_wi (indices 9 and 13) and of c (10 and 14) each appear
                // in both brackets, matching the repeated 1.6*t_wi and 2*c terms.
                EqEquation.AddEquationToLog(LoggingString,
                                            new string[] {
                                            "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                            NomenclatureBasePlate.DisplayName(13), //6 A_1
                                            TimesFactor.ToSmartString(), //7 
                                            NomenclatureBasePlate.DisplayName(33), //8 b_f
                                            NomenclatureBasePlate.DisplayName(107), //9 t_wi
                                            NomenclatureBasePlate.DisplayName(40), //10 c
                                            NomenclatureBasePlate.DisplayName(98), //11 t_f
                                            b_f.ToSmartString(DataType.Length), //12 
                                            t_wi.ToSmartString(DataType.Length), //13 
                                            c.ToSmartString(DataType.Length), //14 
                                            t_f.ToSmartString(DataType.Length), //15 
                                            Result.ToSmartString(DataType.Area) //16 
                                            },
                                            "SCNZ 14.1 XVII.D.8.",
                                            EQuationPriority.Medium
                                           );

            }
            else
            {

                //(SCNZ/ID.14.1/XVII.D.8 Eq 8.1)

                const string LoggingString = "{6} = ({7} + 1.6*{8} + 2*{9})*({10} + 1.6*{8} + 2*{9}) = ({11} + 1.6*{12} + 2*{13})*({14} + 1.6*{12} + 2*{13}) = {5}{15}{5}";
                EqEquation.AddEquationToLog(LoggingString,
                                            new string[] {
                                            "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                            NomenclatureBasePlate.DisplayName(13), //6 A_1
                                            NomenclatureBasePlate.DisplayName(33), //7 b_f
                                            NomenclatureBasePlate.DisplayName(107), //8 t_wi
                                            NomenclatureBasePlate.DisplayName(40), //9 c
                                            NomenclatureBasePlate.DisplayName(98), //10 t_f
                                            b_f.ToSmartString(DataType.Length), //11 
                                            t_wi.ToSmartString(DataType.Length), //12 
                                            c.ToSmartString(DataType.Length), //13 
                                            t_f.ToSmartString(DataType.Length), //14 
                                            Result.ToSmartString(DataType.Area) //15 
                                            },
                                            "SCNZ 14.1 XVII.D.8.",
                                            EQuationPriority.Medium
                                           );
            }
        }

        #endregion

        #region Public Functions
        /// <summary>
        /// Tests whether b_ef is the narrower width; the bool is returned unchanged after optional
        /// logging. Example: b_ef = 100, b_f = 150 gives true.
        /// </summary>
        public static bool Condition(double b_ef, double b_f)
        {
            // Subtracting MathEx.ZERO makes the test strict by a margin. For any non-negative
            // MathEx.ZERO, equal widths, or widths closer than that margin, give false.
            bool Result = b_ef < b_f - MathEx.ZERO;
            
            if (EqEquation.IsLogginActive())
            {
                WriteConditionToLog(b_ef, b_f, Result);
            }

            return Result;
        }

        /// <summary>
        /// Area from the effective width: each side grows by 2c, and the second side also by
        /// 1.6*t_wi. Example: b_ef = 100, c = 20, t_f = 10, t_wi = 6 gives (100 + 40) * (10 + 9.6 +
        /// 40) = 140 * 59.6 = 8344.
        /// </summary>
        public static double CalcTrue(double b_ef, double c, double t_f, double t_wi)
        {
            double Result = (b_ef + 2.0 * c) * (t_f + 1.6 * t_wi + 2.0 * c);
            
            if (EqEquation.IsLogginActive())
            {
                WriteCalcTrueToLog(1.0, b_ef, c, t_f, t_wi, Result);
            }

            return Result;
        }

        public static double CalcTrue(double TimesFactor, double b_ef, double c, double t_f, double t_wi)
        {
            // The factor multiplies the whole product, so TimesFactor = 2 on the example above
            // returns 16688. Inputs are not checked, so a negative bracket gives a negative area.
            double Result = TimesFactor * (b_ef + 2.0 * c) * (t_f + 1.6 * t_wi + 2.0 * c);
            
            
            if (EqEquation.IsLogginActive())
            {
                WriteCalcTrueToLog(TimesFactor, b_ef, c, t_f, t_wi, Result);
            }

            return Result;
        }

        /// <summary>
        /// Area from the full flange width b_f, where both sides gain 1.6*t_wi + 2c; the second
        /// bracket is the same as in CalcTrue. Example: b_f = 150, t_wi = 6, c = 20, t_f = 10 gives
        /// 199.6 * 59.6 = 11896.16. The argument order b_f, t_wi, c, t_f differs from CalcTrue's
        /// order.
        /// </summary>
        public static double CalcFalse(double b_f, double t_wi, double c, double t_f)
        {
            double Result = (b_f + 1.6 * t_wi + 2.0 * c) * (t_f + 1.6 * t_wi + 2.0 * c);
            
            if (EqEquation.IsLogginActive())
            {
                WriteCalcFalseToLog(1.0, b_f, t_wi, c, t_f, Result);
            }

            return Result;
        }

        /// <summary>
        /// Factored form of CalcFalse: TimesFactor comes first and the remaining arguments keep
        /// CalcFalse's order. The same factor is passed to WriteCalcFalseToLog so the log shows it.
        /// </summary>
        public static double CalcFalse(double TimesFactor, double b_f, double t_wi, double c, double t_f)
        {
            double Result = TimesFactor * (b_f + 1.6 * t_wi + 2.0 * c) * (t_f + 1.6 * t_wi + 2.0 * c);
            
            if (EqEquation.IsLogginActive())
            {
                WriteCalcFalseToLog(TimesFactor, b_f, t_wi, c, t_f, Result);
            }

            return Result;
        }
        #endregion
    }
}
