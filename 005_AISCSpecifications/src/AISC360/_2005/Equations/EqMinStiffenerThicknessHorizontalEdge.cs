using General.Core;
using MathExtensions;
using Bentley.Structural;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// Calculates the limiting thickness based on horizontal edge.
    /// </summary>
    public class EqMinStiffenerThicknessHorizontalEdge : EqEquation
    {
        /// <summary>
        /// Writes the equation to the log.
        /// </summary>
        private static void WriteToLog(
            double TimesFactor,
            double t_wb,
            double F_yb,
            double F_ys,
            double Result)
        {
            // Check whether to apply a times factor.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Write the equation.
                AddEquationToLog(
                    "{6} = {7} * ({8}*({9}/{10}))" +
                    " = {7} * ({11}*({12}/{13}))" +
                    " = {5}{14}{5}",
                    new string[] {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        EquationNomenclatureAISC360.DisplayName(737),
                        TimesFactor.ToSmartString(DataType.None),
                        EquationNomenclatureAISC360.DisplayName(742),
                        EquationNomenclatureAISC360.DisplayName(260),
                        EquationNomenclatureAISC360.DisplayName(266),
                        t_wb.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        F_yb.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                        F_ys.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                    },
                    Priority:EQuationPriority.Medium);
            }
            else
            {
                // Write the equation.
                AddEquationToLog(
                    "{6} = {7}*({8}/{9})" +
                    " = {10}*({11}/{12})" +
                    " = {5}{13}{5}",
                    new string[] {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        EquationNomenclatureAISC360.DisplayName(737),
                        EquationNomenclatureAISC360.DisplayName(742),
                        EquationNomenclatureAISC360.DisplayName(260),
                        EquationNomenclatureAISC360.DisplayName(266),
                        t_wb.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        F_yb.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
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
            double t_wb,
            double F_yb,
            double F_ys)
        {
            // Initialize the result.
            double Result = TimesFactor * (t_wb * (F_yb / F_ys));

            // Check whether logging is active.
            if (EqEquation.IsLogginActive() == true)
            {
                // Write the equation to the log.
                WriteToLog(
                    TimesFactor,
                    t_wb,
                    F_yb,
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
            double t_wb,
            double F_yb,
            double F_ys)
        {
            // Initialize the result.
            double Result = t_wb * (F_yb / F_ys);

            // Check whether logging is active.
            if (EqEquation.IsLogginActive() == true)
            {
                // Write the equation to the log.
                WriteToLog(
                    1.0,
                    t_wb,
                    F_yb,
                    F_ys,
                    Result);
            }

            // Return the result.
            return Result;
        }
    }
}
