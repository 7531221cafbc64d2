/*
 * Computes half of the nominal hole diameter, optionally scaled by a multiplier, and records the
 * step in the equation log when logging is on. Both Calc overloads finish the arithmetic before
 * checking whether to log, so the returned value is the same with logging on or off.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    public class EqFastenerShearSteelDistanceToAssumedRestraint : EqEquation
    {
        #region (Calculations)
        /// <summary>
        /// Picks one of two log formats, one that shows the multiplier and one that omits it. The
        /// display names and formatted values fill the slots from index 6 onward, after the six
        /// fixed tokens that each call passes first.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double d, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (0.5*{8}) = {7} * (0.5*{9}) = {5}{10}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureFasteners.DisplayName(NomenclatureFasteners.ValueName.Shear_Steel_DistanceToAssumedRestraint),
                    TimesFactor.ToSmartString(DataType.UNITLESS_QUANTITY),
                    NomenclatureFasteners.DisplayName(NomenclatureFasteners.ValueName.NominalHoleDiameter),
                    d.ToSmartString(DataType.THICKNESS, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.THICKNESS, "{2}[", "]{2}") }, "", EQuationPriority.High);
            }
            else
            {
                AddEquationToLog("{6} = 0.5*{7} = 0.5*{8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureFasteners.DisplayName(NomenclatureFasteners.ValueName.Shear_Steel_DistanceToAssumedRestraint),
                    NomenclatureFasteners.DisplayName(NomenclatureFasteners.ValueName.NominalHoleDiameter),
                    d.ToSmartString(DataType.THICKNESS, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.THICKNESS, "{2}[", "]{2}") }, "", EQuationPriority.High);
            }
        }

        public static double Calc(double TimesFactor, double d)
        {
            // For d = 22 with a factor of 2.0, this gives 2.0 * 11 = 22.
            double Result = TimesFactor * (0.5 * d);

            if (IsLogginActive()) WriteToLog(TimesFactor, d, Result);

            return Result;
        }
        public static double Calc(double d)
        {
            double Result = 0.5 * d;

            // The unscaled overload passes 1 as the factor so it can reuse the same log writer.
            if (IsLogginActive()) WriteToLog(1, d, Result);

            return Result;
        }
        #endregion
    }
}
