using System;
using General.Core;
using MathExtensions;
using Bentley.Structural;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// Calculates the minimum thickness at welds due to rupture strength.
    /// </summary>
    public class EqMinThicknessForRuptureStrengthAtWelds : EqEquation
    {
        /// <summary>
        /// Writes the equation to the log.
        /// </summary>
        private static void WriteToLog(
            double TimesFactor,
            double F_EXX,
            double DW,
            double F_u,
            double Result)
        {
            // Check whether to apply a times factor.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Write the equation.
                AddEquationToLog(
                    "{6} = {7} * ((0.6*{8}*(2){1}1/2{1}/2*{9}/16 {2}[in]{2})/(0.6*{10}))" +
                    " = {7} * ((0.6*{11}*(2){1}1/2{1}/2*{12}/16 {2}[in]{2})/(0.6*{13}))" +
                    " = {5}{14}{5}",
                    new string[] {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        EquationNomenclatureAISC360.DisplayName(720),
                        TimesFactor.ToSmartString(DataType.None),
                        EquationNomenclatureAISC360.DisplayName(220),
                        EquationNomenclatureAISC360.DisplayName(186),
                        EquationNomenclatureAISC360.DisplayName(239),
                        F_EXX.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                        DW.ToSmartString(DataType.None),
                        F_u.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                    },
                    "p. 9-5",
                    EQuationPriority.Low);
            }
            else
            {
                // Write the equation.
                AddEquationToLog(
                    "{6} = (0.6*{7}*(2){1}1/2{1}/2*{8}/16 {2}[in]{2})/(0.6*{9})" +
                    " = (0.6*{10}*(2){1}1/2{1}/2*{11}/16 {2}[in]{2})/(0.6*{12})" +
                    " = {5}{13}{5}",
                    new string[] {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        EquationNomenclatureAISC360.DisplayName(720),
                        EquationNomenclatureAISC360.DisplayName(220),
                        EquationNomenclatureAISC360.DisplayName(186),
                        EquationNomenclatureAISC360.DisplayName(239),
                        F_EXX.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                        DW.ToSmartString(DataType.None),
                        F_u.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                    },
                    "p. 9-5",
                    EQuationPriority.Low);
            }
        }

        /// <returns>
        /// Returns the double minimum plate width.
        /// </returns>
        public static double Calc(
            double TimesFactor,
            double F_EXX,
            double DW,
            double F_u)
        {
            // Initialize the result.
            double Result = TimesFactor * (0.6 * F_EXX * Math.Sqrt(2.0) / 2.0 * DW / 16.0 * GlobalUnitSystem.Length.In / (0.6 * F_u));

            // Check whether logging is active.
            if (EqEquation.IsLogginActive() == true)
            {
                // Write the equation to the log.
                WriteToLog(
                    TimesFactor,
                    F_EXX,
                    DW,
                    F_u,
                    Result);
            }

            // Return the result.
            return Result;
        }

        /// <returns>
        /// Returns the double minimum plate width.
        /// </returns>
        public static double Calc(
            double F_EXX,
            double DW,
            double F_u)
        {
            // Initialize the result.
            double Result = 0.6 * F_EXX * Math.Sqrt(2.0) / 2.0 * DW / 16.0 * GlobalUnitSystem.Length.In / (0.6 * F_u);

            // Check whether logging is active.
            if (EqEquation.IsLogginActive() == true)
            {
                // Write the equation to the log.
                WriteToLog(
                    1.0,
                    F_EXX,
                    DW,
                    F_u,
                    Result);
            }

            // Return the result.
            return Result;
        }
    }
}
