using ConnectionDesignFramework.Design;
using General.Core;
using Bentley.Structural.Units;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Distance from load to farthest opposite side of yield line:
    /// Max(40mm, 0.25*L_h + 6mm), where L_h length of bearing (unfactored for slip)
    /// </summary>
    public class EqSCOneSideTeeWebLocalShearE : EqEquation
    {
        /// <summary>
        /// Writes the equation to the log.
        /// </summary>
        /// <param name="TimesFactor">The time factor.</param>
        /// <param name="L_h">Length of bearing (unfactored for slip)</param>
        /// <param name="Result">The result.</param>
        static void WriteToLog(double TimesFactor, double L_h, double Result)
        {


            if (MustApplyTimesFactor(TimesFactor))
            {
                // Logged at low priority as an intermediate of design check 7. The result is
                // formatted as a length.
                AddEquationToLog("{6} = {7} * (Max(40 {2}[mm]{2}, 0.25*{8} + 6 {2}[mm]{2})) = {7} * (Max(40 {2}[mm]{2}, 0.25*{9} + 6 {2}[mm]{2})) = {5}{10}{5}",
                        new string[]
                        {
                             "~*s~",  "~*S~",  "~Unit1~",  "~symbol~",  "~*I~",  "~*B~",
                            Nomenclature.DisplayName(SS.SCTeeWeb_e_local),
                            TimesFactor.ToSmartString(),
                            Nomenclature.DisplayName(SS.SCTeeWeb_L_h),
                            L_h.ToSmartString(DataType.Length,"{2}[","]{2}"),
                            Result.ToSmartString(DataType.Length,"{2}[","]{2}")
                        },
                        "DG6,  Design check 7", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog("{6} = Max(40 {2}[mm]{2}, 0.25*{7} + 6 {2}[mm]{2}) = Max(40 {2}[mm]{2}, 0.25*{8} + 6 {2}[mm]{2}) = {5}{9}{5}",
                        new string[]
                        {
                             "~*s~",  "~*S~",  "~Unit1~",  "~symbol~",  "~*I~",  "~*B~",
                            Nomenclature.DisplayName(SS.SCTeeWeb_e_local),
                            Nomenclature.DisplayName(SS.SCTeeWeb_L_h),
                            L_h.ToSmartString(DataType.Length,"{2}[","]{2}"),
                            Result.ToSmartString(DataType.Length,"{2}[","]{2}")
                        },
                        "DG6,  Design check 7", EQuationPriority.Low);
            }
        }
        /// <summary>
        /// Calculates the default result except for the times factor.
        /// </summary>
        /// <param name="TimesFactor">The times factor.</param>
        /// <param name="L_h">Length of bearing (unfactored for slip)</param>
        /// <returns>Returns the distance from load to farthest opposite side of yield line
        /// Name: SCTeeWeb_e_local
        /// Sort: Length
        /// Type: CalculatedEquation</returns>
        public static double Calc(double TimesFactor, double L_h)
        {
            // The 40 mm floor governs until 0.25*L_h + 6 mm passes it, which happens for L_h above
            // 136 mm. Example: L_h 100 mm gives Max(40, 31) = 40 mm, and L_h 200 mm gives Max(40,
            // 56) = 56 mm. The floor also keeps the result positive for a zero or negative L_h.
            // L_h must already be in global length units, because the mm constants are converted
            // through GlobalUnitSystem.
            double result = TimesFactor * MathEx.Max(40 * GlobalUnitSystem.Length.mm, 0.25 * L_h + 6 * GlobalUnitSystem.Length.mm);


            if (IsLogginActive()) { WriteToLog(TimesFactor, L_h, result); }


            return result;
        }

        /// <summary>
        /// Calculates the default result including the values of the times factor.
        /// </summary>
        /// <param name="L_h">Length of bearing (unfactored for slip)</param>
        /// <returns></returns>
        public static double Calc(double L_h)
        {
            // This is the factored overload with a factor of 1. Keep both constants identical in
            // the two.
            double result = MathEx.Max(40 * GlobalUnitSystem.Length.mm, 0.25 * L_h + 6 * GlobalUnitSystem.Length.mm);


            if (IsLogginActive()) { WriteToLog(1, L_h, result); }


            return result;
        }

    }
}
