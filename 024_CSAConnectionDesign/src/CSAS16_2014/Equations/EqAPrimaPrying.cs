/*
 * Computes a prying edge distance as the smaller of a + d/2 and 1.25*bPrying + d/2, optionally
 * scaled by a factor, and writes the formula with its symbols and substituted values to the
 * equation log when logging is active. Both Calc overloads compute first and then hand the
 * finished result to the private WriteToLog, so the log shows the same number the caller receives.
 * The overload without a factor passes 1 to the log.
 */
using MathExtensions;
using ConnectionDesignFramework.Design;
using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqAPrimaPrying : EqEquation
    {
        /// <summary>
        /// Chooses between two templates: one shows the factor as a leading multiplier, the other
        /// is the plain form. The first six array entries fill placeholders {0} to {5}, so symbol
        /// names start at {6}; {2} brackets each length and {5} brackets the result.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double a, double d, double bPrying, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                "{6} = {7} * (Min({8} + {9}/2, 1.25*{10} + {9}/2)) = {7} * (Min({11} + {12}/2, 1.25*{13} + {12}/2)) = {5}{14}{5}",
                                     new[] {
                                   "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                     EquationNomenclatureAISC360.DisplayName(68),
                                     DoubleExtension.ToSmartString(TimesFactor),
                                    EquationNomenclatureAISC360.DisplayName(60),
                                    EquationNomenclatureAISC360.DisplayName(3),
                                    EquationNomenclatureAISC360.DisplayName(67),
                                    DoubleExtension.ToSmartString(a,DataType.Thickness, "{2}[", "]{2}"),
                                    DoubleExtension.ToSmartString(d,DataType.Thickness, "{2}[", "]{2}"),
                                    DoubleExtension.ToSmartString(bPrying,DataType.Thickness, "{2}[", "]{2}"),
                                    DoubleExtension.ToSmartString(Result,DataType.Thickness, "{2}[", "]{2}")
                                       }, "AISC Manual 15th Ed. p. 9-12", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog(
                "{6} = Min({7} + {8}/2, 1.25*{9} + {8}/2) = Min({10} + {11}/2, 1.25*{12} + {11}/2) = {5}{13}{5}",
                                     new[] {
                                   "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                     EquationNomenclatureAISC360.DisplayName(68),
                                    EquationNomenclatureAISC360.DisplayName(60),
                                    EquationNomenclatureAISC360.DisplayName(3),
                                    EquationNomenclatureAISC360.DisplayName(67),
                                    DoubleExtension.ToSmartString(a,DataType.Thickness, "{2}[", "]{2}"),
                                    DoubleExtension.ToSmartString(d,DataType.Thickness, "{2}[", "]{2}"),
                                    DoubleExtension.ToSmartString(bPrying,DataType.Thickness, "{2}[", "]{2}"),
                                    DoubleExtension.ToSmartString(Result,DataType.Thickness, "{2}[", "]{2}")
                                       }, "AISC Manual 15th Ed. p. 9-12", EQuationPriority.Low);
            }

        }

        public static double Calc(double TimesFactor, double a, double d, double bPrying)
        {
            // Example: a = 1.5, d = 0.75 and bPrying = 1.0 give Min(1.875, 1.625) = 1.625, and a
            // factor of 2 makes it 3.25. Because d/2 appears on both sides, the 1.25 cap wins only
            // when 1.25*bPrying is below a.
            double Result = TimesFactor * MathEx.Min(a + d/2, 1.25*bPrying + d/2);
            // Logging happens after the value is computed and never alters it.
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, a, d, bPrying, Result);
            }

            return Result;
        }
        public static double Calc(double a, double d, double bPrying)
        {
            // Same expression with no scaling, so it equals the other overload called with a
            // factor of 1.
            double Result = MathEx.Min(a + d/2, 1.25*bPrying + d/2);
            if (IsLogginActive())
            {
                WriteToLog(1, a, d, bPrying, Result);
            }

            return Result;
        }
    }
}
