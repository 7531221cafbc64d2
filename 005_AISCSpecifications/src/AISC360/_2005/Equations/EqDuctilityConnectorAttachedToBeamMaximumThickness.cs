using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// Computes the largest flange thickness for a connector cut from a beam as half the beam depth
    /// plus 1/16 in, scaled by TimesFactor.
    /// </summary>
    public class EqDuctilityConnectorAttachedToBeamMaximumThickness : EqEquation
    {
        /// <summary>
        /// Returns the maximum thickness for the Flange when it is made from a Beam. d is the Beam depth.
        /// </summary>
        /// <param name ="TimesFactor">The margin of error</param>
        /// <param name ="d">Beam depth.</param>
        public static double Calc(double TimesFactor, double d)
        {
            // The 1/16 in is built from the global unit system's inch, so d must be in the same
            // internal length unit; for d = 12 in and TimesFactor 1 the result is 6.0625 in.
            var Result = TimesFactor * (d / 2 + 0.0625 * Bentley.Structural.Units.GlobalUnitSystem.Length.In);

            // The log is written only after Result is computed, and logging never changes the
            // returned value.
            if (IsLogginActive())
                //Write to log
                WriteToLog(TimesFactor, d, Result);

            return Result;
        }

        /// <summary>
        /// Returns the maximum thickness for the Flange when it is made from a Beam. d is the Beam depth.
        /// </summary>
        /// <param name="d">Beam depth.</param>
        public static double Calc(double d)
        {
            // A factor of 1 gives the unscaled value; the factor-1 log form is picked by
            // MustApplyTimesFactor.
            return Calc(1, d);
        }

        /// <summary>
        /// Two templates are kept so that the factor shows in the log only when
        /// MustApplyTimesFactor says it applies; the slot numbers in each template must match the
        /// array order.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double d, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}/2 + 1/16 {2}[in]{2}) = {7} * ({9}/2 + 1/16 {2}[in]{2}) = {5}{10}{5}",
                    new string[] {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    EquationNomenclatureAISC360.DisplayName(734), //{6}
                    TimesFactor.ToSmartString(), //7
                    EquationNomenclatureAISC360.DisplayName(138), //8
                    d.ToSmartString(DataType.Length, "{2}[", "]{2}"), //{9}
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, //{10}
                    "p. 9-14",
                    EQuationPriority.Medium);

            else AddEquationToLog("{6} = {7}/2 + 1/16 {2}[in]{2} = {8}/2 + 1/16 {2}[in]{2} = {5}{9}{5}",
                new string[] {
                "~*s~",
                "~*S~",
                "~Unit1~",
                "~symbol~",
                "~*I~",
                "~*B~",
                EquationNomenclatureAISC360.DisplayName(734), //{6}
                EquationNomenclatureAISC360.DisplayName(138), //7
                d.ToSmartString(DataType.Length, "{2}[", "]{2}"), //{8}
                Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, //{9}
                "p. 9-14",
                EQuationPriority.Medium);
        }
    }
}
