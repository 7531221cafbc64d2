/*
 * Supplies a base-plate dimension increment for circular hollow sections that is fixed at zero,
 * optionally scaled by a times factor, and logs it under the DG7 reference when logging is active.
 * Both Calc overloads compute the value first and then pass it to WriteToLog; the unscaled
 * overload uses a factor of 1.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqBasePlateDeltaDimHSSCirc : EqEquation
    {
        /// <summary>
        /// With a factor to apply, the log shows the factor times zero and the result in length
        /// units. Otherwise it prints only the name equal to 0, and the Result argument does not
        /// appear.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (0) = {7} * (0) = {5}{8}{5}",
                          new string[] { "~*s~",
                                     "~*S~",
                                     "~Unit1~",
                                     "~symbol~",
                                     "~*I~",
                                     "~*B~",
                                         NomenclatureBasePlate.DisplayName(50),
                                         TimesFactor.ToSmartString(),
                                         Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                               "DG7 Sec. 9.1",
                                ConnectionDesignFramework.Design.EQuationPriority.Medium);

            }
            else
            {
                AddEquationToLog("{6} = 0",
                          new string[] { "~*s~",
                                     "~*S~",
                                     "~Unit1~",
                                     "~symbol~",
                                     "~*I~",
                                     "~*B~",
                                         NomenclatureBasePlate.DisplayName(50) },
                               "DG7 Sec. 9.1",
                                ConnectionDesignFramework.Design.EQuationPriority.Medium);
               
            }
        }

        public static double Calc(double TimesFactor)
        {
            // Zero for any finite factor, and a negative factor gives -0.0. Under IEEE arithmetic
            // an infinite or NaN factor gives NaN.
            double Result = TimesFactor * 0.0;

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, Result);
            }

            return Result;
        }

        public static double Calc()
        {
            double Result = 0.0;

            if (IsLogginActive())
            {
                WriteToLog(1.0, Result);
            }

            return Result;
        }

    }
}
