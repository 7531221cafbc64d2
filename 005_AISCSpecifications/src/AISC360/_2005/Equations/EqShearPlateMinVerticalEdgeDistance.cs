/*
 * Returns a fixed minimum vertical edge distance of 1.25 in, optionally multiplied by a factor,
 * and writes the calculation to the equation log when logging is active. Each Calc overload
 * computes the value before logging, so the log reflects exactly what the caller receives.
 * WriteToLog chooses one of two templates, both tied to Tables J3.4 at low priority.
 */
namespace AISCSpecifications.AISC360._2005.Equations
{
    using General.Core;
    using Bentley.Structural.Units;
    using ConnectionDesignFramework.Design;

    /// <summary>
    /// Has the same structure as the horizontal edge distance equation and differs only in the
    /// display symbol it logs.
    /// </summary>
    public class EqShearPlateMinVerticalEdgeDistance : EqEquation
    {
        /// <summary>
        /// Equation T{nominumber}.{tablenominumber}
        /// Min. Smin = 1.25in
        /// </summary>
        /// <param name="TimesFactor"></param>
        /// <param name="Result"></param>
        private static void WriteToLog(double TimesFactor, double Result)
        {

            // The factored template is used only when MustApplyTimesFactor accepts the factor; the
            // other branch logs the plain 1.25 in formula without a numeric result.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // {6} takes the display symbol, {7} the unitless factor and {8} the length result,
                // and indices 0 to 5 are fixed tokens the template refers to.
                AddEquationToLog(@"{6} = {7} * (1.25 {2}[in]{2}) = {7} * (1.25 {2}[in]{2}) = {5}{8}{5}",
                                               new string[]
                                               { 
                                                      "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                                      EquationNomenclatureAISC360.DisplayName(382), //6,Minimum vertical edge distance for horizontal bolt groups on shear plate connections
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
                                                    EquationNomenclatureAISC360.DisplayName(382), //6,Minimum vertical edge distance for horizontal bolt groups on shear plate connections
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

            // The constant is scaled by GlobalUnitSystem.Length.In and then by the factor; with
            // Length.In = 1 and TimesFactor = 1.5 the result is 1.875.
            var result = TimesFactor * (1.25 * GlobalUnitSystem.Length.In);

            // The log entry is optional; the return value does not depend on it.
            if (IsLogginActive()) WriteToLog(TimesFactor, result);

            return result;
        }

        /// <summary>
        /// Equation T{nominumber}.{tablenominumber}
        /// Min. Smin = 1.25in
        /// </summary>
        public static double Calc()
        {
            // A factor of 1 is passed so the shared WriteToLog can be reused without a separate
            // template.
            var dTimesFactor = 1;
            var result = 1.25 * GlobalUnitSystem.Length.In;

            if (IsLogginActive()) WriteToLog(dTimesFactor, result);

            return result;
        }
    }
}
