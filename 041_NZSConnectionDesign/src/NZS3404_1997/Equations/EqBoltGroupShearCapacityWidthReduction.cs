using ConnectionDesignFramework.Design;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqBoltGroupShearCapacityWidthReduction : EqEquation
    {
        /// <summary>
        /// DisplayName(42) labels phi_V_f and DisplayName(40) labels the reduction factor,
        /// following their order in the array. The reduction factor is printed as a unitless
        /// multiplier, while the input and the result are printed as forces.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double phi_V_f, double ReductionFactorDueFillers, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}",
                    new string[]
                    {
                    "~*s~", "~*S~", "~Unit1~",
                    "~symbol~",
                    "~*I~", "~*B~",
                    NomenclatureFlangePlateSplices.DisplayName(41),
                    TimesFactor.ToSmartString(DataType.MultiplicationFactor),
                    NomenclatureFlangePlateSplices.DisplayName(42),
                    NomenclatureFlangePlateSplices.DisplayName(40),
                    phi_V_f.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                    ReductionFactorDueFillers.ToSmartString(DataType.MultiplicationFactor),
                    Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "Cl 9.3.2.5", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = {7}*{8} = {9}*{10} = {5}{11}{5}",
                    new string[]
                    {
                    "~*s~", "~*S~", "~Unit1~",
                    "~symbol~",
                    "~*I~", "~*B~",
                    NomenclatureFlangePlateSplices.DisplayName(41),
                    NomenclatureFlangePlateSplices.DisplayName(42),
                    NomenclatureFlangePlateSplices.DisplayName(40),
                    phi_V_f.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                    ReductionFactorDueFillers.ToSmartString(DataType.MultiplicationFactor),
                    Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "Cl 9.3.2.5", EQuationPriority.Medium);
        }

        public static double Calc(double TimesFactor, double phi_V_f, double ReductionFactorDueFillers)
        {
            // Example: phi_V_f = 200 kN and a reduction of 0.85 give 170 kN. No range check
            // exists, so a factor above 1 would raise the capacity rather than reduce it.
            double Result = TimesFactor * (phi_V_f * ReductionFactorDueFillers);
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, phi_V_f, ReductionFactorDueFillers, Result);
            }
            return Result;
        }

        public static double Calc(double phi_V_f, double ReductionFactorDueFillers)
        {
            double Result = phi_V_f * ReductionFactorDueFillers;
            if (IsLogginActive())
            {
                // Passes 1 so the unscaled overload reuses the same logging routine.
                WriteToLog(1, phi_V_f, ReductionFactorDueFillers, Result);
            }
            return Result;
        }
    }
}
