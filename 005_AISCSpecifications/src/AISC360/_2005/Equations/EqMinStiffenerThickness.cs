using General.Core;
using MathExtensions;
using Bentley.Structural;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// Calculates the minimum stiffener thickness as the
    /// maximum value returned from three checks.
    /// </summary>
    public class EqMinStiffenerThickness : EqEquation
    {
        /// <summary>
        /// Writes the equation to the log.
        /// </summary>
        private static void WriteToLog(
            double TimesFactor,
            double t_sminhe,
            double t_sminve,
            double t_sminbuckling,
            double Result)
        {
            // Check whether to apply a times factor.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Write the equation.
                AddEquationToLog(
                    "{6} = {7} * (Max({8}, {9}, {10}))" +
                    " = {7} * (Max({11}, {12}, {13}))" +
                    " = {5}{14}{5}",
                    new string[] {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        EquationNomenclatureAISC360.DisplayName(738),
                        TimesFactor.ToSmartString(DataType.None),
                        EquationNomenclatureAISC360.DisplayName(737),
                        EquationNomenclatureAISC360.DisplayName(739),
                        EquationNomenclatureAISC360.DisplayName(736),
                        t_sminhe.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        t_sminve.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        t_sminbuckling.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                    });
            }
            else
            {
                // Write the equation.
                AddEquationToLog(
                    "{6} = Max({7}, {8}, {9})" +
                    " = Max({10}, {11}, {12})" +
                    " = {5}{13}{5}",
                    new string[] {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        EquationNomenclatureAISC360.DisplayName(738),
                        EquationNomenclatureAISC360.DisplayName(737),
                        EquationNomenclatureAISC360.DisplayName(739),
                        EquationNomenclatureAISC360.DisplayName(736),
                        t_sminhe.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        t_sminve.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        t_sminbuckling.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                    });
            }
        }

        /// <returns>
        /// Returns the double minimum stiffener thickness.
        /// </returns>
        public static double Calc(
            double TimesFactor,
            double t_sminhe,
            double t_sminve,
            double t_sminbuckling)
        {
            // Initialize the result.
            double Result =
                TimesFactor *
                MathEx.Max(
                    t_sminhe,
                    t_sminve,
                    t_sminbuckling);

            // Check whether logging is active.
            if (EqEquation.IsLogginActive() == true)
            {
                // Write the equation to the log.
                WriteToLog(
                    TimesFactor,
                    t_sminhe, 
                    t_sminve,
                    t_sminbuckling,
                    Result);
            }

            // Return the result.
            return Result;
        }

        /// <returns>
        /// Returns the double minimum stiffener thickness.
        /// </returns>
        public static double Calc(
            double t_sminhe,
            double t_sminve,
            double t_sminbuckling)
        {
            // Initialize the result.
            double Result =
                MathEx.Max(
                    t_sminhe,
                    t_sminve,
                    t_sminbuckling);

            // Check whether logging is active.
            if (EqEquation.IsLogginActive() == true)
            {
                // Write the equation to the log.
                WriteToLog(
                    1.0,
                    t_sminhe,
                    t_sminve,
                    t_sminbuckling,
                    Result);
            }

            // Return the result.
            return Result;
        }
    }
}
