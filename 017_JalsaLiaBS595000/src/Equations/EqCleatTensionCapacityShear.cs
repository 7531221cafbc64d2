namespace JalsaLia.BS5950_00.Equations
{
    using System;
    using ConnectionDesignFramework.Design;
    using General.Core;

    /// <summary>The shear force from equation 44.</summary>
    public class EqCleatTensionCapacityShear : EqEquation
    {
        /// <summary>Writes the equation and variables to the log.</summary>
        /// <param name="TimesFactor">Times factor (if less than or equal to zero the factor is not used.</param>
        /// <param name="Tension">Tension in bolts, in load units.</param>
        /// <param name="teta">(θ) Angle.</param>
        /// <param name="Result">The result of the equation.</param>
        private static void WriteToLog(double TimesFactor, double Tension, double teta, double Result)
        {
            // The angle is written with ToSmartString and has no data type or unit wrapper, unlike
            // the two forces.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The shear is displayed under symbol V and the tension under P, not under the
                // parameter names.
                AddEquationToLog("{6} = {7} * ({8}*cos({9})) = {7} * ({10}*cos({11})) = {5}{12}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName((int)All.V),
                        DoubleExtension.ToSmartString(TimesFactor),
                        Nomenclature.DisplayName((int)All.P),
                        Nomenclature.DisplayName((int)All.theta),
                        DoubleExtension.ToSmartString(Tension, DataType.Force, "{2}[", "]{2}"),
                        DoubleExtension.ToSmartString(teta),
                        DoubleExtension.ToSmartString(Result, DataType.Force, "{2}[", "]{2}")
                    },
                    "BCSA-Appendix B");
            }
            else
            {
                AddEquationToLog("{6} = {7}*cos({8}) = {9}*cos({10}) = {5}{11}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName((int)All.V),
                        Nomenclature.DisplayName((int)All.P),
                        Nomenclature.DisplayName((int)All.theta),
                        DoubleExtension.ToSmartString(Tension, DataType.Force, "{2}[", "]{2}"),
                        DoubleExtension.ToSmartString(teta),
                        DoubleExtension.ToSmartString(Result, DataType.Force, "{2}[", "]{2}")
                    },
                    "BCSA-Appendix B");
            }
        }

        /// <summary>
        /// Calculates the shear force from equation 44.
        /// </summary>
        /// <param name="TimesFactor">Times factor (if less than or equal to zero the factor is not used.</param>
        /// <param name="Tension">Tension in bolts, in load units.</param>
        /// <param name="teta">(θ) Angle.</param>
        /// <returns>A value in engineering unit.</returns>
        public static double Calc(double TimesFactor, double Tension, double teta)
        {
            // Math.Cos reads teta in radians. Example: Tension = 100 with teta = π/3 gives 100·0.5
            // = 50. At teta = π/2 the result is effectively 0, and past π/2 it changes sign.
            double result = TimesFactor * (Tension * Math.Cos(teta));

            // The result is fixed before the logging check, so turning the report on or off cannot
            // change it.
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, Tension, teta, result);
            }

            return result;
        }

        /// <summary>
        /// Calculates the shear force from equation 44.
        /// </summary>
        /// <param name="Tension">Tension in bolts, in load units.</param>
        /// <param name="teta">(θ) Angle.</param>
        /// <returns>A value in engineering unit.</returns>
        public static double Calc(double Tension, double teta)
        {
            // This overload is equivalent to Calc(1, Tension, teta).
            double result = Tension * Math.Cos(teta);

            if (IsLogginActive())
            {
                // The factor of 1 passed here keeps the log template choice the same as in the
                // factored overload.
                WriteToLog(1, Tension, teta, result);
            }

            return result;
        }
    }
}
