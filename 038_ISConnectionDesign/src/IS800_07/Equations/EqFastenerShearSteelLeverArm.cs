/*
 * Adds two thickness-typed lengths, a_3 and e_1, optionally scaled by a multiplier. When logging
 * is active, it records the sum under the display names for the distance to the assumed restraint
 * and the fixture plate thickness. Both Calc overloads share one log writer and compute before
 * logging.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    public class EqFastenerShearSteelLeverArm : EqEquation
    {
        #region (Calculations)
        /// <summary>
        /// Arguments map to labels by position: a_3 is shown under the distance-to-restraint name
        /// and e_1 under the fixture-plate-thickness name. Swapping arguments at a call site
        /// changes the log labels but not the sum.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double a_3, double e_1, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8} + {9}) = {7} * ({10} + {11}) = {5}{12}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureFasteners.DisplayName(NomenclatureFasteners.ValueName.Shear_Steel_LeverArm),
                    TimesFactor.ToSmartString(DataType.UNITLESS_QUANTITY),
                    NomenclatureFasteners.DisplayName(NomenclatureFasteners.ValueName.Shear_Steel_DistanceToAssumedRestraint),
                    NomenclatureFasteners.DisplayName(NomenclatureFasteners.ValueName.FixturePlateThickness),
                    a_3.ToSmartString(DataType.THICKNESS, "{2}[", "]{2}"),
                    e_1.ToSmartString(DataType.THICKNESS, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.THICKNESS, "{2}[", "]{2}") }, "", EQuationPriority.High);
            }
            else
            {
                AddEquationToLog("{6} = {7} + {8} = {9} + {10} = {5}{11}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureFasteners.DisplayName(NomenclatureFasteners.ValueName.Shear_Steel_LeverArm),
                    NomenclatureFasteners.DisplayName(NomenclatureFasteners.ValueName.Shear_Steel_DistanceToAssumedRestraint),
                    NomenclatureFasteners.DisplayName(NomenclatureFasteners.ValueName.FixturePlateThickness),
                    a_3.ToSmartString(DataType.THICKNESS, "{2}[", "]{2}"),
                    e_1.ToSmartString(DataType.THICKNESS, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.THICKNESS, "{2}[", "]{2}") }, "", EQuationPriority.High);
            }
        }

        public static double Calc(double TimesFactor, double a_3, double e_1)
        {
            // For a_3 = 11, e_1 = 15 and a factor of 2.0, the result is 2.0 * 26 = 52.
            double Result = TimesFactor * (a_3 + e_1);

            if (IsLogginActive()) WriteToLog(TimesFactor, a_3, e_1, Result);

            return Result;
        }
        public static double Calc(double a_3, double e_1)
        {
            // This is the unscaled form; it passes 1 to the logger so one write path serves both
            // overloads.
            double Result = (a_3 + e_1);

            if (IsLogginActive()) WriteToLog(1, a_3, e_1, Result);

            return Result;
        }
        #endregion
    }
}
