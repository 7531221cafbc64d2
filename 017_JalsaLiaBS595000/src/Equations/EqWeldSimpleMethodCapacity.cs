/*
 * Computes a weld capacity as p_w * a * L_w, optionally scaled by a factor, and records the
 * working in the equation log when logging is active. Both Calc overloads compute the value first
 * and only then call WriteToLog. WriteToLog picks one of two templates depending on
 * MustApplyTimesFactor. Example: p_w = 220, a = 5, L_w = 100 gives 110000, and with TimesFactor 2
 * it gives 220000.
 */
using System;

using General.Core;

namespace JalsaLia.BS5950_00.Equations
{
    /// <summary>
    /// Equation 6.8.7.2, BS5950 p91
    /// </summary>
    public class EqWeldSimpleMethodCapacity : ConnectionDesignFramework.Design.EqEquation
    {
        /// <summary>
        /// Indices {0} to {5} in each template refer to the six fixed tokens at the start of the
        /// argument array, so the named symbols start at {6}. Symbol names come before values, so
        /// the log shows the formula, then the substituted numbers, then the result wrapped in
        /// token {5}.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double p_w, double a,
                                        double L_w, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}*{9}*{10}) = {7} * ({11}*{12}*{13}) = {5}{14}{5}",
                                  new String[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                  Nomenclature.DisplayName(NomenclatureKeys.BS_FW),
                                  TimesFactor.ToSmartString(),
                                  Nomenclature.DisplayName(NomenclatureKeys.BS_PW),
                                  Nomenclature.DisplayName(NomenclatureKeys.A_GROSS),
                                  Nomenclature.DisplayName(NomenclatureKeys.BS_LW),
                                  p_w.ToSmartString(DataType.DATA_STRESS, "{2}[", "]{2}"),
                                  a.ToSmartString(DataType.DATA_LENGTH, "{2}[", "]{2}"),
                                  L_w.ToSmartString(DataType.DATA_LENGTH, "{2}[", "]{2}"),
                                  Result.ToSmartString(DataType.DATA_FORCE, "{2}[", "]{2}") },
                                  "Cl. 6.8.7.2",
                                  ConnectionDesignFramework.Design.EQuationPriority.Medium);
                // Returning here keeps the unscaled template below from being written as a second
                // log entry.
                return;
            }
            AddEquationToLog("{6} = {7}*{8}*{9} = {10}*{11}*{12} = {5}{13}{5}",
                              new String[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                              Nomenclature.DisplayName(NomenclatureKeys.BS_FW),
                              Nomenclature.DisplayName(NomenclatureKeys.BS_PW),
                              Nomenclature.DisplayName(NomenclatureKeys.A_GROSS),
                              Nomenclature.DisplayName(NomenclatureKeys.BS_LW),
                              p_w.ToSmartString(DataType.DATA_STRESS, "{2}[", "]{2}"),
                              a.ToSmartString(DataType.DATA_LENGTH, "{2}[", "]{2}"),
                              L_w.ToSmartString(DataType.DATA_LENGTH, "{2}[", "]{2}"),
                              Result.ToSmartString(DataType.DATA_FORCE, "{2}[", "]{2}") },
                              "Cl. 6.8.7.2",
                              ConnectionDesignFramework.Design.EQuationPriority.Medium);
        }

        /// <param name="p_w">BS_PW</param>
        /// <param name="a">Distance, BS5950M</param>
        /// <param name="L_w">BS_LW</param>
        /// <returns>FW</returns>
        public static Double Calc(Double TimesFactor, Double p_w, Double a, Double L_w)
        {
            Double Result = TimesFactor * (p_w * a * L_w);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, p_w, a, L_w, Result);
            }

            return Result;
        }

        /// <summary>
        /// Passes 1.0 as the factor so the shared WriteToLog can be reused; whether the factor
        /// appears in the log is still decided by MustApplyTimesFactor.
        /// </summary>
        public static Double Calc(Double p_w, Double a, Double L_w)
        {
            Double Result = p_w * a * L_w;

            if (IsLogginActive())
            {
                WriteToLog(1.0, p_w, a, L_w, Result);
            }

            return Result;
        }


    }
}
