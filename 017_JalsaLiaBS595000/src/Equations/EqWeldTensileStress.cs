/*
 * Computes the tensile stress in a fillet weld as F_t / (L_w * L_ff), optionally scaled by a
 * factor, and writes the working to the equation log when logging is active. Each Calc overload
 * computes first, then hands its inputs and result to WriteToLog. WriteToLog uses
 * MustApplyTimesFactor to pick the template with or without the factor. Entries are logged at High
 * priority, unlike the Medium or Low used by the weld capacity and LTB equations.
 */
using System;

using General.Core;

namespace JalsaLia.BS5950_00.Equations
{
    /// <summary>
    /// Equation with respect to BCSA-JSCMC p39 for the tensile stress within a fillet weld
    /// </summary>
    public class EqWeldTensileStress : ConnectionDesignFramework.Design.EqEquation
    {
        private static void WriteToLog(double TimesFactor, double F_t, double L_w, double L_ff,
                                        double Result) 
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The parenthesised product in the template mirrors the divisor in Calc, so the
                // log reads as the same expression with symbols and then values substituted.
                AddEquationToLog("{6} = {7} * ({8}/({9}*{10})) = {7} * ({11}/({12}*{13})) = {5}{14}{5}",
                                  new String[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                  Nomenclature.DisplayName(NomenclatureKeys.SIGMA_T),
                                  TimesFactor.ToSmartString(),
                                  Nomenclature.DisplayName(NomenclatureKeys.F_X),
                                  Nomenclature.DisplayName(NomenclatureKeys.BS_LW),
                                  Nomenclature.DisplayName(NomenclatureKeys.LW),
                                  F_t.ToSmartString(DataType.DATA_FORCE, "{2}[", "]{2}"),
                                  L_w.ToSmartString(DataType.DATA_LENGTH, "{2}[", "]{2}"),
                                  L_ff.ToSmartString(DataType.DATA_LENGTH, "{2}[", "]{2}"),
                                  Result.ToSmartString(DataType.DATA_STRESS, "{2}[", "]{2}") },
                                  "BCSA-JSCMC p39",
                                  ConnectionDesignFramework.Design.EQuationPriority.High);
                return;
            }
            AddEquationToLog("{6} = {7}/({8}*{9}) = {10}/({11}*{12}) = {5}{13}{5}",
                              new String[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                              Nomenclature.DisplayName(NomenclatureKeys.SIGMA_T),
                              Nomenclature.DisplayName(NomenclatureKeys.F_X),
                              Nomenclature.DisplayName(NomenclatureKeys.BS_LW),
                              Nomenclature.DisplayName(NomenclatureKeys.LW),
                              F_t.ToSmartString(DataType.DATA_FORCE, "{2}[", "]{2}"),
                              L_w.ToSmartString(DataType.DATA_LENGTH, "{2}[", "]{2}"),
                              L_ff.ToSmartString(DataType.DATA_LENGTH, "{2}[", "]{2}"),
                              Result.ToSmartString(DataType.DATA_STRESS, "{2}[", "]{2}") },
                              "BCSA-JSCMC p39",
                              ConnectionDesignFramework.Design.EQuationPriority.High);
        }

        public static Double Calc(Double TimesFactor, Double F_t, Double L_w, Double L_ff)
        {
            // Example: F_t = 1000, L_w = 100, L_ff = 2 gives 1000 / 200 = 5. Division is in
            // doubles, so a zero L_w or L_ff yields infinity, or NaN when F_t is also zero,
            // instead of throwing.
            Double Result = TimesFactor * (F_t / (L_w * L_ff));

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, F_t, L_w, L_ff, Result);
            }

            return Result;
        }

        public static Double Calc(Double F_t, Double L_w, Double L_ff)
        {
            // Same as the factored overload with a factor of 1.0, which is also what is passed to
            // WriteToLog.
            Double Result = F_t / (L_w * L_ff);

            if (IsLogginActive())
            {
                WriteToLog(1.0, F_t, L_w, L_ff, Result);
            }

            return Result;
        }


    }
}
