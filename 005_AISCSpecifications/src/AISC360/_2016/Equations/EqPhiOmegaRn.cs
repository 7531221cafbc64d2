/*
 * Computes a factored resistance as the product of a resistance factor and R_n, optionally scaled
 * by an extra multiplier. When logging is active it writes the symbolic and numeric form to the
 * equation log. It follows the same structure as the P_n equation class and differs only in the
 * symbols shown. Each Calc overload returns its product whether or not anything is logged.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace AISCSpecifications.AISC360._2016.Equations
{
    public class EqPhiOmegaRn : ConnectionDesignFramework.Design.EqEquation
    {
        /// <summary>
        /// Chooses between two templates. With a factor accepted by MustApplyTimesFactor the line
        /// reads result = factor * (phi*R_n) with values substituted; otherwise it reads result =
        /// phi*R_n. R_n and the result are wrapped in slot-2 markers, while the factor and PhiOmega
        /// are printed with F0 formatting.
        /// </summary>
        private static void WriteToLog(
            double TimesFactor,
            double PhiOmega,
            double R_n,
            double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                EqEquation.AddEquationToLog(
                    "{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}",
                    new string[] {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.phiR_n_Or_Omega_R_n),
                        TimesFactor.ToSmartString(DataType.F0),
                        EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.phi_Or_Omega),
                        EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.R_n),
                        PhiOmega.ToSmartString(DataType.F0),
                        R_n.ToSmartString(DataType.F3, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.F3, "{2}[", "]{2}") });
            }
            else
            {
                EqEquation.AddEquationToLog(
                    "{6} = {7}*{8} = {9}*{10} = {5}{11}{5}",
                    new string[] {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.phiR_n_Or_Omega_R_n),
                        EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.phi_Or_Omega),
                        EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.R_n),
                        PhiOmega.ToSmartString(DataType.F0),
                        R_n.ToSmartString(DataType.F3, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.F3, "{2}[", "]{2}") });
            }
        }
        public static double Calc(double TimesFactor, double PhiOmega, double R_n)
        {
            // Example: TimesFactor 1.5, PhiOmega 0.9 and R_n 200 give 1.5 * 180 = 270.
            double Result = TimesFactor * (PhiOmega * R_n);
            if (IsLogginActive()) { WriteToLog(TimesFactor, PhiOmega, R_n, Result); }
            return Result;
        }
        public static double Calc(double PhiOmega, double R_n)
        {
            double Result = PhiOmega * R_n;
            // The neutral factor 1.0 is handed on so both overloads share one logger.
            if (IsLogginActive()) { WriteToLog(1.0, PhiOmega, R_n, Result); }
            return Result;
        }
    }
}
