using System;
using General.Core;
using MathExtensions;
using Bentley.Structural;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// Calculates the limiting thickness against local buckling.
    /// </summary>
    public class EqMinStiffenerThicknessLocalBuckling : EqEquation
    {
        /// <summary>
        /// Writes the equation to the log.
        /// </summary>
        private static void WriteToLog(
            double TimesFactor,
            double W,
            double E,
            double F_y,
            double Result)
        {
            // Check whether to apply a times factor.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Write the equation.
                AddEquationToLog(
                    "{6} = {7} * ({8}/(0.56*({9}/{10}){1}0.5{1}))" +
                    " = {7} * ({11}/(0.56*({12}/{13}){1}0.5{1}))" +
                    " = {5}{14}{5}",
                    new string[] {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        EquationNomenclatureAISC360.DisplayName(736),
                        TimesFactor.ToSmartString(DataType.None),
                        EquationNomenclatureAISC360.DisplayName(778),
                        EquationNomenclatureAISC360.DisplayName(189),
                        EquationNomenclatureAISC360.DisplayName(258),
                        W.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        E.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                        F_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                    },
                    Priority: EQuationPriority.Medium);
            }
            else
            {
                // Write the equation.
                AddEquationToLog(
                    "{6} = {7}/(0.56*({8}/{9}){1}0.5{1})" +
                    " = {10}/(0.56*({11}/{12}){1}0.5{1})" +
                    " = {5}{13}{5}",
                    new string[] {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        EquationNomenclatureAISC360.DisplayName(736),
                        EquationNomenclatureAISC360.DisplayName(778),
                        EquationNomenclatureAISC360.DisplayName(189),
                        EquationNomenclatureAISC360.DisplayName(258),
                        W.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        E.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                        F_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                    },
                    Priority: EQuationPriority.Medium);
            }
        }

        /// <returns>
        /// Returns the double minimum stiffener thickness.
        /// </returns>
        public static double Calc(
            double TimesFactor,
            double W,
            double E,
            double F_y)
        {
            // Initialize the result.
            double Result =
                TimesFactor *
                (W /
                (0.56 * Math.Pow(E / F_y, 0.5)));

            // Check whether logging is active.
            if (EqEquation.IsLogginActive() == true)
            {
                // Write the equation to the log.
                WriteToLog(
                    TimesFactor,
                    W,
                    E,
                    F_y,
                    Result);
            }

            // Return the result.
            return Result;
        }

        /// <returns>
        /// Returns the double minimum stiffener thickness.
        /// </returns>
        public static double Calc(
            double W,
            double E,
            double F_y)
        {
            // Initialize the result.
            double Result =
                W /
                (0.56 * Math.Pow(E / F_y, 0.5));

            // Check whether logging is active.
            if (EqEquation.IsLogginActive() == true)
            {
                // Write the equation to the log.
                WriteToLog(
                    1.0,
                    W,
                    E,
                    F_y,
                    Result);
            }

            // Return the result.
            return Result;
        }
    }
}
