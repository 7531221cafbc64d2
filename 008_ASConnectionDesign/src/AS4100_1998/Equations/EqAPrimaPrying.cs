/*
 * Computes the prying lever length as the smaller of a + d/2 and 1.25 b + d/2, optionally scaled
 * by a factor, and records the worked equation in the calculation log when logging is active. Both
 * Calc overloads compute the value first and then hand the inputs and result to WriteToLog.
 * WriteToLog picks a template with or without the factor term. The overload without a factor logs
 * with a factor of 1, so MustApplyTimesFactor alone decides which template appears.
 */
using MathExtensions;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqAPrimaPrying : EqEquation
    {
        /// <summary>
        /// Placeholders 0 to 5 take the style markers and 6 the result name, followed by the symbol
        /// names and then the formatted values; values wrapped in the {2} markers are printed as
        /// lengths with units.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double a, double d, double bPrying, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (Min({8} + {9}/2, 1.25*{10} + {9}/2)) = {7} * (Min({11} + {12}/2, 1.25*{13} + {12}/2)) = {5}{14}{5}",
                    new[]
                    {
                        EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS,
                        EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD,
                        "APrima",
                        TimesFactor.ToSmartString(),
                        "e_e",
                        "diameter",
                        "b_t",
                        a.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        d.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        bPrying.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                    },
                "AISC Manual 15th Ed. p. 9-12", EQuationPriority.High );
            }
            else// !MustApplyTimesFactor(TimesFactor)
            {
                AddEquationToLog("{6} = Min({7} + {8}/2, 1.25*{9} + {8}/2) = Min({10} + {11}/2, 1.25*{12} + {11}/2) = {5}{13}{5}",
                    new[]
                    {
                        EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS,
                        EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD,
                        "APrima",
                        "e_e",
                        "diameter",
                        "b_t",
                        a.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        d.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        bPrying.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                    },
                "AISC Manual 15th Ed. p. 9-12", EQuationPriority.High);
            }
        }

        public static double Calc(double TimesFactor, double a, double d, double bPrying)
        {
            // The 1.25 b + d/2 term caps a + d/2: with a = 40, d = 20 and b = 30 the terms are 50
            // and 47.5, so 47.5 times TimesFactor is returned.
            var returnValue = TimesFactor * MathEx.Min(a + d / 2, 1.25 * bPrying + d / 2);

            if (IsLogginActive()) WriteToLog(TimesFactor, a, d, bPrying, returnValue);

            return returnValue;
        }

        public static double Calc(double a, double d, double bPrying)
        {
            var returnValue = MathEx.Min(a + d / 2, 1.25 * bPrying + d / 2);

            if (IsLogginActive()) WriteToLog(1,a, d, bPrying, returnValue);

            return returnValue;
        }
    }
}
