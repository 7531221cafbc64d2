/*
 * Works out half of the length weld_b, optionally multiplied by a times factor, and records the
 * step in the equation log under the eG_x key. The force-per-length Y and Z equations use that
 * same key for their x argument. Both Calc overloads compute first and log only when logging is
 * active.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqWGWeldCToeToToeHorizontalGCX : EqEquation 
    {
        #region Logging Methods
        private static void WriteToLog(double TimesFactor, double weld_b, double Result)
        {
            // In the factor template TimesFactor is entry {7} and the key eline_68 is {8}, so the
            // value and result sit at {9} and {10}. Without the factor each shifts down by one.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // These entries are logged at Medium priority, unlike the Low priority of the
                // force-per-length equations.
                AddEquationToLog("{6} = {7} * ({8}/2) = {7} * ({9}/2) = {5}{10}{5}",
                                 new string[] { "~*s~",
                                                "~*S~",
                                                    "~Unit1~",

                                                "~symbol~",
                                                "~*I~",
                                                "~*B~",

                                                "eG_x",
                                                TimesFactor.ToSmartString(DataType.None), "eline_68",
                                                weld_b.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                                 "ASI Handbook 1 Table 25", EQuationPriority.Medium);

            }
            else
            {
                AddEquationToLog("{6} = {7}/2 = {8}/2 = {5}{9}{5}",
                                 new string[] { "~*s~",
                                                "~*S~",
                                                    "~Unit1~",

                                                "~symbol~",
                                                "~*I~",
                                                "~*B~",

                                                "eG_x","eline_68",
                                                weld_b.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                                 "ASI Handbook 1 Table 25", EQuationPriority.Medium);
            }
        }
        #endregion
        /// <summary>
        /// Applies the times factor and the given equation
        /// </summary>
        public static double Calc(double TimesFactor, double weld_b)
        {
            // Example: weld_b = 150 gives 75, and a TimesFactor of 2 gives 150. A zero or negative
            // weld_b passes straight through, since nothing checks it.
            double result = TimesFactor * (weld_b / 2);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, weld_b, result);
            }

            return result;
        }

        /// <summary>
        /// Applies the given equation
        /// </summary>
        public static double Calc(double weld_b)
        {
            // Unscaled overload. It logs with a factor of 1 so WriteToLog picks the template.
            double result = weld_b / 2;

            if (IsLogginActive())
            {
                WriteToLog(1, weld_b, result);
            }

            return result;
        }

    }
}
