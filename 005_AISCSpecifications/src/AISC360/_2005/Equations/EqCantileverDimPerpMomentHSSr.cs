/*
 * Computes, for two column shapes, half of what is left of a base-plate width B_bp after
 * subtracting a fixed fraction of a column dimension, and can write each step to the equation log.
 * Each class pairs a Condition method, which only echoes the major-axis flag, with CalcTrue and
 * CalcFalse formulas. The Calc methods never call Condition, so the caller evaluates the flag and
 * picks the branch. Every public method computes its value first and then, only if IsLogginActive
 * returns true, passes the inputs and result to a private writer that fills a positional template
 * for AddEquationToLog.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// Dimension of cantilever perpendicular to the direction of the moment for HSS rectangular
    /// </summary>
    public class EqCantileverDimPerpMomentHSSr : EqEquation
    {
        #region Private Methods

        /// <summary>
        /// Logs the axis test with an empty chapter label. The template picks array entries by
        /// index, so no entry can be reordered or removed unless the template's numbers are changed
        /// to match.
        /// </summary>
        private static void WriteConditionToLog(bool IsMajorAxis, bool Result)
        {
            const string Equation = "{6}{3} ® {3}{5}{8}{5}";
            const string Chapter = "";
            var priority = EQuationPriority.Low;

            // Entries 0 to 5 are the same fixed tokens in every writer of these files, and the
            // templates refer to some of them by slot number. Entry 6 is the display name fetched
            // with index 325, and entry 8 is the boolean result as text from Convert.ToString.
            var args = new[] {
                "~*s~",                                         //{0}
                "~*S~",                                         //{1}
                "~Unit1~",                                      //{2}
                "~symbol~",                                     //{3}
                "~*I~",                                         //{4}
                "~*B~",                                         //{5}
                EquationNomenclatureAISC360.DisplayName(325),   //{6}
                IsMajorAxis.ToString(),                         //{7}
                Convert.ToString(Result),                       //{8}
            };

            // The template, the argument array, the chapter and the priority go to the base-class
            // log method together.
            AddEquationToLog(Equation, args, Chapter, priority);
        }

        /// <summary>
        /// Builds the log entry for the 0.95·b_c branch. There are two template shapes because the
        /// factor form needs an extra slot for TimesFactor. Every later entry shifts up by one in
        /// that form: B_bp moves from 9 to 10 and the result from 11 to 12. Each template must stay
        /// paired with its own array.
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor, double B_bp, double b_c, double Result)
        {
            // MustApplyTimesFactor chooses between the form that shows the factor and the plain
            // form. The overloads without a factor pass 1 here.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The line shows the symbolic formula, then the same formula with the numbers
                // substituted, then the result. Each is wrapped as factor * ((B - 0.95*b)/2) to
                // match the scaled computation in CalcTrue.
                const string Equation =  "{6} = {7} * (({8} - 0.95*{9})/2) = {7} * (({10} - 0.95*{11})/2) = {5}{12}{5}";
                // Both branches of this writer store the same chapter label with the entry. Only
                // the priority and the label travel with the template.
                const string Chapter = "DG1 Sec 3.1.3";
                var priority = EQuationPriority.Low;

                // Lengths use DataType.Length with wrappers that contain the same "{2}"
                // placeholder text the templates use. The factor is formatted with DataType.D0.
                var args = new[] {
                    "~*s~",                                                             //{0}
                    "~*S~",                                                             //{1}
                    "~Unit1~",                                                          //{2}
                    "~symbol~",                                                         //{3}
                    "~*I~",                                                             //{4}
                    "~*B~",                                                             //{5}
                    EquationNomenclatureAISC360.DisplayName(497),                       //{6}
                    TimesFactor.ToSmartString(DataType.D0),                             //{7}
                    EquationNomenclatureAISC360.DisplayName(60),                        //{8}
                    EquationNomenclatureAISC360.DisplayName(63),                        //{9}
                    B_bp.ToSmartString(DataType.Length, "{2}[", "]{2}"),                //{10}
                    b_c.ToSmartString(DataType.Length, "{2}[", "]{2}"),                 //{11}
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}")               //{12}
                };

                AddEquationToLog(Equation, args, Chapter, priority);
            }
            else
            {
                // The plain form drops the factor slot, so the symbol names start at slot 7
                // instead of 8 and the numbers at 9 instead of 10.
                const string Equation = "{6} = ({7} - 0.95*{8})/2 = ({9} - 0.95*{10})/2 = {5}{11}{5}";
                const string Chapter = "DG1 Sec 3.1.3";
                var priority = EQuationPriority.Low;

                // Same array as the factor branch minus the TimesFactor entry. Keeping both arrays
                // in step with their templates is the one rule to preserve when editing.
                var args = new[] {
                    "~*s~",                                                             //{0}
                    "~*S~",                                                             //{1}
                    "~Unit1~",                                                          //{2}
                    "~symbol~",                                                         //{3}
                    "~*I~",                                                             //{4}
                    "~*B~",                                                             //{5}
                    EquationNomenclatureAISC360.DisplayName(497),                       //{6}
                    EquationNomenclatureAISC360.DisplayName(60),                        //{7}
                    EquationNomenclatureAISC360.DisplayName(63),                        //{8}
                    B_bp.ToSmartString(DataType.Length, "{2}[", "]{2}"),                //{9}
                    b_c.ToSmartString(DataType.Length, "{2}[", "]{2}"),                 //{10}
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}")               //{11}
                };

                AddEquationToLog(Equation, args, Chapter, priority);
            }
        }

        /// <summary>
        /// Same layout as WriteCalcTrueToLog, except that the subtracted term is 0.95 times
        /// depth_c, shown under display name 182 instead of 63. The chapter, priority and slot
        /// numbering are unchanged.
        /// </summary>
        private static void WriteCalcFalseToLog(double TimesFactor, double B_bp, double depth_c, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Factor form for the false branch, with the same 13 slots as the true branch's
                // factor form.
                const string Equation = "{6} = {7} * (({8} - 0.95*{9})/2) = {7} * (({10} - 0.95*{11})/2) = {5}{12}{5}";
                const string Chapter = "DG1 Sec 3.1.3";
                var priority = EQuationPriority.Low;

                // Slot 9 holds the depth_c display name and slot 11 its formatted value. These are
                // the only two entries that differ from the true-branch array.
                var args = new[] {
                    "~*s~",                                                             //{0}
                    "~*S~",                                                             //{1}
                    "~Unit1~",                                                          //{2}
                    "~symbol~",                                                         //{3}
                    "~*I~",                                                             //{4}
                    "~*B~",                                                             //{5}
                    EquationNomenclatureAISC360.DisplayName(497),                       //{6}
                    TimesFactor.ToSmartString(DataType.D0),                             //{7}
                    EquationNomenclatureAISC360.DisplayName(60),                        //{8}
                    EquationNomenclatureAISC360.DisplayName(182),                       //{9}
                    B_bp.ToSmartString(DataType.Length, "{2}[", "]{2}"),                //{10}
                    depth_c.ToSmartString(DataType.Length, "{2}[", "]{2}"),             //{11}
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}")               //{12}
                };

                AddEquationToLog(Equation, args, Chapter, priority);
            }
            else
            {
                // Plain form for the false branch, with 12 slots.
                const string Equation = "{6} = ({7} - 0.95*{8})/2 = ({9} - 0.95*{10})/2 = {5}{11}{5}";
                const string Chapter = "DG1 Sec 3.1.3";
                var priority = EQuationPriority.Low;

                var args = new[] {
                    "~*s~",                                                             //{0}
                    "~*S~",                                                             //{1}
                    "~Unit1~",                                                          //{2}
                    "~symbol~",                                                         //{3}
                    "~*I~",                                                             //{4}
                    "~*B~",                                                             //{5}
                    EquationNomenclatureAISC360.DisplayName(497),                       //{6}
                    EquationNomenclatureAISC360.DisplayName(60),                        //{7}
                    EquationNomenclatureAISC360.DisplayName(182),                       //{8}
                    B_bp.ToSmartString(DataType.Length, "{2}[", "]{2}"),                //{9}
                    depth_c.ToSmartString(DataType.Length, "{2}[", "]{2}"),             //{10}
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}")               //{11}
                };

                AddEquationToLog(Equation, args, Chapter, priority);
            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Dimension of cantilever perpendicular to the direction of the moment for HSS rectangular
        /// </summary>
        /// <param name="IsMajorAxis">true if major axis, otherwise false</param>
        /// <returns>Result of if major axis</returns>
        public static bool Condition(bool IsMajorAxis)
        {
            // The returned value is always the input flag. The only other effect is the optional
            // log entry.
            var Result = IsMajorAxis;
            // Logging runs after the value is fixed, so turning logging on or off never changes
            // what is returned.
            if (IsLogginActive()) WriteConditionToLog(IsMajorAxis, Result);
            return Result;
        }

        /// <summary>
        /// Dimension of cantilever perpendicular to the direction of the moment for HSS rectangular, if Condition is true.
        /// </summary>
        /// <param name="B_bp">B_bp (unit: Length) </param>
        /// <param name="b_c">b_c (unit: Length) </param>
        /// <returns>Result of if Condition is true</returns>
        public static double CalcTrue(double B_bp, double b_c)
        {
            // Example: B_bp = 14 and b_c = 10 give (14 - 9.5)/2 = 2.25. Nothing clamps the result,
            // so when 0.95*b_c exceeds B_bp it is negative: B_bp = 9 and b_c = 10 give -0.25.
            var Result = (B_bp - 0.95 * b_c) / 2;
            // Passes 1 as the factor so that the logged formula describes the unscaled value
            // actually returned.
            if (IsLogginActive()) WriteCalcTrueToLog(1, B_bp, b_c, Result);
            return Result;
        }

        /// <summary>
        /// Dimension of cantilever perpendicular to the direction of the moment for HSS rectangular, if Condition is true.
        /// </summary>
        /// <param name="B_bp">B_bp (unit: Length) </param>
        /// <param name="b_c">b_c (unit: Length) </param>
        /// <param name="TimesFactor">times factor for the value in the log file </param>
        /// <returns>Result of if Condition is true</returns>
        public static double CalcTrue(double TimesFactor, double B_bp, double b_c)
        {
            // TimesFactor multiplies the returned value as well as the logged one. TimesFactor =
            // 2, B_bp = 14 and b_c = 10 give 2*4.5/2 = 4.5. The multiplication happens before the
            // division by 2, which gives the same value as halving first, up to floating-point
            // rounding.
            double Result = TimesFactor * (B_bp - 0.95 * b_c) / 2;
            if (IsLogginActive()) WriteCalcTrueToLog(TimesFactor, B_bp, b_c, Result);
            return Result;
        }

        /// <summary>
        /// Dimension of cantilever perpendicular to the direction of the moment for HSS rectangular, if Condition is false.
        /// </summary>
        /// <param name="B_bp">B_bp (unit: Length) </param>
        /// <param name="depth_c">depth_c (unit: Length) </param>
        /// <returns>Result of if Condition is false</returns>
        public static double CalcFalse(double B_bp, double depth_c)
        {
            // False branch: the same halving rule but with 0.95*depth_c. B_bp = 14 and depth_c =
            // 12 give (14 - 11.4)/2 = 1.3.
            var Result = (B_bp - 0.95 * depth_c) / 2;
            if (IsLogginActive()) WriteCalcFalseToLog(1, B_bp, depth_c, Result);
            return Result;
        }

        /// <summary>
        /// Dimension of cantilever perpendicular to the direction of the moment for HSS rectangular, if Condition is false.
        /// </summary>
        /// <param name="B_bp">B_bp (unit: Length) </param>
        /// <param name="depth_c">depth_c (unit: Length) </param>
        /// <param name="TimesFactor">times factor for the value in the log file </param>
        /// <returns>Result of if Condition is false</returns>
        public static double CalcFalse(double TimesFactor, double B_bp, double depth_c)
        {
            // Scaled like the factor overload of CalcTrue: TimesFactor = 3, B_bp = 14 and depth_c
            // = 12 return 3*2.6/2 = 3.9.
            double Result = TimesFactor * (B_bp - 0.95 * depth_c) / 2;
            if (IsLogginActive()) WriteCalcFalseToLog(TimesFactor, B_bp, depth_c, Result);
            return Result;
        }
        #endregion
    }

    /// <summary>
    /// Dimension of cantilever perpendicular to the direction of the moment
    /// </summary>
    public class EqCantileverDimPerpMomentHSSc : EqEquation
    {
        #region Private Methods

        /// <summary>
        /// Same template, display name index 325, empty chapter and low priority as the condition
        /// writer in the rectangular class.
        /// </summary>
        private static void WriteConditionToLog(bool IsMajorAxis, bool Result)
        {
            const string Equation = "{6}{3} ® {3}{5}{8}{5}";
            const string Chapter = "";
            var priority = EQuationPriority.Low;

            var args = new[] {
                "~*s~",                                         //{0}
                "~*S~",                                         //{1}
                "~Unit1~",                                      //{2}
                "~symbol~",                                     //{3}
                "~*I~",                                         //{4}
                "~*B~",                                         //{5}
                EquationNomenclatureAISC360.DisplayName(325),   //{6}
                IsMajorAxis.ToString(),                         //{7}
                Convert.ToString(Result)                        //{8}
            };

            AddEquationToLog(Equation, args, Chapter, priority);
        }

        /// <summary>
        /// Logs the 0.8·D formula, with D shown under display name 139. As in the rectangular
        /// class, the factor form shifts every later slot up by one.
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor, double B_bp, double D, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The coefficient 0.8 is written into the template text, so it has to match the
                // literal in the Calc methods by hand.
                const string Equation = "{6} = {7} * (({8} - 0.8*{9})/2) = {7} * (({10} - 0.8*{11})/2) = {5}{12}{5}";
                const string Chapter = "DG1 Sec 3.1.3";
                var priority = EQuationPriority.Low;

                var args = new[] {
                    "~*s~",                                                             //{0}
                    "~*S~",                                                             //{1}
                    "~Unit1~",                                                          //{2}
                    "~symbol~",                                                         //{3}
                    "~*I~",                                                             //{4}
                    "~*B~",                                                             //{5}
                    EquationNomenclatureAISC360.DisplayName(497),                       //{6}
                    TimesFactor.ToSmartString(DataType.D0),                             //{7}
                    EquationNomenclatureAISC360.DisplayName(60),                        //{8}
                    EquationNomenclatureAISC360.DisplayName(139),                       //{9}
                    B_bp.ToSmartString(DataType.Length, "{2}[", "]{2}"),                //{10}
                    D.ToSmartString(DataType.Length, "{2}[", "]{2}"),                   //{11}
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}")               //{12}
                };

                AddEquationToLog(Equation, args, Chapter, priority);
            }
            else
            {
                // The plain form has no factor slot, so D's name sits at 8 and its value at 10.
                const string Equation = "{6} = ({7} - 0.8*{8})/2 = ({9} - 0.8*{10})/2 = {5}{11}{5}";
                const string Chapter = "DG1 Sec 3.1.3";
                var priority = EQuationPriority.Low;

                var args = new[] {
                    "~*s~",                                                             //{0}
                    "~*S~",                                                             //{1}
                    "~Unit1~",                                                          //{2}
                    "~symbol~",                                                         //{3}
                    "~*I~",                                                             //{4}
                    "~*B~",                                                             //{5}
                    EquationNomenclatureAISC360.DisplayName(497),                       //{6}
                    EquationNomenclatureAISC360.DisplayName(60),                        //{7}
                    EquationNomenclatureAISC360.DisplayName(139),                       //{8}
                    B_bp.ToSmartString(DataType.Length, "{2}[", "]{2}"),                //{9}
                    D.ToSmartString(DataType.Length, "{2}[", "]{2}"),                   //{10}
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}")               //{11}
                };

                AddEquationToLog(Equation, args, Chapter, priority);
            }
        }

        /// <summary>
        /// Uses the same templates, display names and chapter as WriteCalcTrueToLog in this class,
        /// so true-branch and false-branch entries look the same in the log.
        /// </summary>
        private static void WriteCalcFalseToLog(double TimesFactor, double B_bp, double D, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                const string Equation = "{6} = {7} * (({8} - 0.8*{9})/2) = {7} * (({10} - 0.8*{11})/2) = {5}{12}{5}";
                const string Chapter = "DG1 Sec 3.1.3";
                var priority = EQuationPriority.Low;

                var args = new[] {
                    "~*s~",                                                             //{0}
                    "~*S~",                                                             //{1}
                    "~Unit1~",                                                          //{2}
                    "~symbol~",                                                         //{3}
                    "~*I~",                                                             //{4}
                    "~*B~",                                                             //{5}
                    EquationNomenclatureAISC360.DisplayName(497),                       //{6}
                    TimesFactor.ToSmartString(DataType.D0),                             //{7}
                    EquationNomenclatureAISC360.DisplayName(60),                        //{8}
                    EquationNomenclatureAISC360.DisplayName(139),                       //{9}
                    B_bp.ToSmartString(DataType.Length, "{2}[", "]{2}"),                //{10}
                    D.ToSmartString(DataType.Length, "{2}[", "]{2}"),                   //{11}
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}")               //{12}
                };

                AddEquationToLog(Equation, args, Chapter, priority);
            }
            else
            {
                const string Equation = "{6} = ({7} - 0.8*{8})/2 = ({9} - 0.8*{10})/2 = {5}{11}{5}";
                const string Chapter = "DG1 Sec 3.1.3";
                var priority = EQuationPriority.Low;

                var args = new[] {
                    "~*s~",                                                             //{0}
                    "~*S~",                                                             //{1}
                    "~Unit1~",                                                          //{2}
                    "~symbol~",                                                         //{3}
                    "~*I~",                                                             //{4}
                    "~*B~",                                                             //{5}
                    EquationNomenclatureAISC360.DisplayName(497),                       //{6}
                    EquationNomenclatureAISC360.DisplayName(60),                        //{7}
                    EquationNomenclatureAISC360.DisplayName(139),                       //{8}
                    B_bp.ToSmartString(DataType.Length, "{2}[", "]{2}"),                //{9}
                    D.ToSmartString(DataType.Length, "{2}[", "]{2}"),                   //{10}
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}")               //{11}
                };

                AddEquationToLog(Equation, args, Chapter, priority);
            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Dimension of cantilever perpendicular to the direction of the moment.
        /// </summary>
        /// <param name="IsMajorAxis">True or false if column is oriented about the major axis</param>
        /// <returns>Return True if major; otherwise Return False</returns>
        public static bool Condition(bool IsMajorAxis)
        {
            // Same identity as the rectangular class: returns IsMajorAxis unchanged and optionally
            // logs it.
            var Result = IsMajorAxis;
            if (IsLogginActive()) WriteConditionToLog(IsMajorAxis, Result);
            return Result;
        }

        /// <summary>
        /// Dimension of cantilever perpendicular to the direction of the moment.
        /// </summary>
        /// <param name="B_bp">B_bp (unit: Length) </param>
        /// <param name="D">D (unit: Length) </param>
        /// <returns>Result of if Condition is true</returns>
        public static double CalcTrue(double B_bp, double D)
        {
            // Example: B_bp = 16 and D = 10 give (16 - 8)/2 = 4. When D is larger than 1.25*B_bp
            // the result is negative.
            var Result = (B_bp - 0.8 * D) / 2;
            // The factor 1 keeps the logged line in the plain form that matches this unscaled
            // result.
            if (IsLogginActive()) WriteCalcTrueToLog(1, B_bp, D, Result);
            return Result;
        }

        /// <summary>
        /// Dimension of cantilever perpendicular to the direction of the moment.
        /// </summary>
        /// <param name="B_bp">B_bp (unit: Length) </param>
        /// <param name="D">D (unit: Length) </param>
        /// <param name="TimesFactor">times factor for the value in the log file </param>
        /// <returns>Result of if Condition is true</returns>
        public static double CalcTrue(double TimesFactor, double B_bp, double D)
        {
            // TimesFactor scales the returned value: factor 2 with B_bp = 16 and D = 10 gives
            // 2*8/2 = 8.
            double Result = TimesFactor * (B_bp - 0.8 * D) / 2;
            if (IsLogginActive()) WriteCalcTrueToLog(TimesFactor, B_bp, D, Result);
            return Result;
        }

        /// <summary>
        /// Dimension of cantilever perpendicular to the direction of the moment.
        /// </summary>
        /// <param name="B_bp">B_bp (unit: Length) </param>
        /// <param name="D">D (unit: Length) </param>
        /// <returns>Result of if Condition is false</returns>
        public static double CalcFalse(double B_bp, double D)
        {
            // Uses the same 0.8 factor and the same D input as CalcTrue, so for equal inputs both
            // branches return the same value.
            var Result = (B_bp - 0.8 * D) / 2;
            if (IsLogginActive()) WriteCalcFalseToLog(1, B_bp, D, Result);
            return Result;
        }

        /// <summary>
        /// Dimension of cantilever perpendicular to the direction of the moment.
        /// </summary>
        /// <param name="TimesFactor">times factor for the value in the log file </param>
        /// <param name="B_bp">B_bp (unit: Length) </param>
        /// <param name="D">D (unit: Length) </param>
        /// <returns>Result of if Condition is false</returns>
        public static double CalcFalse(double TimesFactor, double B_bp, double D)
        {
            // Scaled in the same way as the factor overload of CalcTrue. TimesFactor = 0.5 with
            // B_bp = 16 and D = 10 gives 0.5*8/2 = 2.
            double Result = TimesFactor * (B_bp - 0.8 * D) / 2;
            if (IsLogginActive()) WriteCalcFalseToLog(TimesFactor, B_bp, D, Result);
            return Result;
        }
        #endregion

    }
}
