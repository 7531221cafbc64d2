/*
 * Computes a centroid distance for a circular weld as half of weld_d, optionally multiplied by
 * TimesFactor. When logging is active, it records the step with medium priority. Each Calc
 * overload computes its value first and then calls WriteToLog, whose template is chosen by
 * MustApplyTimesFactor. The log array lists six style tokens before the name keys and the
 * formatted values.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqWGWeldCircleGCY : EqEquation 
    {
        #region Logging Methods
        private static void WriteToLog(double TimesFactor, double weld_d, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // TimesFactor takes index 7 in this template, so the name and values follow at 8
                // to 10. Without the factor, the plain template uses 7 to 9.
                AddEquationToLog("{6} = {7} * ({8}/2) = {7} * ({9}/2) = {5}{10}{5}",
                                 new string[] { "~*s~",
                                                "~*S~",
                                                    "~Unit1~",

                                                "~symbol~",
                                                "~*I~",
                                                "~*B~",

                                                "eG_y",
                                                TimesFactor.ToSmartString(DataType.None),"eline_69",
                                                weld_d.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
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

                                                "eG_y","eline_69",
                                                weld_d.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                                 "ASI Handbook 1 Table 25", EQuationPriority.Medium);
            }
        }
        #endregion
        /// <summary>
        /// Applies the times factor and the given equation
        /// </summary>
        public static double Calc(double TimesFactor, double weld_d)
        {
            // Example: weld_d=120 with TimesFactor 0.5 gives 0.5*60 = 30.
            double result = TimesFactor * (weld_d / 2);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, weld_d, result);
            }

            return result;
        }

        /// <summary>
        /// Applies the given equation
        /// </summary>
        public static double Calc(double weld_d)
        {
            // Example: weld_d=120 gives 60. The value is computed and returned whether or not
            // logging is active.
            double result = weld_d / 2;

            if (IsLogginActive())
            {
                // The int 1 widens to double here, so the factor argument is 1.0.
                WriteToLog(1, weld_d, result);
            }

            return result;
        }

    }
}
