/*
 * Computes the net area of an HSS or box brace at a bolted connection. It subtracts from the gross
 * area n_slots slots, each t_p plus 1/16 in wide and t_design deep. The 1/16 in allowance is
 * converted through GlobalUnitSystem.Length.In, so the other lengths and the area must use that
 * same unit system. Each Calc overload computes the result and then logs it, tagged "Sec. D3.2",
 * only when logging is active.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using Bentley.Structural.Units;
using MathExtensions;
namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// AISC 360-05 Equation, "Sec. D3.2"
    /// </summary>
	public class EqHSSBraceBoltedNetArea : EqEquation
    {
        #region Logging

        /// <summary>
        /// Builds the log entry with or without the times factor. n_slots is formatted as a plain
        /// number, the thicknesses as lengths and the areas as areas.
        /// </summary>
        private static void WriteToLog(
            double TimesFactor,
            double A_g,
            double n_slots,
            double t_p,
            double t_design,
            double Result
            )
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The 1/16 in allowance appears here as literal text and must be kept in step with
                // the 0.0625 constant in Calc.
                AddEquationToLog("{6} = {7} * ({8} - {9}*({10} + 1/16 {2}[in]{2})*{11}) = {7} * ({12} - {13}*({14} + 1/16 {2}[in]{2})*{15}) = {5}{16}{5}",
                    new string[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(25),
                    TimesFactor.ToSmartString(),
                    EquationNomenclatureAISC360.DisplayName(17),
                    EquationNomenclatureAISC360.DisplayName(504),
                    EquationNomenclatureAISC360.DisplayName(726),
                    EquationNomenclatureAISC360.DisplayName(709),
                    A_g.ToSmartString(DataType.Area, "{2}[", "]{2}"),
                    n_slots.ToSmartString(),
                    t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    t_design.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Area, "{2}[", "]{2}")
                    },
                    "Sec. D3.2", EQuationPriority.Low
                );
            }
            else
            {
                AddEquationToLog("{6} = {7} - {8}*({9} + 1/16 {2}[in]{2})*{10} = {11} - {12}*({13} + 1/16 {2}[in]{2})*{14} = {5}{15}{5}",
                    new string[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(25),
                    EquationNomenclatureAISC360.DisplayName(17),
                    EquationNomenclatureAISC360.DisplayName(504),
                    EquationNomenclatureAISC360.DisplayName(726),
                    EquationNomenclatureAISC360.DisplayName(709),
                    A_g.ToSmartString(DataType.Area, "{2}[", "]{2}"),
                    n_slots.ToSmartString(),
                    t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    t_design.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Area, "{2}[", "]{2}")
                    },
                    "Sec. D3.2", EQuationPriority.Low
                );
            }
        }

        #endregion
        #region Equation

        /// <summary>
        /// HSS or box member net area at bolted connection.
        /// </summary>
        /// <param name="TimesFactor">The times factor to be applied to the equation.</param>

        ///
        /// <param name="A_g"><para>
        /// gross area of component
        /// </para></param>
        /// <param name="n_slots"><para>
        /// number of slots
        /// </para></param>
        /// <param name="t_p"><para>
        /// thickness of the brace
        /// </para></param>
        /// <param name="t_design"><para>
        /// specified wall thickness of HSS or width of failure plane
        /// </para></param>
        /// <returns><para>
        /// HSS or box member net area at bolted connection
        /// </para></returns>
		public static double Calc(
            double TimesFactor,
            double A_g,
            double n_slots,
            double t_p,
            double t_design
            )
        {
            // Example in inches: A_g = 10, n_slots = 2, t_p = 0.5, t_design = 0.25 gives 10 −
            // 2*(0.5 + 0.0625)*0.25 = 10 − 0.28125 = 9.71875 in². With n_slots = 0 the result is
            // A_g. The result is not clamped, so a deduction larger than A_g gives a negative
            // value.
            double Result = TimesFactor * (A_g - n_slots * (t_p + 0.0625 * GlobalUnitSystem.Length.In) * t_design);
            if (IsLogginActive())
            {
                WriteToLog(
                    TimesFactor,
                    A_g,
                    n_slots,
                    t_p,
                    t_design,
                    Result
                    );
            }
            return Result;
        }

        /// <summary>
        /// Unscaled overload; it passes 1 as the factor to the logger.
        /// </summary>
        public static double Calc(
            double A_g,
            double n_slots,
            double t_p,
            double t_design
            )
        {
            // n_slots is a double, so a fractional count is accepted and scales the deduction
            // proportionally.
            double Result = A_g - n_slots * (t_p + 0.0625 * GlobalUnitSystem.Length.In) * t_design;
            if (IsLogginActive())
            {
                WriteToLog(
                    1,
                    A_g,
                    n_slots,
                    t_p,
                    t_design,
                    Result
                    );
            }
            return Result;
        }

        #endregion
    }
}
