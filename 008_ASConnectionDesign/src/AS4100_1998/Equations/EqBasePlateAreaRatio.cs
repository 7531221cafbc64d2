/*
 * Caps an area ratio at 4.0 and optionally multiplies the capped value by a factor, logging the
 * step at low priority with a fixed clause reference string. Both Calc overloads take the Min
 * first. WriteToLog is called with the finished result only when logging is active. The same
 * nomenclature entry serves as both the result symbol and the input symbol in the logged text.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqBasePlateAreaRatio : EqEquation
    {
        /// <summary>
        /// AreaRatio and Result are printed with no unit type because the ratio is dimensionless.
        /// Result is shown as passed and not re-derived.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double AreaRatio, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (min({8}, 4.0)) = {7} * (min({9}, 4.0)) = {5}{10}{5}",
                          new string[] { "~*s~",
                                     "~*S~",
                                     "~Unit1~",
                                     "~symbol~",
                                     "~*I~",
                                     "~*B~",
                                         NomenclatureBasePlate.DisplayName(2),
                                         TimesFactor.ToSmartString(),
                                         NomenclatureBasePlate.DisplayName(2),
                                         AreaRatio.ToSmartString(),
                                         Result.ToSmartString() },
                               "AS 3600 Cl. 12.3",
                                ConnectionDesignFramework.Design.EQuationPriority.Low);

            }
            else
            {
                AddEquationToLog("{6} = min({7}, 4.0) = min({8}, 4.0) = {5}{9}{5}",
                          new string[] { "~*s~",
                                     "~*S~",
                                     "~Unit1~",
                                     "~symbol~",
                                     "~*I~",
                                     "~*B~",
                                         NomenclatureBasePlate.DisplayName(2),
                                         NomenclatureBasePlate.DisplayName(2),
                                         AreaRatio.ToSmartString(),
                                         Result.ToSmartString() },
                               "AS 3600 Cl. 12.3",
                                ConnectionDesignFramework.Design.EQuationPriority.Low);
                
            }
        }

        /// <summary>
        /// The factor is applied after the 4.0 cap, so a factor above 1 can push the result past
        /// 4.0. For example, AreaRatio 6.2 capped to 4.0 times a factor of 1.2 gives 4.8.
        /// </summary>
        public static double Calc(double TimesFactor, double AreaRatio)
        {
            double Result = TimesFactor * MathEx.Min(new double[] { AreaRatio, 4.0 });

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, AreaRatio, Result);
            }

            return Result;
        }

        /// <summary>
        /// Example: AreaRatio 6.2 returns 4.0, and 2.5 returns 2.5 unchanged. Negative ratios are
        /// not checked and pass through the Min.
        /// </summary>
        public static double Calc(double AreaRatio)
        {
            double Result = MathEx.Min(new double[] { AreaRatio, 4.0 });

            if (IsLogginActive())
            {
                WriteToLog(1.0, AreaRatio, Result);
            }

            return Result;
        }

    }
}
