/*
 * Computes the steel-failure interaction value as the sum of the squared tension and shear ratios,
 * optionally scaled by a factor. Each Calc overload forms both ratios, squares and adds them, and
 * then, if IsLogginActive is true, passes the four forces and the result to WriteToLog. WriteToLog
 * formats the forces as forces and the result as a ratio.
 */
namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;

    /// <summary>
    /// Interaction of tension and shear for steel failure, (N_Ed/N_Rd,s)^2 + (V_Ed/V_Rd,s)^2, to be at most 1.
    /// </summary>
    public class EqFastenerSteelFailureTensionAndShearInteraction : EqEquation
    {
        /// <summary>
        /// Symbol names fill {8} to {11}, and the values fill {12} to {15} in the same order:
        /// tension load, tension resistance, shear load, shear resistance. Reordering the names
        /// without the values would mislabel the printed numbers.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double N_Ed, double N_Rds, double V_Ed, double V_Rds, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * (({8}/{9}){1}2.0{1} + ({10}/{11}){1}2.0{1}) = {7} * (({12}/{13}){1}2.0{1} + ({14}/{15}){1}2.0{1}) = {5}{16}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureFasteners.DisplayName(215), TimesFactor.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO),
                        NomenclatureFasteners.DisplayName(212), NomenclatureFasteners.DisplayName(213), NomenclatureFasteners.DisplayName(107), NomenclatureFasteners.DisplayName(214), N_Ed.ToSmartString(DataType.Force, "{2}[", "]{2}"), N_Rds.ToSmartString(DataType.Force, "{2}[", "]{2}"), V_Ed.ToSmartString(DataType.Force, "{2}[", "]{2}"), V_Rds.ToSmartString(DataType.Force, "{2}[", "]{2}"), Result.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO)
                    }, "EN 1992-4 Table 7.3", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog(
                    "{6} = ({7}/{8}){1}2.0{1} + ({9}/{10}){1}2.0{1} = ({11}/{12}){1}2.0{1} + ({13}/{14}){1}2.0{1} = {5}{15}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureFasteners.DisplayName(215), 
                        NomenclatureFasteners.DisplayName(212), NomenclatureFasteners.DisplayName(213), NomenclatureFasteners.DisplayName(107), NomenclatureFasteners.DisplayName(214), N_Ed.ToSmartString(DataType.Force, "{2}[", "]{2}"), N_Rds.ToSmartString(DataType.Force, "{2}[", "]{2}"), V_Ed.ToSmartString(DataType.Force, "{2}[", "]{2}"), V_Rds.ToSmartString(DataType.Force, "{2}[", "]{2}"), Result.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO)
                    }, "EN 1992-4 Table 7.3", EQuationPriority.Low);
            }
        }

        /// <summary>
        /// Squaring removes the sign of each load, so a tension of -0.6 times the resistance counts
        /// as 0.36, the same as +0.6.
        /// </summary>
        public static double Calc(double TimesFactor, double N_Ed, double N_Rds, double V_Ed, double V_Rds)
        {
            // For example, 0.6 and 0.8 utilisation give 0.36 + 0.64 = 1.0.
            double result = TimesFactor * (Math.Pow(N_Ed / N_Rds, 2.0) + Math.Pow(V_Ed / V_Rds, 2.0));
            if (IsLogginActive()) WriteToLog(TimesFactor, N_Ed, N_Rds, V_Ed, V_Rds, result);
            return result;
        }

        public static double Calc(double N_Ed, double N_Rds, double V_Ed, double V_Rds)
        {
            // Each ratio divides by its resistance. A zero resistance gives infinity for a nonzero
            // load and NaN for a zero load. For example, ratios 0.5 and 0.5 give 0.25 + 0.25 =
            // 0.5.
            double result = Math.Pow(N_Ed / N_Rds, 2.0) + Math.Pow(V_Ed / V_Rds, 2.0);
            if (IsLogginActive()) WriteToLog(1, N_Ed, N_Rds, V_Ed, V_Rds, result);
            return result;
        }
    }
}
