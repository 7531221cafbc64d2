/*
 * Computes the net area of an HSS or box brace for an exterior connection: the gross area minus
 * two slots, each t_p plus 1/8 in wide and t_design deep. It differs from the bolted-connection
 * equation in two ways: the slot count is fixed at 2, and the allowance is 1/8 in rather than 1/16
 * in. Each Calc overload computes first and logs with the "Sec. D3.2" tag only when logging is
 * active.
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
	public class EqHSSBraceNetArea : EqEquation
    {
        #region Logging

        /// <summary>
        /// Chooses the layout with or without the times factor. The fixed 2 and the 1/8 in
        /// allowance appear as literal text in both layouts.
        /// </summary>
        private static void WriteToLog(
            double TimesFactor,
            double A_g,
            double t_p,
            double t_design,
            double Result
            )
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The factor {7} is printed in both halves. Symbol slots {8} to {10} and value
                // slots {11} to {13} must stay aligned with the array order below.
                AddEquationToLog("{6} = {7} * ({8} - 2*({9} + 1/8 {2}[in]{2})*{10}) = {7} * ({11} - 2*({12} + 1/8 {2}[in]{2})*{13}) = {5}{14}{5}",
                    new string[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(25),
                    TimesFactor.ToSmartString(),
                    EquationNomenclatureAISC360.DisplayName(17),
                    EquationNomenclatureAISC360.DisplayName(726),
                    EquationNomenclatureAISC360.DisplayName(709),
                    A_g.ToSmartString(DataType.Area, "{2}[", "]{2}"),
                    t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    t_design.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Area, "{2}[", "]{2}")
                    },
                    "Sec. D3.2", EQuationPriority.Low
                );
            }
            else
            {
                AddEquationToLog("{6} = {7} - 2*({8} + 1/8 {2}[in]{2})*{9} = {10} - 2*({11} + 1/8 {2}[in]{2})*{12} = {5}{13}{5}",
                    new string[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(25),
                    EquationNomenclatureAISC360.DisplayName(17),
                    EquationNomenclatureAISC360.DisplayName(726),
                    EquationNomenclatureAISC360.DisplayName(709),
                    A_g.ToSmartString(DataType.Area, "{2}[", "]{2}"),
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
        /// HSS or box member net area for exterior connection.
        /// </summary>
        /// <param name="TimesFactor">The times factor to be applied to the equation.</param>

        ///
        /// <param name="A_g"><para>
        /// gross area of component
        /// </para></param>
        /// <param name="t_p"><para>
        /// thickness of the brace
        /// </para></param>
        /// <param name="t_design"><para>
        /// specified wall thickness of HSS or width of failure plane
        /// </para></param>
        /// <returns><para>
        /// HSS or box member net area
        /// </para></returns>
		public static double Calc(
            double TimesFactor,
            double A_g,
            double t_p,
            double t_design
            )
        {
            // Example in inches: A_g = 10, t_p = 0.5, t_design = 0.25 gives 10 − 2*(0.5 +
            // 0.125)*0.25 = 10 − 0.3125 = 9.6875 in². The 1/8 in is converted through
            // GlobalUnitSystem.Length.In, so inputs in another unit system get the matching
            // allowance.
            double Result = TimesFactor * (A_g - 2 * (t_p + 0.125 * GlobalUnitSystem.Length.In) * t_design);
            if (IsLogginActive())
            {
                WriteToLog(
                    TimesFactor,
                    A_g,
                    t_p,
                    t_design,
                    Result
                    );
            }
            return Result;
        }

        /// <summary>
        /// Unscaled overload; it passes 1 as the factor when logging.
        /// </summary>
        public static double Calc(
            double A_g,
            double t_p,
            double t_design
            )
        {
            // A zero t_design makes the deduction zero and returns A_g unchanged.
            double Result = A_g - 2 * (t_p + 0.125 * GlobalUnitSystem.Length.In) * t_design;
            if (IsLogginActive())
            {
                WriteToLog(
                    1,
                    A_g,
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
