/*
 * Computes phi*f_cr*Z/e, optionally multiplied by a factor, and writes the formula and its numbers
 * to the equation log when logging is active. The two Calc overloads share one WriteToLog, with
 * the factor-free overload passing 1, and MustApplyTimesFactor decides whether the factor appears
 * in the logged line. The class uses result symbol 621 and phi and e symbols 412 and 165, the same
 * IDs as EqPlateBendingCapacity, so both capacities print under matching names.
 */
using General;
using General.Core;
using ConnectionDesignFramework.Design;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqPlateBendingVonMisesCapacity : EqEquation
    {
        /// <summary>
        /// Z is formatted as DataType.L3 and f_cr as ForcePerSquareLenght, so their units carry
        /// into the numeric half of the log.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double phi, double f_cr, double Z, double e, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}*{9}*{10}/{11}) = {7} * ({12}*{13}*{14}/{15}) = {5}{16}{5}", //TEQUATION
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", // 0-5
                          Nomenclature.DisplayName(621), // 6
                          TimesFactor.ToSmartString(), //7
                          Nomenclature.DisplayName(412), //8
                          Nomenclature.DisplayName(191), // 9
                          Nomenclature.DisplayName(671), // 10
                          Nomenclature.DisplayName(165), // 11
                          phi.ToSmartString(), // 12
                          f_cr.ToSmartString(DataType.ForcePerSquareLenght, "{2}[", "]{2}"), // 13
                          Z.ToSmartString(DataType.L3, "{2}[", "]{2}"), // 14
                          e.ToSmartString(DataType.Lenght, "{2}[", "]{2}"), // 15
                          Result.ToSmartString(DataType.ForcePerLenght, "{2}[", "]{2}") // 16
                    },
                    "DG3 Sec. 15", EQuationPriority.High); // TEQUATION
            }
            else
            {
                AddEquationToLog("{6} = {7}*{8}*{9}/{10} = {11}*{12}*{13}/{14} = {5}{15}{5}", //TEQUATION
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", // 0-5
                          Nomenclature.DisplayName(621), // 6
                          Nomenclature.DisplayName(412), //7
                          Nomenclature.DisplayName(191), // 8
                          Nomenclature.DisplayName(671), // 9
                          Nomenclature.DisplayName(165), // 10
                          phi.ToSmartString(), // 11
                          f_cr.ToSmartString(DataType.ForcePerSquareLenght, "{2}[", "]{2}"), // 12
                          Z.ToSmartString(DataType.L3, "{2}[", "]{2}"), // 13
                          e.ToSmartString(DataType.Lenght, "{2}[", "]{2}"), // 14
                          Result.ToSmartString(DataType.ForcePerLenght, "{2}[", "]{2}") // 15
                    },
                    "DG3 Sec. 15", EQuationPriority.High); // TEQUATION

            }
        }

        public static double Calc(double TimesFactor, double phi, double f_cr, double Z, double e)
        {
            // The expression is evaluated left to right: phi*f_cr, then times Z, then divided by
            // e. Example: 0.9*250*1000/50 = 4500. A zero e gives an infinite or NaN value, not an
            // exception.
            double Result = TimesFactor * (phi * f_cr * Z / e);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, phi, f_cr, Z, e, Result);
            }

            return Result;
        }

        public static double Calc(double phi, double f_cr, double Z, double e)
        {
            // Logging happens after the value is computed, so turning logging off does not change
            // the returned result.
            double Result = (phi * f_cr * Z / e);

            if (IsLogginActive())
            {
                WriteToLog(1, phi, f_cr, Z, e, Result);
            }

            return Result;
        }
    }
}
