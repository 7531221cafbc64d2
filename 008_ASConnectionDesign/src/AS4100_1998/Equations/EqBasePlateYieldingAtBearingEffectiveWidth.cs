using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Calculates the effective width.
    /// </summary>
    public class EqBasePlateYieldingAtBearingEffectiveWidth : EqEquation
    {
        #region "Condition log"
        /// <summary>
        /// Write the if condition.
        /// </summary>
        private static void WriteConditionToLog(bool IsMajorAxis, bool Result)
        {
            // Both flags are written as the words "True" or "False", which is what bool conversion
            // to string gives in .NET.
            AddEquationToLog("{6}{3} ® {3}{5}{8}{5}",
                             new string[]
                             {
                                 "~*s~", "~*S~", "~Unit1~",
                                 "~symbol~", "~*I~",
                                 "~*B~", NomenclatureBasePlate.DisplayName(59),
                                 IsMajorAxis.ToString(),
                                 Convert.ToString(Result)
                             });
        }
        /// <summary>
        /// Writes the specific equation to log file, when condition is true.
        /// </summary>
        /// <param name="b_i">Base plate parameter.</param>
        /// <param name="d_c">Base plate length.</param>
        /// <param name="Y">Available concrete bearing resistance.</param>
        /// <param name="Result">Effective width.</param>
        private static void WriteCalcTrueToLog(double TimesFactor, double b_i, double d_c, double Y, double Result)
        {
            // The true-branch text prints d_c at full value, while the false-branch text prints
            // 0.8 times b_c. Each formula string must stay in step with its own Calc method.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (min(({8} - {9})/8, {10})) = {7} * (min(({11} - {12})/8, {13})) = {5}{14}{5}",
                                    new string[]
                                    {
                                        "~*s~", "~*S~", "~Unit1~",
                                        "~symbol~", "~*I~",
                                        "~*B~", NomenclatureBasePlate.DisplayName(27),
                                        TimesFactor.ToSmartString(),
                                        NomenclatureBasePlate.DisplayName(33),
                                        NomenclatureBasePlate.DisplayName(40),
                                        NomenclatureBasePlate.DisplayName(117),
                                        b_i.ToSmartString(DataType.Length),
                                        d_c.ToSmartString(DataType.Length),
                                        Y.ToSmartString(DataType.Length),
                                        Result.ToSmartString(DataType.Length)
                                    });
            else
                AddEquationToLog("{6} = min(({7} - {8})/8, {9}) = min(({10} - {11})/8, {12}) = {5}{13}{5}",
                                    new string[]
                                    {
                                        "~*s~", "~*S~", "~Unit1~",
                                        "~symbol~", "~*I~", "~*B~",
                                        NomenclatureBasePlate.DisplayName(27),
                                        NomenclatureBasePlate.DisplayName(33),
                                        NomenclatureBasePlate.DisplayName(40),
                                        NomenclatureBasePlate.DisplayName(117),
                                        b_i.ToSmartString(DataType.Length),
                                        d_c.ToSmartString(DataType.Length),
                                        Y.ToSmartString(DataType.Length),
                                        Result.ToSmartString(DataType.Length)
                                    });
        }
        /// <summary>
        /// Writes the specific equation to log file, when condition is false.
        /// </summary>
        /// <param name="b_i">Base plate parameter.</param>
        /// <param name="b_c">Base plate width.</param>
        /// <param name="Y">Available concrete bearing resistance.</param>
        /// <param name="Result">Effective width.</param>
        private static void WriteCalcFalseToLog(double TimesFactor, double b_i, double b_c, double Y, double Result)
        {
            // The 0.8 is written into this text literally, so any change to the 0.8 in CalcFalse
            // has to be repeated here.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (min(({8} - 0.8*{9})/8, {10})) = {7} * (min(({11} - 0.8*{12})/8, {13})) = {5}{14}{5}",
                                    new string[]
                                    {
                                        "~*s~", "~*S~", "~Unit1~",
                                        "~symbol~", "~*I~",
                                        "~*B~", NomenclatureBasePlate.DisplayName(27),
                                        TimesFactor.ToSmartString(),
                                        NomenclatureBasePlate.DisplayName(33),
                                        NomenclatureBasePlate.DisplayName(23),
                                        NomenclatureBasePlate.DisplayName(117),
                                        b_i.ToSmartString(DataType.Length),
                                        b_c.ToSmartString(DataType.Length),
                                        Y.ToSmartString(DataType.Length), 
                                        Result.ToSmartString(DataType.Length)
                                    });
            else
                AddEquationToLog("{6} = min(({7} - 0.8*{8})/8, {9}) = min(({10} - 0.8*{11})/8, {12}) = {5}{13}{5}",
                                    new string[]
                                    {
                                        "~*s~", "~*S~", "~Unit1~",
                                        "~symbol~", "~*I~", "~*B~",
                                        NomenclatureBasePlate.DisplayName(27),
                                        NomenclatureBasePlate.DisplayName(33),
                                        NomenclatureBasePlate.DisplayName(23),
                                        NomenclatureBasePlate.DisplayName(117),
                                        b_i.ToSmartString(DataType.Length),
                                        b_c.ToSmartString(DataType.Length),
                                        Y.ToSmartString(DataType.Length), 
                                        Result.ToSmartString(DataType.Length)
                                    });
        }
        #endregion

        /// <summary>
        /// Part of the IF function, checks if IS BASE PLATE about the major axis (True) or minor axis (False).
        /// </summary>
        /// <param name="IsMajorAxis">IS BASE PLATE about the major axis (True).</param>
        /// <returns>Is bending about major axis.</returns>
        public static bool Condition(bool IsMajorAxis)
        {
            // Returns the flag unchanged. The method exists so that the branch decision appears in
            // the report. Per the summaries, true selects CalcTrue for the major axis and false
            // selects CalcFalse. Calling this before the chosen branch puts the condition line
            // ahead of the formula line in the log.
            bool Result = IsMajorAxis;
            // Equation is logged only if required
            if (IsLogginActive())
                WriteConditionToLog(IsMajorAxis, Result);
            return Result;
        }
        /// <summary>
        /// Part of the IF function.If condition is true.
        /// </summary>
        /// <param name="b_i">Base plate width.</param>
        /// <param name="d_c">Base plate length.</param>
        /// <param name="Y">Available concrete bearing resistance.</param>
        /// <returns>Result.</returns>
        public static double CalcTrue(double b_i, double d_c, double Y)
        {
            // Calculation
            double Result = MathEx.Min((b_i - d_c) / 8, Y);
            // Equation is logged only if required
            if (IsLogginActive())
                WriteCalcTrueToLog(1, b_i, d_c, Y, Result);
            return Result;
        }
        /// <summary>
        /// (b_i - d_c)/8 is capped by Y, so b_i 400, d_c 200 and Y 30 give min(25, 30) = 25. When
        /// d_c exceeds b_i the first term goes negative and is returned, since only an upper cap
        /// applies. This overload scales the capped value, so a factor of 2 gives 50.
        /// </summary>
        public static double CalcTrue(double TimesFactor, double b_i, double d_c, double Y)
        {
            // Calculation
            double Result = TimesFactor * MathEx.Min((b_i - d_c) / 8, Y);
            // Equation is logged only if required
            if (IsLogginActive())
                WriteCalcTrueToLog(TimesFactor, b_i, d_c, Y, Result);
            return Result;
        }
        /// <summary>
        /// Part of the IF function.If condition is false.
        /// </summary>
        /// <param name="b_i">Base plate width.</param>
        /// <param name="b_c">Base plate width.</param>
        /// <param name="Y">Available concrete bearing resistance.</param>
        /// <returns>Result.</returns>
        public static double CalcFalse(double b_i, double b_c, double Y)
        {
            // Calculation
            double Result = MathEx.Min((b_i - 0.8 * b_c) / 8, Y);
            // Equation is logged only if required
            if (IsLogginActive())
                WriteCalcFalseToLog(1, b_i, b_c, Y, Result);
            return Result;
        }
        /// <summary>
        /// Only 0.8 of b_c is subtracted here. For example, b_i 400, b_c 200 and Y 20 give min((400
        /// - 160)/8, 20) = min(30, 20) = 20, so Y governs. Negative values pass through as in
        /// CalcTrue, and the factor multiplies the capped value.
        /// </summary>
        public static double CalcFalse(double TimesFactor, double b_i, double b_c, double Y)
        {
            // Calculation
            double Result = TimesFactor * MathEx.Min((b_i - 0.8 * b_c) / 8, Y);
            // Equation is logged only if required
            if (IsLogginActive())
                WriteCalcFalseToLog(TimesFactor, b_i, b_c, Y, Result);
            return Result;
        }
    }
}
