/*
 * Returns a fixed minimum horizontal edge distance of 1.25 in, optionally multiplied by a factor,
 * and records the calculation in the equation log when logging is on. Both Calc overloads compute
 * the value first and only then hand it to WriteToLog, so the logged result is the one returned.
 * WriteToLog picks between two templates and cites Tables J3.4 at low priority.
 */
namespace AISCSpecifications.AISC360._2005.Equations
{
    using ConnectionDesignFramework;
    using General.Core;
    using Bentley.Structural.Units;
    using ConnectionDesignFramework.Design;

    /// <summary>
    /// Holds only static members; its logging helpers come from the EqEquation base.
    /// </summary>
    public class EqShearPlateMinHorizontalEdgeDistance : EqEquation
    {
        /// <summary>
        /// Equation T{nominumber}.{tablenominumber}
        /// Min. Smin = 1.25in
        /// </summary>
        /// <param name="TimesFactor"></param>
        /// <param name="Result"></param>
        private static void WriteToLog(double TimesFactor, double Result)
        {

            // The factor appears in the log only when MustApplyTimesFactor accepts it; otherwise
            // the bare 1.25 in formula is logged with no computed value.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Placeholders index the string array: {6} is the display symbol, {7} the
                // formatted factor and {8} the formatted length, while entries 0 to 5 are fixed
                // tokens the template also refers to, such as {2} around the unit text.
                AddEquationToLog(@"{6} = {7} * (1.25 {2}[in]{2}) = {7} * (1.25 {2}[in]{2}) = {5}{8}{5}",
                                               new string[]
                                               { 
                                                      "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                                      EquationNomenclatureAISC360.DisplayName(378), //6,Minimum horizontal edge distance for vertical bolt groups on shear plate connections
                                                      TimesFactor.ToSmartString(DataType.UNITLESS),   //7 
                                                      Result.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"),  //8 
                                               },
                                                "Tables J3.4",
                                                 EQuationPriority.Low
                                               );
            }
            else
            {
                AddEquationToLog(@"{6} = 1.25 {2}[in]{2}",
                                               new string[]
                                               { 
                                                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                                    EquationNomenclatureAISC360.DisplayName(378), //6,Minimum horizontal edge distance for vertical bolt groups on shear plate connections
                                               },
                                                "Tables J3.4",
                                                 EQuationPriority.Low
                                               );
            }
        }

        /// <summary>
        /// Equation T{nominumber}.{tablenominumber}
        /// Min. Smin = 1.25in
        /// </summary>
        /// <param name="TimesFactor"></param>
        public static double Calc(double TimesFactor)
        {

            // The 1.25 constant is multiplied by GlobalUnitSystem.Length.In before the factor is
            // applied, so the result follows that unit setting; with Length.In = 1 and TimesFactor
            // = 2 the result is 2.5.
            var result = TimesFactor * (1.25 * GlobalUnitSystem.Length.In);

            // When logging is off nothing is written, but the value is still returned.
            if (IsLogginActive()) WriteToLog(TimesFactor, result);

            return result;
        }

        /// <summary>
        /// Equation T{nominumber}.{tablenominumber}
        /// Min. Smin = 1.25in
        /// </summary>
        public static double Calc()
        {
            // Passing a factor of 1 lets this overload reuse the same WriteToLog as the scaled
            // one.
            var dTimesFactor = 1;
            var result = 1.25 * GlobalUnitSystem.Length.In;

            if (IsLogginActive()) WriteToLog(dTimesFactor, result);

            return result;
        }
    }
}
