/*
 * Computes the horizontal hole dimension as the bolt hole size d_h plus 1/16 in, optionally scaled
 * by a times factor, and logs it under the "Sec. D3-2" tag. The 1/16 in is converted through
 * GlobalUnitSystem.Length.In, so d_h must be in that same unit. Each Calc overload computes before
 * checking whether logging is active, so logging does not affect the returned value.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using Bentley.Structural.Units;
using MathExtensions;
namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// AISC 360-05 Equation, "Sec. D3-2"
    /// </summary>
	public class EqHorizontalHoleDimension : EqEquation
    {
        #region Logging

        /// <summary>
        /// Chooses between a layout that shows the factor and one that does not, via
        /// MustApplyTimesFactor. The allowance is literal text in both layouts and must match the
        /// 0.0625 constant in Calc.
        /// </summary>
        private static void WriteToLog(
            double TimesFactor,
            double d_h,
            double Result
            )
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8} + 1/16 {2}[in]{2}) = {7} * ({9} + 1/16 {2}[in]{2}) = {5}{10}{5}",
                    new string[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(183),
                    TimesFactor.ToSmartString(),
                    EquationNomenclatureAISC360.DisplayName(160),
                    d_h.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                    },
                    "Sec. D3-2", EQuationPriority.Low
                );
            }
            else
            {
                AddEquationToLog("{6} = {7} + 1/16 {2}[in]{2} = {8} + 1/16 {2}[in]{2} = {5}{9}{5}",
                    new string[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(183),
                    EquationNomenclatureAISC360.DisplayName(160),
                    d_h.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                    },
                    "Sec. D3-2", EQuationPriority.Low
                );
            }
        }

        #endregion
        #region Equation

        /// <summary>
        /// Horizontal hole dimension.
        /// </summary>
        /// <param name="TimesFactor">The times factor to be applied to the equation.</param>

        ///
        /// <param name="d_h"><para>
        /// bolt hole size
        /// </para></param>
        /// <returns><para>
        /// horizontal hole dimension
        /// </para></returns>
		public static double Calc(
            double TimesFactor,
            double d_h
            )
        {
            // Example: d_h = 0.8125 in (13/16) gives 0.875 in (7/8). A TimesFactor of 2 then
            // scales the whole sum, allowance included, to 1.75 in.
            double Result = TimesFactor * (d_h + 0.0625 * GlobalUnitSystem.Length.In);
            if (IsLogginActive())
            {
                WriteToLog(
                    TimesFactor,
                    d_h,
                    Result
                    );
            }
            return Result;
        }

        /// <summary>
        /// Unscaled overload; it passes 1 as the factor to WriteToLog.
        /// </summary>
        public static double Calc(
            double d_h
            )
        {
            // A zero d_h returns just the 1/16 in allowance, expressed in the active length unit.
            double Result = d_h + 0.0625 * GlobalUnitSystem.Length.In;
            if (IsLogginActive())
            {
                WriteToLog(
                    1,
                    d_h,
                    Result
                    );
            }
            return Result;
        }

        #endregion
    }
}
