/*
 * Gives the vertical force at the gusset-to-column interface. It scales P by beta/r and adds
 * DeltaV, with an optional multiplier on the whole result. When logging is on, it records the
 * formula, the substituted values and the result as a Force. DeltaV enters with the opposite sign
 * from EqGussetForceDistributionVb.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    /// Vertical force at the gusset-to-column interface, V_c = P*beta/r + DeltaV (UFM). Example: P = 1000,
    /// beta = 275, r = 500, DeltaV = 50 give 600.
    /// </summary>
    public class EqGussetForceDistributionVc : EqEquation
    {
        /// <summary>
        /// Formats beta as a Length and r as a Length, so beta/r appears in the log as a ratio
        /// applied to the Force P.
        /// </summary>
        private static void WriteCalcToLog(double TimesFactor, double P, double beta, double r, double DeltaV, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}*{9}/{10} + {11}) = {7} * ({12}*{13}/{14} + {15}) = {5}{16}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("V_c"), TimesFactor.ToSmartString(DataType.Unitless), Nomenclature.DisplayName("P"), Nomenclature.DisplayName("beta"), Nomenclature.DisplayName("r"), Nomenclature.DisplayName("DeltaV"), P.ToSmartString(DataType.Force, "{2}[", "]{2}"), beta.ToSmartString(DataType.Length, "{2}[", "]{2}"), r.ToSmartString(DataType.Length, "{2}[", "]{2}"), DeltaV.ToSmartString(DataType.Force, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "AISC Manual Part 13 (UFM)", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = {7}*{8}/{9} + {10} = {11}*{12}/{13} + {14} = {5}{15}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("V_c"), Nomenclature.DisplayName("P"), Nomenclature.DisplayName("beta"), Nomenclature.DisplayName("r"), Nomenclature.DisplayName("DeltaV"), P.ToSmartString(DataType.Force, "{2}[", "]{2}"), beta.ToSmartString(DataType.Length, "{2}[", "]{2}"), r.ToSmartString(DataType.Length, "{2}[", "]{2}"), DeltaV.ToSmartString(DataType.Force, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "AISC Manual Part 13 (UFM)", EQuationPriority.Medium);
        }

        public static double Calc(double TimesFactor, double P, double beta, double r, double DeltaV)
        {
            // The factor multiplies the sum. For example, a factor of 2 with P = 1000, beta = 275,
            // r = 500 and DeltaV = 50 gives 2*(550 + 50) = 1200. An r of 0 gives infinity or NaN.
            double Result = TimesFactor * (P * beta / r + DeltaV);
            if (IsLogginActive())
                WriteCalcToLog(TimesFactor, P, beta, r, DeltaV, Result);
            return Result;
        }

        public static double Calc(double P, double beta, double r, double DeltaV)
        {
            // A negative DeltaV lowers the result. For example, DeltaV = -50 with the same inputs
            // gives 550 - 50 = 500.
            double Result = P * beta / r + DeltaV;
            if (IsLogginActive())
                WriteCalcToLog(1.0, P, beta, r, DeltaV, Result);
            return Result;
        }
    }
}
