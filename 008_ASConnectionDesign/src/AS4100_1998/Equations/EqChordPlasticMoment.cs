/*
 * Computes a chord moment as section modulus S_0 times yield stress f_y0, optionally multiplied by
 * TimesFactor, and logs the substituted formula under design-guide section 4.11.3 when logging is
 * active. Each input and the result get their own data type for formatting: section modulus,
 * high-precision stress and high-precision moment, all wrapped in the {2}[ ]{2} slots.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// EqChordPlasticMoment
    /// </summary>
    public class EqChordPlasticMoment : EqEquation
    {
#region Log
        /// <summary>
        /// The scaled branch inserts the factor as {7} and repeats it in the substituted part. This
        /// pushes the symbol and value slots up by one compared with the unscaled branch.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double S_0, double f_y0, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(134),   //M_{c,y}
                        TimesFactor.ToSmartString(),
                        Nomenclature.DisplayName(175),   //S_0
                        Nomenclature.DisplayName(88),    //Sidewall factor
                        S_0.ToSmartString(DataType.SectionModulus, "{2}[", "]{2}"),
                        f_y0.ToSmartString(DataType.StressHighPrec, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.ForceMomentHighPrec, "{2}[", "]{2}")
                    },
                    "ASI DG25 Sec. 4.11.3");
            else
                AddEquationToLog("{6} = {7}*{8} = {9}*{10} = {5}{11}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(134),   //M_{c,y}
                        Nomenclature.DisplayName(175),   //S_0
                        Nomenclature.DisplayName(88),    //Sidewall factor
                        S_0.ToSmartString(DataType.SectionModulus, "{2}[", "]{2}"),
                        f_y0.ToSmartString(DataType.StressHighPrec, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.ForceMomentHighPrec, "{2}[", "]{2}")
                    },
                    "ASI DG25 Sec. 4.11.3");
        }
#endregion

#region Calc
        /// <summary>
        /// Calc.
        /// </summary>
        /// <param name="TimesFactor">times factor, default 1.0</param>
        /// <param name="S_0">Chord section modulus</param>
        /// <param name="f_y0">yield stress of chord</param>
        /// <returns>.</returns>
        public static double Calc(double TimesFactor, double S_0, double f_y0)
        {
            // Example: S_0 = 100000 and f_y0 = 350 give 35000000. The product carries the combined
            // units of the two inputs, so the inputs must be in consistent units.
            double Result = TimesFactor * (S_0 * f_y0);
            if (IsLogginActive()) WriteToLog(TimesFactor, S_0, f_y0, Result);
            return Result;
        }

        public static double Calc(double S_0, double f_y0)
        {
            double Result = S_0 * f_y0;
            // Logging with a factor of 1 matches the unscaled value just returned.
            if (IsLogginActive()) WriteToLog(1, S_0, f_y0, Result);
            return Result;
        }
#endregion
    }
}
