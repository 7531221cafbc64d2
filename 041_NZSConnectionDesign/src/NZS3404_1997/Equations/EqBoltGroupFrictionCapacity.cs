using ConnectionDesignFramework.Design;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqBoltGroupFrictionCapacity : EqEquation
    {
        /// <summary>
        /// Symbol names and values must stay in the same order in the array as their placeholders
        /// in the template, or the printed equation would pair the wrong symbol with the wrong
        /// number.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double phi_V_sf, double n, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}",
                    new string[]
                    {
                    "~*s~", "~*S~", "~Unit1~",
                    "~symbol~",
                    "~*I~", "~*B~",
                    NomenclatureBolts.DisplayName(28),
                    TimesFactor.ToSmartString(DataType.MultiplicationFactor),
                    NomenclatureBolts.DisplayName(27),
                    NomenclatureBolts.DisplayName(32),
                    phi_V_sf.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                    n.ToSmartString(DataType.MultiplicationFactor),
                    Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "Cl. 9.3.3.1", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = {7}*{8} = {9}*{10} = {5}{11}{5}",
                    new string[]
                    {
                    "~*s~", "~*S~", "~Unit1~",
                    "~symbol~",
                    "~*I~", "~*B~",
                    NomenclatureBolts.DisplayName(28),
                    NomenclatureBolts.DisplayName(27),
                    NomenclatureBolts.DisplayName(32),
                    phi_V_sf.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                    n.ToSmartString(DataType.MultiplicationFactor),
                    Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "Cl. 9.3.3.1", EQuationPriority.Medium);
        }

        public static double Calc(double TimesFactor, double phi_V_sf, double n)
        {
            // Example: phi_V_sf = 30 kN, n = 8 and factor 0.8 give 0.8 * 240 = 192 kN. Inputs are
            // not range checked, so negative values pass straight through.
            var Result = TimesFactor * (phi_V_sf * n);
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, phi_V_sf, n, Result);
            }
            return Result;
        }

        public static double Calc(double phi_V_sf, double n)
        {
            var Result = phi_V_sf * n;
            if (IsLogginActive())
            {
                // Passing 1 keeps the unscaled overload on the same template selection as the
                // scaled one.
                WriteToLog(1, phi_V_sf, n, Result);
            }
            return Result;
        }
    }
}
