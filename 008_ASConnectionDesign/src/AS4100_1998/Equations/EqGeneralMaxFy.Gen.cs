/*
 * Returns a fixed stress of 460 N/mm², converted into the program's unit system through the
 * GlobalUnitSystem force and length factors, and optionally scaled by a times factor. Apart from
 * the factor, no input is read, so every call returns the same value for the same unit system.
 * When logging is active, Calc hands the result to WriteToLog.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>Equation to compute the maximum Fy of the gusset</summary>
    public class EqGeneralMaxFy : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (460 {2}[MPa]{2}) = {7} * (460 {2}[MPa]{2}) = {5}{8}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureTubular.DisplayName(92), ((double)(TimesFactor)).ToSmartString(DataType.NODATA), Result.ToSmartString(DataType.TENSILE, "{2}[", "]{2}") }, "DG25 T.4.1, DG26 T.3.1", EQuationPriority.Low);
            }
            else
            {
                // The unfactored log line prints only the constant and leaves out the computed
                // result, so its text stays the same whatever units are active.
                AddEquationToLog("{6} = 460 {2}[MPa]{2}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureTubular.DisplayName(92) }, "DG25 T.4.1, DG26 T.3.1", EQuationPriority.Low);
            }
        }

        /// <summary>Computes the equation.</summary>
        /// <returns>Result of the equation</returns>
        public static double Calc(double TimesFactor)
        {
            // Dividing newtons by millimetres twice gives the stress in whatever base units
            // GlobalUnitSystem uses, so 460 is always read as newtons per square millimetre.
            double Result = ((double)TimesFactor) * (460D * GlobalUnitSystem.Force.N / GlobalUnitSystem.Length.mm / GlobalUnitSystem.Length.mm);
            if (IsLogginActive())
                WriteToLog(TimesFactor, Result);

            return Result;
        }
        /// <summary>Computes the equation.</summary>
        /// <returns>Result of the equation</returns>
        public static double Calc()
        {
            double Result = 460D * GlobalUnitSystem.Force.N / GlobalUnitSystem.Length.mm / GlobalUnitSystem.Length.mm;
            if (IsLogginActive())
                WriteToLog(1d, Result);

            return Result;
        }
    }
}
