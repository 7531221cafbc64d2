/*
 * Computes (phi_s·f_yi·l_erx·t_i² + 0.5·phi_s·f_ybp·l_erx·t_bp²) / m, optionally multiplied by a
 * factor. This extends the single-plate expression with a half-weighted second plate term that
 * shares phi_s, l_erx and the divisor m. Each Calc overload evaluates the sum and, only while
 * IsLogginActive is true, sends the inputs and the result to WriteToLog. WriteToLog records the
 * formula under the SCNZ X.D.5 reference. Nothing is stored between calls.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Calculates Strength Contribution of Stem Forces to T-Stub under Mode 1
    /// Using 4 plastic hinges in T-Stub Flange (No Bolt Prying, No Bolt Preloading)
    /// </summary>
    public class EqMode1_4PlasticHingesInT_Stub_bp : EqEquation
    {
        #region Write to Log
        /// <summary>
        /// Array positions must match the placeholder numbers. The first six items are fixed tokens
        /// for {0} to {5}, then come the nine symbol names, then the seven formatted values and the
        /// result.
        /// </summary>
        private static void WriteToLog(
                double TimesFactor,
                double phi_s, double f_yi, double l_erx, double t_i, double f_ybp, double t_bp, double m, double Result)
        {

            // The factored and plain format strings differ by the single factor slot, which shifts
            // every later index.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The phi_s name {8} and value {15}, and the l_erx name {10} and value {17}, each
                // appear twice because both terms use them. Any new entry must keep that reuse
                // consistent.
                AddEquationToLog("{6} = {7} * (({8}*{9}*{10}*{11}{1}2{1} + 0.5*{8}*{12}*{10}*{13}{1}2{1})/{14}) = {7} * (({15}*{16}*{17}*{18}{1}2{1} + 0.5*{15}*{19}*{17}*{20}{1}2{1})/{21}) = {5}{22}{5}",
                    new string[] {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    NomenclatureBEP.DisplayName(NomenclatureBEP.V_Qsf_b_pl),
                    TimesFactor.ToSmartString(),
                    NomenclatureBEP.DisplayName(NomenclatureBEP.V_Phi_s),
                    NomenclatureBEP.DisplayName(NomenclatureBEP.V_f_yi),
                    NomenclatureBEP.DisplayName(NomenclatureBEP.V_l_erx),
                    NomenclatureBEP.DisplayName(NomenclatureBEP.V_t_i),
                    NomenclatureBEP.DisplayName(NomenclatureBEP.V_f_ybp),
                    NomenclatureBEP.DisplayName(NomenclatureBEP.V_t_bp),
                    NomenclatureBEP.DisplayName(NomenclatureBEP.V_m),
                    phi_s.ToSmartString(),
                    f_yi.ToSmartString(DataType.ForceOverArea, "{2}[", "]{2}"),
                    l_erx.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    t_i.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    f_ybp.ToSmartString(DataType.ForceOverArea, "{2}[", "]{2}"),
                    t_bp.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    m.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
                    "SCNZ X.D.5",
                    EQuationPriority.Medium);
            }
            else
            {
                // Here phi_s is {7} and {14}, and l_erx is {9} and {16}. Each placeholder is one
                // lower than in the factored string.
                AddEquationToLog("{6} = ({7}*{8}*{9}*{10}{1}2{1} + 0.5*{7}*{11}*{9}*{12}{1}2{1})/{13} = ({14}*{15}*{16}*{17}{1}2{1} + 0.5*{14}*{18}*{16}*{19}{1}2{1})/{20} = {5}{21}{5}",
                    new string[] {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    NomenclatureBEP.DisplayName(NomenclatureBEP.V_Qsf_b_pl),
                    NomenclatureBEP.DisplayName(NomenclatureBEP.V_Phi_s),
                    NomenclatureBEP.DisplayName(NomenclatureBEP.V_f_yi),
                    NomenclatureBEP.DisplayName(NomenclatureBEP.V_l_erx),
                    NomenclatureBEP.DisplayName(NomenclatureBEP.V_t_i),
                    NomenclatureBEP.DisplayName(NomenclatureBEP.V_f_ybp),
                    NomenclatureBEP.DisplayName(NomenclatureBEP.V_t_bp),
                    NomenclatureBEP.DisplayName(NomenclatureBEP.V_m),
                    phi_s.ToSmartString(),
                    f_yi.ToSmartString(DataType.ForceOverArea, "{2}[", "]{2}"),
                    l_erx.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    t_i.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    f_ybp.ToSmartString(DataType.ForceOverArea, "{2}[", "]{2}"),
                    t_bp.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    m.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
                    "SCNZ X.D.5",
                    EQuationPriority.Medium);
            }
        }
        #endregion
        #region Equation
        /// <summary>
        /// Ref. SCNZ X.D.5.
        /// </summary>
        public static double Calc(double TimesFactor, double phi_s, double f_yi, double l_erx, double t_i, double f_ybp, double t_bp, double m)
        {
            // Example: phi_s 0.9, f_yi 300, l_erx 100, t_i 20, f_ybp 250, t_bp 10 and m 50. The
            // first term is 10800000 and the second is 0.5·0.9·250·100·100 = 1125000. Their sum,
            // 11925000, divided by 50 gives 238500, which is then scaled by TimesFactor. A zero m
            // yields infinity or NaN.
            double Result = TimesFactor * ((phi_s * f_yi * l_erx * Math.Pow(t_i, 2) + 0.5 * phi_s * f_ybp * l_erx * Math.Pow(t_bp, 2)) / m);
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, phi_s, f_yi, l_erx, t_i, f_ybp, t_bp, m, Result);
            }
            return Result;
        }
        public static double Calc(double phi_s, double f_yi, double l_erx, double t_i, double f_ybp, double t_bp, double m)
        {
            // Same sum without the factor. With t_bp set to 0, it reduces to the single-plate
            // expression.
            double Result = (phi_s * f_yi * l_erx * Math.Pow(t_i, 2) + 0.5 * phi_s * f_ybp * l_erx * Math.Pow(t_bp, 2)) / m;
            if (IsLogginActive())
            {
                // Logs with a factor of 1 through the same writer. Which format string is chosen
                // is decided by MustApplyTimesFactor.
                WriteToLog(1, phi_s, f_yi, l_erx, t_i, f_ybp, t_bp, m, Result);
            }
            return Result;
        }
        #endregion
    }
}
