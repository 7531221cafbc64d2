/*
 * Interpolates linearly between N_lapped0 and N_lapped100, with Ov read as a percentage,
 * optionally scales the result, and logs the equation when logging is active. Both Calc overloads
 * compute the result before logging, and the shorter one passes 1 as the multiplier. WriteToLog
 * chooses a template with or without the multiplier through MustApplyTimesFactor. In both
 * templates Ov is printed as an integer and the two end values and the result with two decimals.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqKovNlapped : EqEquation
    {
        /// <summary>
        /// Placeholders from {6} onward follow the array: symbols first, then the numbers, then the
        /// result. In the multiplier template {7} is the factor, so every later index is one higher
        /// than in the other template.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double N_lapped0, double N_lapped100, double Ov,
            double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog(
                    "{6} = {7} * ({8} + ({9} - {8})*{10}/100) = {7} * ({11} + ({12} - {11})*{13}/100) = {5}{14}{5}",
                    new[]
                    {
                        "~*s~", // {0}
                        "~*S~", // {1}
                        "~Unit1~", // {2}
                        "~symbol~", // {3}
                        "~*I~", // {4}
                        "~*B~", // {5}
                        Nomenclature.DisplayName(203), // {6}
                        TimesFactor.ToSmartString(DataType.Int), // {7}
                        Nomenclature.DisplayName(205), // {8}
                        Nomenclature.DisplayName(206), // {9}
                        Nomenclature.DisplayName(155), // {10}
                        N_lapped0.ToSmartString(DataType.Double_0_00_0, "{2}[", "]{2}"), // {11}
                        N_lapped100.ToSmartString(DataType.Double_0_00_0, "{2}[", "]{2}"), // {12}
                        Ov.ToSmartString(DataType.Int), // {13}
                        Result.ToSmartString(DataType.Double_0_00_0, "{2}[", "]{2}")
                    },
                    "DG27 Sec. 3.11.6",
                    EQuationPriority.High
                );
            else
                AddEquationToLog(
                    "{6} = {7} + ({8} - {7})*{9}/100 = {10} + ({11} - {10})*{12}/100 = {5}{13}{5}",
                    new[]
                    {
                        "~*s~", // {0}
                        "~*S~", // {1}
                        "~Unit1~", // {2}
                        "~symbol~", // {3}
                        "~*I~", // {4}
                        "~*B~", // {5}
                        Nomenclature.DisplayName(203), // {6}
                        Nomenclature.DisplayName(205), // {7}
                        Nomenclature.DisplayName(206), // {8}
                        Nomenclature.DisplayName(155), // {9}
                        N_lapped0.ToSmartString(DataType.Double_0_00_0, "{2}[", "]{2}"), // {10}
                        N_lapped100.ToSmartString(DataType.Double_0_00_0, "{2}[", "]{2}"), // {11}
                        Ov.ToSmartString(DataType.Int), // {12}
                        Result.ToSmartString(DataType.Double_0_00_0, "{2}[", "]{2}")
                    },
                    "DG27 Sec. 3.11.6",
                    EQuationPriority.High
                );
        }


        public static double Calc(double TimesFactor, double N_lapped0, double N_lapped100, double Ov)
        {
            // Ov is divided by 100, so Ov 0 yields N_lapped0 and Ov 100 yields N_lapped100.
            // Example: N_lapped0 100, N_lapped100 200 and Ov 50 give 100 + 100*50/100 = 150, and
            // TimesFactor 2 makes it 300. Nothing clamps Ov, so values outside 0 to 100
            // extrapolate past the two ends.
            var Result = TimesFactor*(N_lapped0 + (N_lapped100 - N_lapped0)*Ov/100);

            if (IsLogginActive())
                WriteToLog(TimesFactor, N_lapped0, N_lapped100, Ov, Result);

            return Result;
        }

        public static double Calc(double N_lapped0, double N_lapped100, double Ov)
        {
            // Same interpolation without scaling; 1 goes to WriteToLog as the multiplier.
            var Result = N_lapped0 + (N_lapped100 - N_lapped0)*Ov/100;

            if (IsLogginActive())
                WriteToLog(1, N_lapped0, N_lapped100, Ov, Result);

            return Result;
        }
    }
}
