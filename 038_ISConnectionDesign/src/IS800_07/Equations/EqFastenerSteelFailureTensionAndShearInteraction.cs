/*
 * Computes the interaction ratio for combined tension and shear steel failure from the design
 * actions and the design resistances, optionally scaled by TimesFactor. The method returns the sum
 * of squares and does not compare it with 1; that check is left to the caller. The result is
 * logged with High priority as a unitless number under the symbol beta_NV.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    /// Steel failure under tension and shear, (N_Ed/N_Rd,s)^2 + (V_Ed/V_Rd,s)^2, to be at most 1.
    /// Example: 0.6 and 0.8 give 1.0.
    /// </summary>
    public class EqFastenerSteelFailureTensionAndShearInteraction : EqEquation
    {
        private static void WriteCalcToLog(double TimesFactor, double N_Ed, double N_Rds, double V_Ed, double V_Rds, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (({8}/{9}){1}2{1} + ({10}/{11}){1}2{1}) = {7} * (({12}/{13}){1}2{1} + ({14}/{15}){1}2{1}) = {5}{16}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("beta_NV"), TimesFactor.ToSmartString(DataType.Unitless), Nomenclature.DisplayName("N_Ed"), Nomenclature.DisplayName("N_Rds"), Nomenclature.DisplayName("V_Ed"), Nomenclature.DisplayName("V_Rds"), N_Ed.ToSmartString(DataType.Force, "{2}[", "]{2}"), N_Rds.ToSmartString(DataType.Force, "{2}[", "]{2}"), V_Ed.ToSmartString(DataType.Force, "{2}[", "]{2}"), V_Rds.ToSmartString(DataType.Force, "{2}[", "]{2}"), Result.ToSmartString(DataType.Unitless) }, "EN 1992-4 7.2.3", EQuationPriority.High);
            else
                AddEquationToLog("{6} = ({7}/{8}){1}2{1} + ({9}/{10}){1}2{1} = ({11}/{12}){1}2{1} + ({13}/{14}){1}2{1} = {5}{15}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("beta_NV"), Nomenclature.DisplayName("N_Ed"), Nomenclature.DisplayName("N_Rds"), Nomenclature.DisplayName("V_Ed"), Nomenclature.DisplayName("V_Rds"), N_Ed.ToSmartString(DataType.Force, "{2}[", "]{2}"), N_Rds.ToSmartString(DataType.Force, "{2}[", "]{2}"), V_Ed.ToSmartString(DataType.Force, "{2}[", "]{2}"), V_Rds.ToSmartString(DataType.Force, "{2}[", "]{2}"), Result.ToSmartString(DataType.Unitless) }, "EN 1992-4 7.2.3", EQuationPriority.High);
        }

        public static double Calc(double TimesFactor, double N_Ed, double N_Rds, double V_Ed, double V_Rds)
        {
            // TimesFactor multiplies the whole sum, not each ratio. Example: N_Ed = 30000 of 50000
            // and V_Ed = 20000 of 40000 give 0.36 + 0.25 = 0.61.
            double Result = TimesFactor * (Math.Pow(N_Ed / N_Rds, 2.0) + Math.Pow(V_Ed / V_Rds, 2.0));
            if (IsLogginActive())
                WriteCalcToLog(TimesFactor, N_Ed, N_Rds, V_Ed, V_Rds, Result);
            return Result;
        }

        public static double Calc(double N_Ed, double N_Rds, double V_Ed, double V_Rds)
        {
            // Squaring drops the sign of each action, so a negative N_Ed or V_Ed counts the same
            // as a positive one. A zero resistance gives infinity with a nonzero action and NaN
            // from 0/0 with a zero action.
            double Result = Math.Pow(N_Ed / N_Rds, 2.0) + Math.Pow(V_Ed / V_Rds, 2.0);
            if (IsLogginActive())
                WriteCalcToLog(1.0, N_Ed, N_Rds, V_Ed, V_Rds, Result);
            return Result;
        }
    }
}
