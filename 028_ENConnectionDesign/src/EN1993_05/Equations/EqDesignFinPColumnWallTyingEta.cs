/*
 * Computes a second plate coefficient as h_p/b_0, optionally multiplied by a factor, and logs the
 * substituted equation when logging is active. It follows the companion coefficient's pattern:
 * compute first, then log that same result.
 */
namespace ENConnectionDesign.EN1993_05.Equations
{
    using ConnectionDesignFramework.Design;
    using General.Core;

    public class EqDesignFinPColumnWallTyingEta : EqEquation
    {
        /// <summary>
        /// The template with the factor is used only when MustApplyTimesFactor accepts it. In the
        /// other template every placeholder number after 6 shifts down by one because the factor
        /// slot is gone, so the indices and the array entries must stay aligned.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double h_p, double b_0, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}/{9}) = {7} * ({10}/{11}) = {5}{12}{5}", new string[] 
                    { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(Symbol.PlateCoefficientForResistance),   //6
                        TimesFactor.ToSmartString(),                                            //7
                        Nomenclature.DisplayName(Symbol.PlateLength),                     //8
                        Nomenclature.DisplayName(Symbol.ProfileWidth),                    //9
                        h_p.ToSmartString(DataType.Section),                                    //10
                        b_0.ToSmartString(DataType.Section),                                    //11
                        Result.ToSmartString(), }, "SCI P358 p.134");
            }
            else
            {
                AddEquationToLog("{6} = {7}/{8} = {9}/{10} = {5}{11}{5}", new string[] 
                    { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(Symbol.PlateCoefficientForResistance),   //6
                        Nomenclature.DisplayName(Symbol.PlateLength),                     //7
                        Nomenclature.DisplayName(Symbol.ProfileWidth),                    //8
                        h_p.ToSmartString(DataType.Section),                                    //9
                        b_0.ToSmartString(DataType.Section),                                    //10
                        Result.ToSmartString(), }, "SCI P358 p.134");
            }
        }

        public static double Calc(double TimesFactor, double h_p, double b_0)
        {
            // Example: h_p = 300 and b_0 = 200 give 1.5, or 3.0 with TimesFactor 2. A zero b_0
            // gives infinity or NaN instead of throwing.
            double result = TimesFactor * (h_p / b_0);
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, h_p, b_0, result);
            }
            return result;
        }

        public static double Calc(double h_p, double b_0)
        {
            double result = (h_p / b_0);
            if (IsLogginActive())
            {
                // Passing 1 keeps the log format decision inside WriteToLog, the same as the
                // scaled overload.
                WriteToLog(1, h_p, b_0, result);
            }
            return result;
        }
    }
}
