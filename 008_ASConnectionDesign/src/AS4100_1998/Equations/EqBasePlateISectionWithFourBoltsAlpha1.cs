/*
 * Takes the smaller of alpha_a and alpha_b through MathEx.Min, optionally scales it by a factor,
 * and logs the choice when logging is active. Both Calc overloads build a two-element array for
 * MathEx.Min and then pass the inputs and the result to WriteToLog. The two-argument overload
 * passes a factor of 1.0.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Equation that represents the governing value of two alpha factors
    /// (May-2023 - Rev.0)
    /// </summary>
    public class EqBasePlateISectionWithFourBoltsAlpha1 : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double alpha_a, double alpha_b, double Result)
        {

            if (MustApplyTimesFactor(TimesFactor))
            {
                // The log shows min() applied first to the two symbols and then to their values.
                // Both branches pass the same reference text and High priority, and only the
                // factor term differs, with the plain branch's indices shifted down by one.
                AddEquationToLog("{6} = {7} * (min({8}, {9})) = {7} * (min({10}, {11})) = {5}{12}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBasePlate.DisplayName(14), ((double)TimesFactor).ToSmartString(DataType.Nondimensional), NomenclatureBasePlate.DisplayName(15), NomenclatureBasePlate.DisplayName(16), ((double)alpha_a).ToSmartString(DataType.Longitude, "{2}[", "]{2}"), ((double)alpha_b).ToSmartString(DataType.Longitude, "{2}[", "]{2}"), ((double)Result).ToSmartString(DataType.Nondimensional) },
                    "DG7 Sec 10.1", EQuationPriority.High);
            }
            else
            {
                AddEquationToLog("{6} = min({7}, {8}) = min({9}, {10}) = {5}{11}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBasePlate.DisplayName(14), NomenclatureBasePlate.DisplayName(15), NomenclatureBasePlate.DisplayName(16), ((double)alpha_a).ToSmartString(DataType.Longitude, "{2}[", "]{2}"), ((double)alpha_b).ToSmartString(DataType.Longitude, "{2}[", "]{2}"), ((double)Result).ToSmartString(DataType.Nondimensional) },
                    "DG7 Sec 10.1", EQuationPriority.High);
            }
        }

        public static double Calc(double TimesFactor, double alpha_a, double alpha_b)
        {
            // Example: alpha_a = 0.8 and alpha_b = 0.6 give 0.6, or 1.2 with a factor of 2. Equal
            // inputs return that shared value.
            double Result = TimesFactor * MathEx.Min(new double[] { alpha_a, alpha_b });
            if (IsLogginActive()) WriteToLog(TimesFactor, alpha_a, alpha_b, Result);
            return Result;
        }
        public static double Calc(double alpha_a, double alpha_b)
        {
            double Result = MathEx.Min(new double[] { alpha_a, alpha_b });
            if (IsLogginActive()) WriteToLog(1.0, alpha_a, alpha_b, Result);
            return Result;
        }
    }
}
