/*
 * Gives the vertical force at the gusset-to-beam interface. It scales P by e_b/r and subtracts
 * DeltaV, with an optional multiplier on the whole result. When logging is on, it records the
 * symbolic and numeric forms with the result as a Force.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    /// Vertical force at the gusset-to-beam interface, V_b = P*e_b/r - DeltaV (UFM). Example: P = 1000,
    /// e_b = 200, r = 500, DeltaV = 50 give 350.
    /// </summary>
    public class EqGussetForceDistributionVb : EqEquation
    {
        /// <summary>
        /// DeltaV is formatted as a Force and appears with a minus sign in both forms. This is the
        /// opposite sign from the V_c logger, which adds it.
        /// </summary>
        private static void WriteCalcToLog(double TimesFactor, double P, double e_b, double r, double DeltaV, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}*{9}/{10} - {11}) = {7} * ({12}*{13}/{14} - {15}) = {5}{16}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("V_b"), TimesFactor.ToSmartString(DataType.Unitless), Nomenclature.DisplayName("P"), Nomenclature.DisplayName("e_b"), Nomenclature.DisplayName("r"), Nomenclature.DisplayName("DeltaV"), P.ToSmartString(DataType.Force, "{2}[", "]{2}"), e_b.ToSmartString(DataType.Length, "{2}[", "]{2}"), r.ToSmartString(DataType.Length, "{2}[", "]{2}"), DeltaV.ToSmartString(DataType.Force, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "AISC Manual Part 13 (UFM)", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = {7}*{8}/{9} - {10} = {11}*{12}/{13} - {14} = {5}{15}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("V_b"), Nomenclature.DisplayName("P"), Nomenclature.DisplayName("e_b"), Nomenclature.DisplayName("r"), Nomenclature.DisplayName("DeltaV"), P.ToSmartString(DataType.Force, "{2}[", "]{2}"), e_b.ToSmartString(DataType.Length, "{2}[", "]{2}"), r.ToSmartString(DataType.Length, "{2}[", "]{2}"), DeltaV.ToSmartString(DataType.Force, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "AISC Manual Part 13 (UFM)", EQuationPriority.Medium);
        }

        public static double Calc(double TimesFactor, double P, double e_b, double r, double DeltaV)
        {
            // The factor multiplies the difference, not just P*e_b/r. For example, a factor of 1.5
            // with P = 1000, e_b = 200, r = 500 and DeltaV = 50 gives 1.5*(400 - 50) = 525.
            double Result = TimesFactor * (P * e_b / r - DeltaV);
            if (IsLogginActive())
                WriteCalcToLog(TimesFactor, P, e_b, r, DeltaV, Result);
            return Result;
        }

        public static double Calc(double P, double e_b, double r, double DeltaV)
        {
            // No clamp is applied, so a DeltaV above P*e_b/r gives a negative V_b. For example, a
            // DeltaV of 500 with the same inputs gives 400 - 500 = -100.
            double Result = P * e_b / r - DeltaV;
            if (IsLogginActive())
                WriteCalcToLog(1.0, P, e_b, r, DeltaV, Result);
            return Result;
        }
    }
}
