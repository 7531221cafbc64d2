/*
 * Computes (0.5·phi_s·f_yi·l_erx·t_i² + n·2·phi_b·N_tf) / (m + n), optionally multiplied by a
 * factor. This mixes a halved plate-yield term with a bolt-force term weighted by n, over the
 * combined length m + n. Each Calc overload evaluates the expression and, only while
 * IsLogginActive is true, hands all eight inputs and the result to WriteToLog. WriteToLog records
 * the formula with symbols and values under the SCNZ X.D.5 reference. No state is shared between
 * calls.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Stateless. Every member is static, and results depend only on the arguments.
    /// </summary>
    public class EqMode2_2PlasticHingesInT_Stub: EqEquation
    {
        #region Write to Log
        /// <summary>
        /// The parameter order here differs from the order of terms in the formula, so callers and
        /// the array must follow this signature. phi_b is shown under the V_diamond nomenclature
        /// name.
        /// </summary>
        private static void WriteToLog(
                double TimesFactor,
                double phi_s, double f_yi, double l_erx, double t_i, double n, double phi_b, double N_tf, double m, double Result)
        {

            if (MustApplyTimesFactor(TimesFactor))
            {
                // The printed denominator puts the m name {15} before the n name {12}, and n
                // appears twice, as a multiplier and in the denominator. The same reuse holds for
                // the values {23} and {20}.
                AddEquationToLog("{6} = {7} * ((0.5*{8}*{9}*{10}*{11}{1}2{1} + {12}*2*{13}*{14})/({15} + {12})) = {7} * ((0.5*{16}*{17}*{18}*{19}{1}2{1} + {20}*2*{21}*{22})/({23} + {20})) = {5}{24}{5}",
                    new string[] {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    NomenclatureBEP.DisplayName(NomenclatureBEP.V_Qsf_b_lo),
                    TimesFactor.ToSmartString(),
                    NomenclatureBEP.DisplayName(NomenclatureBEP.V_Phi_s),
                    NomenclatureBEP.DisplayName(NomenclatureBEP.V_f_yi),
                    NomenclatureBEP.DisplayName(NomenclatureBEP.V_l_erx),
                    NomenclatureBEP.DisplayName(NomenclatureBEP.V_t_i),
                    NomenclatureBEP.DisplayName(NomenclatureBEP.V_n),
                    NomenclatureBEP.DisplayName(NomenclatureBEP.V_diamond),
                    NomenclatureBEP.DisplayName(NomenclatureBEP.V_N_tf),
                    NomenclatureBEP.DisplayName(NomenclatureBEP.V_m),
                    phi_s.ToSmartString(),
                    f_yi.ToSmartString(DataType.ForceOverArea, "{2}[", "]{2}"),
                    l_erx.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    t_i.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    n.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    phi_b.ToSmartString(),
                    N_tf.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                    m.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
                    "SCNZ X.D.5",
                    EQuationPriority.Medium);
            }
            else
            {
                // Without the factor slot, n is {11} and {19}, and m is {14} and {22}, each one
                // lower than above.
                AddEquationToLog("{6} = (0.5*{7}*{8}*{9}*{10}{1}2{1} + {11}*2*{12}*{13})/({14} + {11}) = (0.5*{15}*{16}*{17}*{18}{1}2{1} + {19}*2*{20}*{21})/({22} + {19}) = {5}{23}{5}",
                    new string[] {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    NomenclatureBEP.DisplayName(NomenclatureBEP.V_Qsf_b_lo),
                    NomenclatureBEP.DisplayName(NomenclatureBEP.V_Phi_s),
                    NomenclatureBEP.DisplayName(NomenclatureBEP.V_f_yi),
                    NomenclatureBEP.DisplayName(NomenclatureBEP.V_l_erx),
                    NomenclatureBEP.DisplayName(NomenclatureBEP.V_t_i),
                    NomenclatureBEP.DisplayName(NomenclatureBEP.V_n),
                    NomenclatureBEP.DisplayName(NomenclatureBEP.V_diamond),
                    NomenclatureBEP.DisplayName(NomenclatureBEP.V_N_tf),
                    NomenclatureBEP.DisplayName(NomenclatureBEP.V_m),
                    phi_s.ToSmartString(),
                    f_yi.ToSmartString(DataType.ForceOverArea, "{2}[", "]{2}"),
                    l_erx.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    t_i.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    n.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    phi_b.ToSmartString(),
                    N_tf.ToSmartString(DataType.Force, "{2}[", "]{2}"),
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
        public static double Calc(double TimesFactor, double phi_s, double f_yi, double l_erx, double t_i, double n, double phi_b, double N_tf, double m)
        {
            // Example: phi_s 0.9, f_yi 300, l_erx 100, t_i 20, n 40, phi_b 0.8, N_tf 200000 and m
            // 50. The plate term is 5400000 and the bolt term is 40·2·0.8·200000 = 12800000. Their
            // sum, 18200000, divided by 90 gives about 202222.2, which is then scaled by
            // TimesFactor. If m + n is 0, the result is infinity or NaN.
            double Result = TimesFactor * ((0.5 * phi_s * f_yi * l_erx * Math.Pow(t_i, 2) + n * 2 * phi_b * N_tf) / (m + n));
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, phi_s, f_yi, l_erx, t_i, n, phi_b, N_tf, m, Result);
            }
            return Result;
        }
        public static double Calc(double phi_s, double f_yi, double l_erx, double t_i, double n, double phi_b, double N_tf, double m)
        {
            // Unfactored form. With n = 0, only the halved plate term over m remains.
            double Result = (0.5 * phi_s * f_yi * l_erx * Math.Pow(t_i, 2) + n * 2 * phi_b * N_tf) / (m + n);
            if (IsLogginActive())
            {
                WriteToLog(1, phi_s, f_yi, l_erx, t_i, n, phi_b, N_tf, m, Result);
            }
            return Result;
        }

        #endregion
    }
}
