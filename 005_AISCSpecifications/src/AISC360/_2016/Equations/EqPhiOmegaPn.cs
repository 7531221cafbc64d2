/*
 * Computes a factored nominal strength as the product of a resistance factor and P_n, optionally
 * scaled by a further multiplier. When logging is active it records the calculation as a formatted
 * equation. Both Calc overloads compute the value first and only then hand the inputs and result
 * to WriteToLog, so logging never changes the returned number.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace AISCSpecifications.AISC360._2016.Equations
{
    public class EqPhiOmegaPn : ConnectionDesignFramework.Design.EqEquation
    {
        /// <summary>
        /// Builds one equation line from a template whose slots 0 to 5 are filled by the six fixed
        /// marker strings, so symbol names and values start at slot 6. The factored layout, with
        /// TimesFactor in front of the bracket, is used only when MustApplyTimesFactor accepts the
        /// given factor.
        /// </summary>
        private static void WriteToLog(
            double TimesFactor,
            double PhiOmega,
            double P_n,
            double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                EqEquation.AddEquationToLog(
                    "{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}",
                    new string[] {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.phiP_n_Or_Omega_P_n),
                        TimesFactor.ToSmartString(DataType.F0),
                        EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.phi_Or_Omega),
                        EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.P_n),
                        PhiOmega.ToSmartString(DataType.F0),
                        P_n.ToSmartString(DataType.F3, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.F3, "{2}[", "]{2}") });
            }
            else
            {
                EqEquation.AddEquationToLog(
                    "{6} = {7}*{8} = {9}*{10} = {5}{11}{5}",
                    new string[] {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.phiP_n_Or_Omega_P_n),
                        EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.phi_Or_Omega),
                        EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.P_n),
                        PhiOmega.ToSmartString(DataType.F0),
                        P_n.ToSmartString(DataType.F3, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.F3, "{2}[", "]{2}") });
            }
        }
        public static double Calc(double TimesFactor, double PhiOmega, double P_n)
        {
            // Example: TimesFactor 2, PhiOmega 0.75 and P_n 100 give 2 * 75 = 150.
            double Result = TimesFactor * (PhiOmega * P_n);
            if (IsLogginActive()) { WriteToLog(TimesFactor, PhiOmega, P_n, Result); }
            return Result;
        }
        public static double Calc(double PhiOmega, double P_n)
        {
            double Result = PhiOmega * P_n;
            // Passes 1.0 so the shared logger gets a neutral multiplier; which template it prints
            // is decided by MustApplyTimesFactor.
            if (IsLogginActive()) { WriteToLog(1.0, PhiOmega, P_n, Result); }
            return Result;
        }
    }
}
