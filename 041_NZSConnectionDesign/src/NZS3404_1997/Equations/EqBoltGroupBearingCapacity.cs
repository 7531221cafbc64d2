using ConnectionDesignFramework.Design;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqBoltGroupBearingCapacity : EqEquation
    {
        /// <summary>
        /// In the factored template the product is wrapped in parentheses after the factor, and in
        /// the plain template symbols are listed before values. n is formatted as a multiplication
        /// factor rather than a force, so it prints without a unit.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double phi_V_b, double n, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}",
                    new string[]
                    {
                    "~*s~", "~*S~", "~Unit1~",
                    "~symbol~",
                    "~*I~", "~*B~",
                    NomenclatureBolts.DisplayName(20),
                    TimesFactor.ToSmartString(DataType.MultiplicationFactor),
                    NomenclatureBolts.DisplayName(19),
                    NomenclatureBolts.DisplayName(32),
                    phi_V_b.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                    n.ToSmartString(DataType.MultiplicationFactor),
                    Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "Cl. 9.3.2.4", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = {7}*{8} = {9}*{10} = {5}{11}{5}",
                    new string[]
                    {
                    "~*s~", "~*S~", "~Unit1~",
                    "~symbol~",
                    "~*I~", "~*B~",
                    NomenclatureBolts.DisplayName(20),
                    NomenclatureBolts.DisplayName(19),
                    NomenclatureBolts.DisplayName(32),
                    phi_V_b.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                    n.ToSmartString(DataType.MultiplicationFactor),
                    Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "Cl. 9.3.2.4", EQuationPriority.Medium);
        }

        public static double Calc(double TimesFactor, double phi_V_b, double n)
        {
            // Example: phi_V_b = 50 kN, n = 6 and factor 1.0 give 300 kN. An n of 0 yields 0 with
            // no error raised.
            double Result = TimesFactor * (phi_V_b * n);
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, phi_V_b, n, Result);
            }
            return Result;
        }

        public static double Calc(double phi_V_b, double n)
        {
            double Result = phi_V_b * n;
            if (IsLogginActive())
            {
                // A factor of 1 stands in for "no scaling" so this overload reuses the same
                // logging path.
                WriteToLog(1, phi_V_b, n, Result);
            }
            return Result;
        }
    }
}
