/*
 * Computes t*((n_p - 1)*(s_p - d_h)), optionally multiplied by a factor, and records the formula
 * in the equation log when logging is active. Compared with EqPlateAgTension, each of the n_p - 1
 * spacings loses d_h and the a_e6 term is absent. Both Calc overloads compute the value first and
 * then hand it, with the inputs, to WriteToLog.
 */
using General;
using General.Core;
using ConnectionDesignFramework.Design;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqPlateBlockShearAntTensionCaseI : EqEquation
    {
        /// <summary>
        /// Symbol IDs 564, 393 and 547 are the ones EqPlateAgTension logs for t, n_p and s_p, so
        /// the gross and net lines print matching names.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double t, double n_p, double s_p, double d_h, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Symbol 138 names d_h, the one input here not shared with EqPlateAgTension. The
                // result uses symbol ID 37 rather than the 30 that EqPlateAgTension uses.
                AddEquationToLog("{6} = {7} * ({8}*(({9} - 1)*({10} - {11}))) = {7} * ({12}*(({13} - 1)*({14} - {15}))) = {5}{16}{5}", //TEQUATION
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", // 0-5
                         Nomenclature.DisplayName(37), // 6
                         TimesFactor.ToSmartString(), //7
                         Nomenclature.DisplayName(564), //8
                         Nomenclature.DisplayName(393), // 9
                         Nomenclature.DisplayName(547), // 10
                         Nomenclature.DisplayName(138), // 11
                         t.ToSmartString(DataType.Lenght, "{2}[", "]{2}"), // 12
                         n_p.ToSmartString(), // 13
                         s_p.ToSmartString(DataType.Lenght, "{2}[", "]{2}"), // 14
                         d_h.ToSmartString(DataType.Lenght, "{2}[", "]{2}"), // 15
                         Result.ToSmartString(DataType.Area, "{2}[", "]{2}") // 16
                    },
                    "", EQuationPriority.High); // TEQUATION
            }
            else
            {
                AddEquationToLog("{6} = {7}*(({8} - 1)*({9} - {10})) = {11}*(({12} - 1)*({13} - {14})) = {5}{15}{5}", //TEQUATION
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", // 0-5
                         Nomenclature.DisplayName(37), // 6
                         Nomenclature.DisplayName(564), //7
                         Nomenclature.DisplayName(393), // 8
                         Nomenclature.DisplayName(547), // 9
                         Nomenclature.DisplayName(138), // 10
                         t.ToSmartString(DataType.Lenght, "{2}[", "]{2}"), // 11
                         n_p.ToSmartString(), // 12
                         s_p.ToSmartString(DataType.Lenght, "{2}[", "]{2}"), // 13
                         d_h.ToSmartString(DataType.Lenght, "{2}[", "]{2}"), // 14
                         Result.ToSmartString(DataType.Area, "{2}[", "]{2}") // 15
                    },
                    "", EQuationPriority.High); // TEQUATION
            }
        }

        public static double Calc(double TimesFactor, double t, double n_p, double s_p, double d_h)
        {
            // Example: t = 10, n_p = 3, s_p = 75 and d_h = 22 give 10*2*53 = 1060. An n_p of 1
            // gives zero, and an s_p smaller than d_h gives a negative value; no input is checked.
            double Result = TimesFactor * (t * ((n_p - 1) * (s_p - d_h)));

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, t, n_p, s_p, d_h, Result);
            }

            return Result;
        }

        public static double Calc(double t, double n_p, double s_p, double d_h)
        {
            // Same as above with no factor. It passes 1 to WriteToLog so one logger serves both
            // overloads.
            double Result = t * ((n_p - 1) * (s_p - d_h));

            if (IsLogginActive())
            {
                WriteToLog(1, t, n_p, s_p, d_h, Result);
            }

            return Result;
        }       
    }
}
