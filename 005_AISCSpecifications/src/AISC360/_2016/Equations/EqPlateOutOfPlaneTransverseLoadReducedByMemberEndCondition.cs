/*
 * Halves an already factored strength to account for a member end condition, optionally scaling
 * the halved value by a further multiplier. When logging is active it logs the step with the
 * reference p.9-16.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace AISCSpecifications.AISC360._2016.Equations
{
    public class EqPlateOutOfPlaneTransverseLoadReducedByMemberEndCondition : ConnectionDesignFramework.Design.EqEquation
    {
        /// <summary>
        /// Both templates print the same display symbol on each side of the equals sign, with the
        /// input and result values wrapped in slot-2 markers. The factored layout is used only when
        /// MustApplyTimesFactor accepts TimesFactor.
        /// </summary>
        private static void WriteToLog(
            double TimesFactor,
            double PhiOmegaR_n,
            double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                EqEquation.AddEquationToLog(
                    "{6} = {7} * (0.5*{8}) = {7} * (0.5*{9}) = {5}{10}{5}",
                    new string[] {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.ØP_n_Or_P_nOmega),
                        TimesFactor.ToSmartString(DataType.F0),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.ØP_n_Or_P_nOmega),
                        PhiOmegaR_n.ToSmartString(DataType.F3, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.F3, "{2}[", "]{2}") },
                    "p.9-16");
            }
            else
            {
                EqEquation.AddEquationToLog(
                    "{6} = 0.5*{7} = 0.5*{8} = {5}{9}{5}",
                    new string[] {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.ØP_n_Or_P_nOmega),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.ØP_n_Or_P_nOmega),
                        PhiOmegaR_n.ToSmartString(DataType.F3, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.F3, "{2}[", "]{2}") },
                    "p.9-16");
            }
        }
        public static double Calc(double TimesFactor, double PhiOmegaR_n)
        {
            // Example: TimesFactor 2 and PhiOmegaR_n 80 give 2 * 40 = 80.
            double Result = TimesFactor * (0.5 * PhiOmegaR_n);
            if (IsLogginActive()) { WriteToLog(TimesFactor, PhiOmegaR_n, Result); }
            return Result;
        }
        public static double Calc(double PhiOmegaR_n)
        {
            // Example: an input of 80 gives 40. A zero or negative input is halved the same way
            // with no check.
            double Result = 0.5 * PhiOmegaR_n;
            if (IsLogginActive()) { WriteToLog(1.0, PhiOmegaR_n, Result); }
            return Result;
        }
    }
}
