using System;
using General.Core;
using MathExtensions;
using Bentley.Structural;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// The thickness of plates which form an angle and to which
    /// a transverse stiffener is connected by a weld along the
    /// edge of the stiffener shall be not less than twice the
    /// thickness of the stiffener.
    /// </summary>
    public class EqMinPlateThicknessForWeldingOnWeb : EqEquation
    {
        /// <summary>
        /// Writes the equation to the log.
        /// </summary>
        private static void WriteConditionToLog(bool HasWeldsOnBothSides, bool Result)
        {
            // Write the condition equation.
            AddEquationToLog(
                "{6}{3} ® {3}{5}{8}{5}",
                new string[] {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    EquationNomenclatureAISC360.DisplayName(313),
                    HasWeldsOnBothSides.ToString(),
                    Convert.ToString(Result)
                });
        }

        /// <summary>
        /// Writes the equation to the log.
        /// </summary>
        private static void WriteCalcTrueToLog(
            double TimesFactor,
            double t_min,
            double Result)
        {
            // Check whether to apply a times factor.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Write the true equation.
                AddEquationToLog(
                    "{6} = {7} * ({8}*2.0)" +
                    " = {7} * ({9}*2.0)" +
                    " = {5}{10}{5}",
                    new string[] {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        EquationNomenclatureAISC360.DisplayName(720),
                        TimesFactor.ToSmartString(DataType.None),
                        EquationNomenclatureAISC360.DisplayName(720),
                        t_min.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                    },
                    "p. 9-5",
                    EQuationPriority.Low);
            }
            else
            {
                // Write the true equation.
                AddEquationToLog(
                    "{6} = {7}*2.0" +
                    " = {8}*2.0" +
                    " = {5}{9}{5}",
                    new string[] {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        EquationNomenclatureAISC360.DisplayName(720),
                        EquationNomenclatureAISC360.DisplayName(720),
                        t_min.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                    },
                    "p. 9-5",
                    EQuationPriority.Low);
            }
        }

        /// <summary>
        /// Writes the equation to the log.
        /// </summary>
        private static void WriteCalcFalseToLog(
            double TimesFactor,
            double t_min,
            double Result)
        {
            // Check whether to apply a times factor.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Write the false equation.
                AddEquationToLog(
                    "{6} = {7} * ({8})" +
                    " = {7} * ({9})" +
                    " = {5}{10}{5}",
                    new string[] {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        EquationNomenclatureAISC360.DisplayName(720),
                        TimesFactor.ToSmartString(DataType.None),
                        EquationNomenclatureAISC360.DisplayName(720),
                        t_min.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                    },
                    "p. 9-5",
                    EQuationPriority.Low);
            }
            else
            {
                // Write the false equation.
                AddEquationToLog(
                    "{6} = {7}" +
                    " = {5}{9}{5}",
                    new string[] {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        EquationNomenclatureAISC360.DisplayName(720),
                        EquationNomenclatureAISC360.DisplayName(720),
                        t_min.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                    },
                    "p. 9-5",
                    EQuationPriority.Low);
            }
        }

        /// <returns>
        /// Returns whether to apply the equation.
        /// </returns>
        public static bool Condition(
            bool HasWeldsOnBothSides)
        {
            // Initialize the result.
            bool Result = HasWeldsOnBothSides;

            // Check whether logging is active.
            if (EqEquation.IsLogginActive() == true)
            {
                // Write the condition equation to the log.
                WriteConditionToLog(
                    HasWeldsOnBothSides,
                    Result);
            }

            // Return the result.
            return Result;
        }

        /// <returns>
        /// Returns the double minimum plate width.
        /// </returns>
        public static double CalcTrue(
            double t_min)
        {
            // Initialize the result.
            double Result = t_min * 2.0;

            // Check whether logging is active.
            if (EqEquation.IsLogginActive() == true)
            {
                // Write the true equation to the log.
                WriteCalcTrueToLog(
                    1.0, 
                    t_min, 
                    Result);
            }

            // Return the result.
            return Result;
        }

        /// <returns>
        /// Returns the double minimum plate width.
        /// </returns>
        public static double CalcTrue(
            double TimesFactor,
            double t_min)
        {
            // Initialize the result.
            double Result = TimesFactor * t_min * 2.0;

            // Check whether logging is active.
            if (EqEquation.IsLogginActive() == true)
            {
                // Write the true equation to the log.
                WriteCalcTrueToLog(
                    TimesFactor,
                    t_min,
                    Result);
            }

            // Return the result.
            return Result;
        }

        /// <returns>
        /// Returns the double minimum plate width.
        /// </returns>
        public static double CalcFalse(
            double t_min)
        {
            // Initialize the result.
            double Result = t_min;

            // Check whether logging is active.
            if (EqEquation.IsLogginActive() == true)
            {
                // Write the false equation to the log.
                WriteCalcFalseToLog(
                    1.0,
                    t_min,
                    Result);
            }

            // Return the result.
            return Result;
        }

        /// <returns>
        /// Returns the double minimum plate width.
        /// </returns>
        public static double CalcFalse(
            double TimesFactor,
            double t_min)
        {
            // Initialize the result.
            double Result = TimesFactor * t_min;

            // Check whether logging is active.
            if (EqEquation.IsLogginActive() == true)
            {
                // Write the false equation to the log.
                WriteCalcFalseToLog(
                    TimesFactor,
                    t_min,
                    Result);
            }

            // Return the result.
            return Result;
        }
    }
}
