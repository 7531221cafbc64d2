/*
 * Computes the characteristic pry-out shear resistance of a fastener as k_3 times N_Rkc,
 * optionally scaled by TimesFactor, and writes the equation to the calculation log when logging is
 * active. Both overloads share one writer, and the unscaled overload passes 1.0 as the factor.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using SteelFrameConnectionElements;
using static General.Core.DoubleExtension;

namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqFastenerShearPryOutCharacteristicResistance : EqEquation
    {
        /// <summary>
        /// Logs at High priority. The scaled layout wraps the product in parentheses after the
        /// factor. The forces carry unit markers, while k_3 is shown as a plain number.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double k_3, double N_Rkc, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureFasteners.DisplayName(NomenclatureFasteners.VariableNames.V_Rkcp), TimesFactor.ToSmartString(DataType.Number),
                                        NomenclatureFasteners.DisplayName(NomenclatureFasteners.VariableNames.k_3), NomenclatureFasteners.DisplayName(NomenclatureFasteners.VariableNames.N_Rkc),
                                        k_3.ToSmartString(DataType.Number), N_Rkc.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                                        Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
                    string.Empty, EQuationPriority.High);
            else
                AddEquationToLog("{6} = {7}*{8} = {9}*{10} = {5}{11}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureFasteners.DisplayName(NomenclatureFasteners.VariableNames.V_Rkcp),
                                        NomenclatureFasteners.DisplayName(NomenclatureFasteners.VariableNames.k_3), NomenclatureFasteners.DisplayName(NomenclatureFasteners.VariableNames.N_Rkc),
                                        k_3.ToSmartString(DataType.Number), N_Rkc.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                                        Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
                    string.Empty, EQuationPriority.High);
        }
        public static double Calc(double TimesFactor, double k_3, double N_Rkc)
        {
            // Example: TimesFactor 1.0, k_3 = 2.0 and N_Rkc = 10 kN give 20 kN. The result keeps
            // N_Rkc's force unit because k_3 is a plain number.
            double Result = TimesFactor * (k_3 * N_Rkc);
            if (IsLogginActive()) WriteToLog(TimesFactor, k_3, N_Rkc, Result);
            return Result;
        }
        public static double Calc(double k_3, double N_Rkc)
        {
            // No checks are made, so a zero or negative N_Rkc passes straight through to the
            // result.
            double Result = k_3 * N_Rkc;
            if (IsLogginActive()) WriteToLog(1.0, k_3, N_Rkc, Result);
            return Result;
        }
    }
}
