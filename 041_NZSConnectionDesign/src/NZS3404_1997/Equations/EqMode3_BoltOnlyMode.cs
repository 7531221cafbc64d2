/*
 * Computes 2·phi_b·N_tf, optionally multiplied by a factor, and, only when IsLogginActive is true,
 * records the formula and the substituted values under the SCNZ X.D.5 reference. It needs only the
 * two bolt inputs and keeps no state.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqMode3_BoltOnlyMode : EqEquation
    {
        #region Write to Log
        /// <summary>
        /// The first six array items are fixed tokens for {0} to {5}, followed by the symbol names,
        /// the formatted values and the result. phi_b is shown under the V_diamond name.
        /// </summary>
        private static void WriteToLog(
                double TimesFactor,
                double phi_b, double N_tf, double Result)
        {

            if (MustApplyTimesFactor(TimesFactor))
            {
                // Here {7} is the factor, {8} and {9} are the names, {10} and {11} are the values,
                // and {12} is the result. The plain string below uses indices one lower.
                AddEquationToLog("{6} = {7} * (2*{8}*{9}) = {7} * (2*{10}*{11}) = {5}{12}{5}",
                    new string[] {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    NomenclatureBEP.DisplayName(NomenclatureBEP.V_Qsf_b_tf),
                    TimesFactor.ToSmartString(),
                    NomenclatureBEP.DisplayName(NomenclatureBEP.V_diamond),
                    NomenclatureBEP.DisplayName(NomenclatureBEP.V_N_tf),
                    phi_b.ToSmartString(),
                    N_tf.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
                    "SCNZ X.D.5",
                    EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = 2*{7}*{8} = 2*{9}*{10} = {5}{11}{5}",
                    new string[] {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    NomenclatureBEP.DisplayName(NomenclatureBEP.V_Qsf_b_tf),
                    NomenclatureBEP.DisplayName(NomenclatureBEP.V_diamond),
                    NomenclatureBEP.DisplayName(NomenclatureBEP.V_N_tf),
                    phi_b.ToSmartString(),
                    N_tf.ToSmartString(DataType.Force, "{2}[", "]{2}"),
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
        public static double Calc(double TimesFactor, double phi_b, double N_tf)
        {
            // Example: phi_b 0.8 and N_tf 200000 give 2·0.8·200000 = 320000, then scaled by
            // TimesFactor. A negative N_tf is not checked and gives a negative result.
            double Result = TimesFactor * (2 * phi_b * N_tf);
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, phi_b, N_tf, Result);
            }
            return Result;
        }
        public static double Calc(double phi_b, double N_tf)
        {
            double Result = 2 * phi_b * N_tf;
            if (IsLogginActive())
            {
                // Logs with a factor of 1. MustApplyTimesFactor decides which of the two formats
                // is written.
                WriteToLog(1, phi_b, N_tf, Result);
            }
            return Result;
        }
        #endregion
    }
}
