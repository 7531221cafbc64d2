namespace JalsaLia.BS5950_00.Equations
{
    using ConnectionDesignFramework.Design;
    using General.Core;

    /// <summary>The lesser end distance, from equation 31-11.</summary>
    public class EqCleatTensionCapacityEndDistance : EqEquation
    {
        /// <summary>Writes the equation and variables to the log.</summary>
        /// <param name="TimesFactor">Times factor (if less than or equal to zero the factor is not used.</param>
        /// <param name="e_1">(e<sub>1</sub>) End distance for the first bolt.</param>
        /// <param name="e_2">(e<sub>2</sub>) End distance for the second bolt.</param>
        /// <param name="Result">The result of the equation.</param>
        private static void WriteToLog(double TimesFactor, double e_1, double e_2, double Result)
        {
            // Both end distances are passed through to the report, not only the smaller one, so
            // the reader can see which one governed.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // In this form, {7} is the factor and {10} and {11} are the two distances. The
                // plain template below shifts all of these down by one.
                AddEquationToLog("{6} = {7} * (min({8}, {9})) = {7} * (min({10}, {11})) = {5}{12}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName((int)All.ee),
                        DoubleExtension.ToSmartString(TimesFactor),
                        Nomenclature.DisplayName((int)All.e1),
                        Nomenclature.DisplayName((int)All.e2),
                        DoubleExtension.ToSmartString(e_1, DataType.Length, "{2}[", "]{2}"),
                        DoubleExtension.ToSmartString(e_2, DataType.Length, "{2}[", "]{2}"),
                        DoubleExtension.ToSmartString(Result, DataType.Length, "{2}[", "]{2}")
                    },
                    "BCSA-Appendix B");
            }
            else
            {
                AddEquationToLog("{6} = min({7}, {8}) = min({9}, {10}) = {5}{11}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName((int)All.ee),
                        Nomenclature.DisplayName((int)All.e1),
                        Nomenclature.DisplayName((int)All.e2),
                        DoubleExtension.ToSmartString(e_1, DataType.Length, "{2}[", "]{2}"),
                        DoubleExtension.ToSmartString(e_2, DataType.Length, "{2}[", "]{2}"),
                        DoubleExtension.ToSmartString(Result, DataType.Length, "{2}[", "]{2}")
                    },
                    "BCSA-Appendix B");
            }
        }

        /// <summary>
        /// Calculates the lesser end distance, from equation 31-11.
        /// </summary>
        /// <param name="TimesFactor">Times factor (if less than or equal to zero the factor is not used.</param>
        /// <param name="e_1">(e<sub>1</sub>) End distance for the first bolt.</param>
        /// <param name="e_2">(e<sub>2</sub>) End distance for the second bolt.</param>
        /// <returns>A value in engineering unit.</returns>
        public static double Calc(double TimesFactor, double e_1, double e_2)
        {
            // The factor scales the minimum, not each distance. Example: e_1 = 35, e_2 = 40,
            // factor 1.2 gives 1.2·35 = 42. Equal distances give that shared value.
            double result = TimesFactor * MathExtensions.MathEx.Min(new[] { e_1, e_2 });

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, e_1, e_2, result);
            }

            return result;
        }

        /// <summary>
        /// Calculates the lesser end distance, from equation 31-11.
        /// </summary>
        /// <param name="e_1">(e<sub>1</sub>) End distance for the first bolt.</param>
        /// <param name="e_2">(e<sub>2</sub>) End distance for the second bolt.</param>
        /// <returns>A value in engineering unit.</returns>
        public static double Calc(double e_1, double e_2)
        {
            // This overload is equivalent to Calc(1, e_1, e_2). The order of e_1 and e_2 does not
            // affect the result.
            double result = MathExtensions.MathEx.Min(new[] { e_1, e_2 });

            if (IsLogginActive())
            {
                // The factor of 1 passed here keeps the log template choice the same as in the
                // factored overload.
                WriteToLog(1, e_1, e_2, result);
            }

            return result;
        }
    }
}
