using General.Core;
using MathExtensions;
using Bentley.Structural;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// Calculates the limiting thickness based on vertical edge.
    /// </summary>
    public class EqMinStiffenerThicknessVerticalEdge : EqEquation
    {
        /// <summary>
        /// Writes the equation to the log.
        /// </summary>
        private static void WriteToLog(
            double TimesFactor,
            double DW,
            double F_ys,
            double Result)
        {
            // Check whether to apply a times factor.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Write the equation.
                AddEquationToLog(
                    "{6} = {7} * (5.15*({8}/{9}))" +
                    " = {7} * (5.15*({10}/{11}))" +
                    " = {5}{12}{5}",
                    new string[] {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        EquationNomenclatureAISC360.DisplayName(739),
                        TimesFactor.ToSmartString(DataType.None),
                        EquationNomenclatureAISC360.DisplayName(186),
                        EquationNomenclatureAISC360.DisplayName(266),
                        DW.ToSmartString(DataType.None),
                        F_ys.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                    },
                    Priority: EQuationPriority.Medium);
            }
            else
            {
                // Write the equation.
                AddEquationToLog(
                    "{6} = 5.15*({7}/{8})" +
                    " = 5.15*({9}/{10})" +
                    " = {5}{11}{5}",
                    new string[] {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        EquationNomenclatureAISC360.DisplayName(739),
                        EquationNomenclatureAISC360.DisplayName(186),
                        EquationNomenclatureAISC360.DisplayName(266),
                        DW.ToSmartString(DataType.None),
                        F_ys.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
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
            double DW,
            double F_ys)
        {
            // Initialize the result.
            double Result = TimesFactor * (5.15 * (DW / F_ys));

            // Check whether logging is active.
            if (EqEquation.IsLogginActive() == true)
            {
                // Write the equation to the log.
                WriteToLog(
                    TimesFactor,
                    DW,
                    F_ys,
                    Result);
            }

            // Return the result.
            return Result;
        }

        /// <returns>
        /// Returns the double minimum stiffener thickness.
        /// </returns>
        public static double Calc(
            double DW,
            double F_ys)
        {
            // Initialize the result.
            double Result = 5.15 * (DW / F_ys);

            // Check whether logging is active.
            if (EqEquation.IsLogginActive() == true)
            {
                // Write the equation to the log.
                WriteToLog(
                    1.0,
                    DW,
                    F_ys,
                    Result);
            }

            // Return the result.
            return Result;
        }
    }
}
