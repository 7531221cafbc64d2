/*
 * Adds a wall thickness and a reinforcing thickness to give the thickness of the reinforced wall,
 * optionally scaled by a factor. Each Calc overload computes the sum and, if IsLogginActive
 * returns true, hands the inputs and the result to WriteToLog. WriteToLog picks one of two
 * equation templates for AddEquationToLog. The log labels t_pre with the same display name used
 * for a plate's equivalent thickness, so that value is the kind of number expected here. Example:
 * t = 8 and t_pre = 14 give 22.
 */
using ConnectionDesignFramework.Design;
using MathExtensions;
using General.Core;
using SteelFrameConnectionElements;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{   
    /// <summary>
    /// Calculates the thickness of the reinforced wall.
    /// </summary>
    /// <key>t + t_{pre}</key>
    /// <symbol>r_fic</symbol>
    public class EqReinforcedWallThickness : EqEquation
    {

        #region Equation

        /// <summary>
        /// Only formats the log entry. The result it prints comes from the caller, so it always
        /// matches the returned value.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double t, double t_pre, double Result)
        {
            // The inherited MustApplyTimesFactor decides which template is used.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Index 6 is the reinforced thickness label, 7 the factor, 8 and 9 the two input
                // labels, 10 and 11 their values and 12 the result. Slots 0 to 5 are fixed tokens,
                // and {2} is used as the prefix and suffix around each value.
                AddEquationToLog("{6} = {7} * ({8} + {9}) = {7} * ({10} + {11}) = {5}{12}{5}",
                                    new string[] {
                                    "~*s~",
                                    "~*S~",
                                    "~Unit1~",
                                    "~symbol~",
                                    "~*I~",
                                    "~*B~",
                                    NomenclatureTubular.DisplayName(NomenclatureTubular.ThicknessReinforcementElement),
                                    TimesFactor.ToSmartString(),
                                    NomenclatureTubular.DisplayName(NomenclatureTubular.ThicknessWall),
                                    NomenclatureTubular.DisplayName(NomenclatureTubular.EquivalentThicknessOfPlate),
                                    t.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                    t_pre.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                                    "[3]",
                                    EQuationPriority.Medium);

            }
            else
            {
                // Same entries as the factored template except the factor, so indices from 7 on
                // are one lower.
                AddEquationToLog("{6} = {7} + {8} = {9} + {10} = {5}{11}{5}",
                                    new string[] {
                                    "~*s~",
                                    "~*S~",
                                    "~Unit1~",
                                    "~symbol~",
                                    "~*I~",
                                    "~*B~",
                                    NomenclatureTubular.DisplayName(NomenclatureTubular.ThicknessReinforcementElement),
                                    NomenclatureTubular.DisplayName(NomenclatureTubular.ThicknessWall),
                                    NomenclatureTubular.DisplayName(NomenclatureTubular.EquivalentThicknessOfPlate),
                                    t.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                    t_pre.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                                    "[3]",
                                    EQuationPriority.Medium);
            }

        }

        /// <summary>
        /// The equation is implemented here.
        /// </summary>
        /// <param name="t">
        /// Measurement: Thickness, [mm]. Thickness of column wall.
        /// </param>
        /// <param name="t_pre">
        /// Measurement: Thickness, [mm]. Thickness of reinforcing element wall.
        /// </param>
        /// <returns>
        /// Measurement: Thickness, [mm]. The thickness of the reinforced wall.
        /// </returns>
        public static double Calc(double TimesFactor, double t, double t_pre)
        {
            // The two thicknesses are simply added, with no limit or sign check. They must be
            // given in the same length unit.
            var Result = TimesFactor*(t + t_pre);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, t, t_pre, Result);
            }
            return Result;
        }

        public static double Calc( double t, double t_pre)
        {
            // Equivalent to the factored overload with a factor of 1.
            var Result = t + t_pre;

            if (IsLogginActive())
            {
                // Logs with a factor of 1, and whether the factor is shown is up to
                // MustApplyTimesFactor.
                WriteToLog(1, t, t_pre, Result);
            }
            return Result;
        }


        #endregion
    }
}
