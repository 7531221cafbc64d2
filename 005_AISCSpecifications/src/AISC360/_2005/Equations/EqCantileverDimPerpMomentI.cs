/*
 * Computes the I-shape form of the cantilever dimension: half of B_bp minus 0.8 times b_c on the
 * true branch, or minus 0.95 times depth_c on the false branch. Condition only returns the
 * major-axis flag, and the Calc methods do not call it, so the caller evaluates it and chooses
 * between CalcTrue and CalcFalse. Each Calc computes its value first and then, only while logging
 * is active, passes inputs and result to a private writer that fills a positional template for
 * AddEquationToLog, with or without a slot for TimesFactor.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// Dimension of cantilever perpendicular to the direction of the moment - IShape
    /// </summary>
    public class EqCantileverDimPerpMomentI : EqEquation
    {
        #region Private Methods

        /// <summary>
        /// Logs the flag with display name 325, an empty chapter and low priority, the same as the
        /// HSS condition writers.
        /// </summary>
        private static void WriteConditionToLog(bool IsMajorAxis, bool Result)
        {
            const string Equation = "{6}{3} ® {3}{5}{8}{5}";
            const string Chapter = "";
            var priority = EQuationPriority.Low;

            // The six leading tokens keep fixed positions because the template refers to slots 3,
            // 5, 6 and 8 by number.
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
        /// Writes the true-branch entry. Its coefficient is 0.8 applied to b_c (display name 63),
        /// while the false branch uses 0.95 on depth_c, so the two writers differ in both the
        /// factor and the symbol.
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor, double B_bp, double b_c, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The factor form adds slot 7 for TimesFactor, so the symbol names sit at 8 and 9,
                // the values at 10 and 11, and the result at 12.
                const string Equation = "{6} = {7} * (({8} - 0.8*{9})/2) = {7} * (({10} - 0.8*{11})/2) = {5}{12}{5}";
                // Both forms of both branches here carry the same chapter label, which differs
                // from the one in the HSS classes.
                const string Chapter = "DG1 Sec 3.1.2";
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
                    EquationNomenclatureAISC360.DisplayName(63),                        //{9}
                    B_bp.ToSmartString(DataType.Length, "{2}[", "]{2}"),                //{10}
                    b_c.ToSmartString(DataType.Length, "{2}[", "]{2}"),                 //{11}
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}")               //{12}
                };

                AddEquationToLog(Equation, args, Chapter, priority);
            }
            else
            {
                // The plain form without the factor slot: names at 7 and 8, values at 9 and 10,
                // result at 11.
                const string Equation = "{6} = ({7} - 0.8*{8})/2 = ({9} - 0.8*{10})/2 = {5}{11}{5}";
                const string Chapter = "DG1 Sec 3.1.2";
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
                    EquationNomenclatureAISC360.DisplayName(63),                        //{8}
                    B_bp.ToSmartString(DataType.Length, "{2}[", "]{2}"),                //{9}
                    b_c.ToSmartString(DataType.Length, "{2}[", "]{2}"),                 //{10}
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}")               //{11}
                };

                AddEquationToLog(Equation, args, Chapter, priority);
            }
        }

        /// <summary>
        /// Writes the false-branch entry using 0.95 and display name 182 for depth_c. Apart from
        /// those, it has the same slot layout as the true-branch writer.
        /// </summary>
        private static void WriteCalcFalseToLog(double TimesFactor, double B_bp, double depth_c, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The 0.95 here is template text and must match the literal in CalcFalse.
                const string Equation = "{6} = {7} * (({8} - 0.95*{9})/2) = {7} * (({10} - 0.95*{11})/2) = {5}{12}{5}";
                const string Chapter = "DG1 Sec 3.1.2";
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
                    EquationNomenclatureAISC360.DisplayName(182),                       //{9}
                    B_bp.ToSmartString(DataType.Length, "{2}[", "]{2}"),                //{10}
                    depth_c.ToSmartString(DataType.Length, "{2}[", "]{2}"),             //{11}
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}")               //{12}
                };

                AddEquationToLog(Equation, args, Chapter, priority);
            }
            else
            {
                const string Equation = "{6} = ({7} - 0.95*{8})/2 = ({9} - 0.95*{10})/2 = {5}{11}{5}";
                const string Chapter = "DG1 Sec 3.1.2";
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
        /// Dimension of cantilever perpendicular to the direction of the moment.
        /// </summary>
        /// <param name="IsMajorAxis">True or false if column is oriented about the major axis</param>
        /// <returns>Return True if major; otherwise Return False</returns>
        public static bool Condition(bool IsMajorAxis)
        {
            // Returns IsMajorAxis unchanged; the only other effect is the optional log entry.
            var Result = IsMajorAxis;
            if (IsLogginActive()) WriteConditionToLog(IsMajorAxis, Result);
            return Result;
        }

        /// <summary>
        /// Dimension of cantilever perpendicular to the direction of the moment.
        /// </summary>
        /// <param name="B_bp">B_bp (unit: Length) </param>
        /// <param name="b_c">b_c (unit: Length) </param>
        /// <returns>Result of if Condition is true</returns>
        public static double CalcTrue(double B_bp, double b_c)
        {
            // Example: B_bp = 14 and b_c = 8 give (14 - 6.4)/2 = 3.8. The result is not clamped
            // and goes negative once 0.8*b_c exceeds B_bp.
            var Result = (B_bp - 0.8 * b_c) / 2;
            if (IsLogginActive()) WriteCalcTrueToLog(1, B_bp, b_c, Result);
            return Result;
        }

        /// <summary>
        /// Dimension of cantilever perpendicular to the direction of the moment.
        /// </summary>
        /// <param name="B_bp">B_bp (unit: Length) </param>
        /// <param name="b_c">b_c (unit: Length) </param>
        /// <param name="TimesFactor">times factor for the value in the log file </param>
        /// <returns>Result of if Condition is true</returns>
        public static double CalcTrue(double TimesFactor, double B_bp, double b_c)
        {
            // TimesFactor scales the returned value as well as the log: factor 2 with the numbers
            // above returns 2*7.6/2 = 7.6.
            double Result = TimesFactor * (B_bp - 0.8 * b_c) / 2;
            if (IsLogginActive()) WriteCalcTrueToLog(TimesFactor, B_bp, b_c, Result);
            return Result;
        }

        /// <summary>
        /// Dimension of cantilever perpendicular to the direction of the moment.
        /// </summary>
        /// <param name="B_bp">B_bp (unit: Length) </param>
        /// <param name="depth_c">depth_c (unit: Length) </param>
        /// <returns>Result of if Condition is false</returns>
        public static double CalcFalse(double B_bp, double depth_c)
        {
            // False branch: B_bp = 14 and depth_c = 12 give (14 - 11.4)/2 = 1.3. For the same
            // plate, this branch removes more than the true branch whenever 0.95*depth_c is larger
            // than 0.8*b_c.
            var Result = (B_bp - 0.95 * depth_c) / 2;
            // Passing 1 selects the log form that matches this unscaled result.
            if (IsLogginActive()) WriteCalcFalseToLog(1, B_bp, depth_c, Result);
            return Result;
        }

        /// <summary>
        /// Dimension of cantilever perpendicular to the direction of the moment.
        /// </summary>
        /// <param name="TimesFactor">times factor for the value in the log file </param>
        /// <param name="B_bp">B_bp (unit: Length) </param>
        /// <param name="depth_c">depth_c (unit: Length) </param>
        /// <returns>Result of if Condition is false</returns>
        public static double CalcFalse(double TimesFactor, double B_bp, double depth_c)
        {
            // TimesFactor = 3 with B_bp = 14 and depth_c = 12 returns 3*2.6/2 = 3.9. The
            // multiplication is done before halving.
            double Result = TimesFactor * (B_bp - 0.95 * depth_c) / 2;
            if (IsLogginActive()) WriteCalcFalseToLog(TimesFactor, B_bp, depth_c, Result);
            return Result;
        }
        #endregion

    }

}
