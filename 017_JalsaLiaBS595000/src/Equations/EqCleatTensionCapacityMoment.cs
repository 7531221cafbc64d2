namespace JalsaLia.BS5950_00.Equations
{
    using ConnectionDesignFramework.Design;
    using General.Core;

    /// <summary>The moment in the cleat caused by tension forces from equation 44.</summary>
    public class EqCleatTensionCapacityMoment : EqEquation
    {
        /// <summary>Writes the equation and variables to the log.</summary>
        /// <param name="TimesFactor">Times factor (if less than or equal to zero the factor is not used.</param>
        /// <param name="Tension">Tension in bolts, in load units.</param>
        /// <param name="yTieForce">(y<sub>1</sub>) Vertical distance from the end of the supported member nearest the bolts and the centre of the bolts in the tension group.</param>
        /// <param name="Result">The result of the equation.</param>
        private static void WriteToLog(double TimesFactor, double Tension, double yTieForce, double Result)
        {
            // The moment is displayed under symbol M, but its two inputs are displayed under P and
            // y1, not under the parameter names.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Tension uses the Force data type and the lever arm uses Length. The product is
                // reported with MomentArea, so the units of the inputs must be consistent with
                // that.
                AddEquationToLog("{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName((int)All.M),
                        DoubleExtension.ToSmartString(TimesFactor),
                        Nomenclature.DisplayName((int)All.P),
                        Nomenclature.DisplayName((int)All.y1),
                        DoubleExtension.ToSmartString(Tension, DataType.Force, "{2}[", "]{2}"),
                        DoubleExtension.ToSmartString(yTieForce, DataType.Length, "{2}[", "]{2}"),
                        DoubleExtension.ToSmartString(Result, DataType.MomentArea, "{2}[", "]{2}")
                    },
                    "BCSA-Appendix B");
            }
            else
            {
                AddEquationToLog("{6} = {7}*{8} = {9}*{10} = {5}{11}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName((int)All.M),
                        Nomenclature.DisplayName((int)All.P),
                        Nomenclature.DisplayName((int)All.y1),
                        DoubleExtension.ToSmartString(Tension, DataType.Force, "{2}[", "]{2}"),
                        DoubleExtension.ToSmartString(yTieForce, DataType.Length, "{2}[", "]{2}"),
                        DoubleExtension.ToSmartString(Result, DataType.MomentArea, "{2}[", "]{2}")
                    },
                    "BCSA-Appendix B");
            }
        }

        /// <summary>
        /// Calculates the moment in the cleat caused by tension forces from equation 44.
        /// </summary>
        /// <param name="TimesFactor">Times factor (if less than or equal to zero the factor is not used.</param>
        /// <param name="Tension">Tension in bolts, in load units.</param>
        /// <param name="yTieForce">(y<sub>1</sub>) Vertical distance from the end of the supported member nearest the bolts and the centre of the bolts in the tension group.</param>
        /// <returns>A value in engineering unit.</returns>
        public static double Calc(double TimesFactor, double Tension, double yTieForce)
        {
            // Example: Tension = 50 kN and yTieForce = 0.1 m give 5 kN·m. A negative lever arm
            // gives a negative moment, which is returned unchanged.
            double result = TimesFactor * (Tension * yTieForce);

            // The result is fixed before the logging check, so turning the report on or off cannot
            // change it.
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, Tension, yTieForce, result);
            }

            return result;
        }

        /// <summary>
        /// Calculates the moment in the cleat caused by tension forces from equation 44.
        /// </summary>
        /// <param name="Tension">Tension in bolts, in load units.</param>
        /// <param name="yTieForce">(y<sub>1</sub>) Vertical distance from the end of the supported member nearest the bolts and the centre of the bolts in the tension group.</param>
        /// <returns>A value in engineering unit.</returns>
        public static double Calc(double Tension, double yTieForce)
        {
            // This overload is equivalent to Calc(1, Tension, yTieForce).
            double result = Tension * yTieForce;

            if (IsLogginActive())
            {
                // The factor of 1 passed here keeps the log template choice the same as in the
                // factored overload.
                WriteToLog(1, Tension, yTieForce, result);
            }

            return result;
        }
    }
}
