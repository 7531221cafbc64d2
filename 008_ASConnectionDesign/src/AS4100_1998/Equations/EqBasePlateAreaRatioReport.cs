/*
 * Passes an area ratio through unchanged for the report, optionally multiplied by a factor, and
 * logs it at low priority with no reference string. Unlike EqBasePlateAreaRatio, it applies no 4.0
 * cap, so 6.2 stays 6.2. Each Calc overload forms the value, then calls WriteToLog only while
 * logging is active. No state is shared between calls.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqBasePlateAreaRatioReport : EqEquation
    {
        /// <summary>
        /// The same nomenclature entry is used for the result symbol and the input symbol. Values
        /// are printed without a unit type.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double AreaRatio, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The factored template shows the factor as {7} and the ratio in brackets, first
                // by symbol and then by value.
                AddEquationToLog("{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}",
                          new string[] { "~*s~",
                                     "~*S~",
                                     "~Unit1~",
                                     "~symbol~",
                                     "~*I~",
                                     "~*B~",
                                         NomenclatureBasePlate.DisplayName(22),
                                         TimesFactor.ToSmartString(),
                                         NomenclatureBasePlate.DisplayName(22),
                                         AreaRatio.ToSmartString(),
                                         Result.ToSmartString() },
                               "",
                                ConnectionDesignFramework.Design.EQuationPriority.Low);

            }
            else
            {
                AddEquationToLog("{6} = {7} = {5}{9}{5}",
                          new string[] { "~*s~",
                                     "~*S~",
                                     "~Unit1~",
                                     "~symbol~",
                                     "~*I~",
                                     "~*B~",
                                         NomenclatureBasePlate.DisplayName(22),
                                         NomenclatureBasePlate.DisplayName(22),
                                         AreaRatio.ToSmartString(),
                                         Result.ToSmartString() },
                               "",
                                ConnectionDesignFramework.Design.EQuationPriority.Low);
                
            }
        }

        /// <summary>
        /// Example: AreaRatio 2.5 with TimesFactor 0.8 returns 2.0.
        /// </summary>
        public static double Calc(double TimesFactor, double AreaRatio)
        {
            double Result = TimesFactor * AreaRatio;

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, AreaRatio, Result);
            }

            return Result;
        }

        /// <summary>
        /// Returns AreaRatio itself. It logs with a factor of 1.0, so the unfactored template is
        /// used when MustApplyTimesFactor rejects it.
        /// </summary>
        public static double Calc(double AreaRatio)
        {
            double Result = AreaRatio;

            if (IsLogginActive())
            {
                WriteToLog(1.0, AreaRatio, Result);
            }

            return Result;
        }

    }
}
