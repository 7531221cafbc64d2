namespace JalsaLia.BS5950_00.Equations
{
    using System;
    using ConnectionDesignFramework.Design;
    using General.Core;

    /// <summary>The Gamma distance, from Figure 27 and equation 45.</summary>
    public class EqCleatTensionCapacityGamma : EqEquation
    {
        /// <summary>Writes the equation and variables to the log.</summary>
        /// <param name="TimesFactor">Times factor (if less than or equal to zero the factor is not used.</param>
        /// <param name="L_2">(l<sub>2</sub>) Length of the fin plate along the supported member.</param>
        /// <param name="betaTieForce">(β<sub>2</sub> or β<sub>3</sub>) 1 or the ratio of the nominal axial load in the outside supported member and the nominal allowable tension loads in the supported member.</param>
        /// <param name="Result">The result of the equation.</param>
        private static void WriteToLog(double TimesFactor, double L_2, double betaTieForce, double Result)
        {
            // The two branches differ only in whether {7} holds the factor. Every later index in
            // the plain template is one lower.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // In the report, betaTieForce appears under the beta2 symbol and is formatted with
                // the Length data type.
                AddEquationToLog("{6} = {7} * (({8}{1}2{1} - {9}{1}2{1}){1}1/2{1}) = {7} * (({10}{1}2{1} - {11}{1}2{1}){1}1/2{1}) = {5}{12}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName((int)All.Gamma),
                        DoubleExtension.ToSmartString(TimesFactor),
                        Nomenclature.DisplayName((int)All.l2),
                        Nomenclature.DisplayName((int)All.beta2),
                        DoubleExtension.ToSmartString(L_2, DataType.Length, "{2}[", "]{2}"),
                        DoubleExtension.ToSmartString(betaTieForce, DataType.Length, "{2}[", "]{2}"),
                        DoubleExtension.ToSmartString(Result, DataType.Length, "{2}[", "]{2}")
                    },
                    "BCSA-Appendix B");
            }
            else
            {
                AddEquationToLog("{6} = ({7}{1}2{1} - {8}{1}2{1}){1}1/2{1} = ({9}{1}2{1} - {10}{1}2{1}){1}1/2{1} = {5}{11}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName((int)All.Gamma),
                        Nomenclature.DisplayName((int)All.l2),
                        Nomenclature.DisplayName((int)All.beta2),
                        DoubleExtension.ToSmartString(L_2, DataType.Length, "{2}[", "]{2}"),
                        DoubleExtension.ToSmartString(betaTieForce, DataType.Length, "{2}[", "]{2}"),
                        DoubleExtension.ToSmartString(Result, DataType.Length, "{2}[", "]{2}")
                    },
                    "BCSA-Appendix B");
            }
        }

        /// <summary>
        /// Calculates the Gamma distance, from Figure 27 and equation 45.
        /// </summary>
        /// <param name="TimesFactor">Times factor (if less than or equal to zero the factor is not used.</param>
        /// <param name="L_2">(l<sub>2</sub>) Length of the fin plate along the supported member.</param>
        /// <param name="betaTieForce">(β<sub>2</sub> or β<sub>3</sub>) 1 or the ratio of the nominal axial load in the outside supported member and the nominal allowable tension loads in the supported member.</param>
        /// <returns>A value in engineering unit.</returns>
        public static double Calc(double TimesFactor, double L_2, double betaTieForce)
        {
            // Both terms are squared, so the sign of either input does not matter. Example: L_2 =
            // 100, betaTieForce = 60 gives √(10000 − 3600) = 80. When |betaTieForce| equals L_2
            // the result is 0. When it exceeds L_2, Math.Sqrt of a negative number returns NaN,
            // and that NaN is returned and logged without an exception.
            double result = TimesFactor * Math.Sqrt(Math.Pow(L_2, 2) - Math.Pow(betaTieForce, 2));

            // The result is fixed before the logging check, so turning the report on or off cannot
            // change it.
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, L_2, betaTieForce, result);
            }

            return result;
        }

        /// <summary>
        /// Calculates the Gamma distance, from Figure 27 and equation 45.
        /// </summary>
        /// <param name="L_2">(l<sub>2</sub>) Length of the fin plate along the supported member.</param>
        /// <param name="betaTieForce">(β<sub>2</sub> or β<sub>3</sub>) 1 or the ratio of the nominal axial load in the outside supported member and the nominal allowable tension loads in the supported member.</param>
        /// <returns>A value in engineering unit.</returns>
        public static double Calc(double L_2, double betaTieForce)
        {
            // This overload is equivalent to Calc(1, L_2, betaTieForce), including the NaN when
            // betaTieForce is larger than L_2.
            double result = Math.Sqrt(Math.Pow(L_2, 2) - Math.Pow(betaTieForce, 2));

            if (IsLogginActive())
            {
                // The factor of 1 passed here keeps the log template choice the same as in the
                // factored overload.
                WriteToLog(1, L_2, betaTieForce, result);
            }

            return result;
        }
    }
}
