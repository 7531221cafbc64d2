/*
 * Computes the tension capacity of a splice end plate bolt group as the product of the bolt count
 * n_b, the factor k_p and phi_N_tf, optionally scaled by TimesFactor. Each Calc overload computes
 * the product. When IsLogginActive() is true, it hands the inputs to WriteToLog, which formats
 * them against DG24 Sec. 3.11.3.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqEndPlateSpliceBoltCapacityInTension : EqEquation
    {
        /// <summary>
        /// n_b and k_p are written as plain numbers, while phi_N_tf and the result are formatted as
        /// forces in kN with unit markers.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double n_b, double k_p, double phi_N_tf, double Result)
        {

            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}*{9}*{10}) = {7} * ({11}*{12}*{13}) = {5}{14}{5}",
                    new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(712), TimesFactor.ToSmartString(DataType.None), Nomenclature.DisplayName(364), Nomenclature.DisplayName(711), Nomenclature.DisplayName(433), n_b.ToSmartString(DataType.None), k_p.ToSmartString(DataType.None), phi_N_tf.ToSmartString(DataType.ForceKiloNewton, "{2}[", "]{2}"),Result.ToSmartString(DataType.ForceKiloNewton, "{2}[", "]{2}") }, "DG24 Sec. 3.11.3");
            else
                AddEquationToLog("{6} = {7}*{8}*{9} = {10}*{11}*{12} = {5}{13}{5}",
                    new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(712), Nomenclature.DisplayName(364), Nomenclature.DisplayName(711), Nomenclature.DisplayName(433), n_b.ToSmartString(DataType.None), k_p.ToSmartString(DataType.None), phi_N_tf.ToSmartString(DataType.ForceKiloNewton, "{2}[", "]{2}"), Result.ToSmartString(DataType.ForceKiloNewton, "{2}[", "]{2}") }, "DG24 Sec. 3.11.3");
        }

        public static double Calc(double TimesFactor, double n_b, double k_p, double phi_N_tf)
        {
            // Example: n_b = 4, k_p = 0.8 and phi_N_tf = 200 give 640. The result scales linearly
            // with each input, and a zero in any input gives zero.
            var result = TimesFactor * (n_b * k_p * phi_N_tf);

            if (IsLogginActive())
                WriteToLog(TimesFactor, n_b, k_p, phi_N_tf, result);

            return result;
        }
        /// <summary>
        /// Same product without scaling; it logs with a factor of 1.0.
        /// </summary>
        public static double Calc(double n_b, double k_p, double phi_N_tf)
        {
            var result = n_b * k_p * phi_N_tf;

            if (IsLogginActive())
                WriteToLog(1.0, n_b, k_p, phi_N_tf, result);

            return result;
        }
    }
}
