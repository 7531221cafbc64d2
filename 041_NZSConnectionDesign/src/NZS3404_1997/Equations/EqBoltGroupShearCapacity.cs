using ConnectionDesignFramework.Design;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqBoltGroupShearCapacity : EqEquation
    {
        /// <summary>
        /// The names DisplayName(22), (32) and (10) are paired with phi_V_f, n and k_r in that
        /// order. Reordering either the names or the values in the array would mismatch symbols and
        /// numbers in the log. Both n and k_r print as unitless factors.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double phi_V_f, double n, double k_r, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}*{9}*{10}) = {7} * ({11}*{12}*{13}) = {5}{14}{5}",
                    new string[]
                    {
                    "~*s~", "~*S~", "~Unit1~",
                    "~symbol~",
                    "~*I~", "~*B~",
                    NomenclatureBolts.DisplayName(23),
                    TimesFactor.ToSmartString(DataType.MultiplicationFactor),
                    NomenclatureBolts.DisplayName(22),
                    NomenclatureBolts.DisplayName(32),
                    NomenclatureBolts.DisplayName(10),
                    phi_V_f.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                    n.ToSmartString(DataType.MultiplicationFactor),
                    k_r.ToSmartString(DataType.MultiplicationFactor),
                    Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "Cl. 9.3.2.1", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = {7}*{8}*{9} = {10}*{11}*{12} = {5}{13}{5}",
                    new string[]
                    {
                    "~*s~", "~*S~", "~Unit1~",
                    "~symbol~",
                    "~*I~", "~*B~",
                    NomenclatureBolts.DisplayName(23),
                    NomenclatureBolts.DisplayName(22),
                    NomenclatureBolts.DisplayName(32),
                    NomenclatureBolts.DisplayName(10),
                    phi_V_f.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                    n.ToSmartString(DataType.MultiplicationFactor),
                    k_r.ToSmartString(DataType.MultiplicationFactor),
                    Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "Cl. 9.3.2.1", EQuationPriority.Medium);
        }

        public static double Calc(double TimesFactor, double phi_V_f, double n, double k_r)
        {
            // Example: phi_V_f = 100 kN, n = 4 and k_r = 0.75 give 300 kN, and a factor of 0.9
            // gives 270 kN. A zero or negative k_r is not rejected and propagates into the result.
            double Result = TimesFactor * (phi_V_f * n * k_r);
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, phi_V_f, n, k_r, Result);
            }
            return Result;
        }

        public static double Calc(double phi_V_f, double n, double k_r)
        {
            double Result = phi_V_f * n * k_r;
            if (IsLogginActive())
            {
                // The unscaled result is logged with a factor of 1.
                WriteToLog(1, phi_V_f, n, k_r, Result);
            }
            return Result;
        }
    }
}
