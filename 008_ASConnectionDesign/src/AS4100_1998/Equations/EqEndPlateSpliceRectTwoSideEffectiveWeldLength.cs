/*
 * Computes an effective weld length as twice d, optionally scaled by a multiplier. When logging is
 * active it logs the equation under the DG24 Sec. 3.11.4 reference with medium priority.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqEndPlateSpliceRectTwoSideEffectiveWeldLength : EqEquation
    {
        /// <summary>
        /// The scaled template puts the factor in front of a bracketed 2.0·d. The plain template
        /// leaves the factor out entirely, so each template has its own placeholder numbering.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double d, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * (2.0*{8}) = {7} * (2.0*{9}) = {5}{10}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(76),
                        TimesFactor.ToSmartString(),
                        Nomenclature.DisplayName(87),
                        d.ToSmartString(DataType.Length_in, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Length_in, "{2}[", "]{2}")
                    }, "ASI DG24 Sec. 3.11.4", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog(
                    "{6} = 2.0*{7} = 2.0*{8} = {5}{9}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(76),
                        Nomenclature.DisplayName(87),
                        d.ToSmartString(DataType.Length_in, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Length_in, "{2}[", "]{2}")
                    }, "ASI DG24 Sec. 3.11.4", EQuationPriority.Medium);

            }
        }

        public static double Calc(double TimesFactor, double d)
        {
            // E.g. d 150 gives 300; with TimesFactor 0.5 the result becomes 150.
            double result = TimesFactor * (2.0 * d);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, d, result);
            }

            return result;
        }

        /// <summary>
        /// Logs with a factor of 1 and returns exactly 2·d.
        /// </summary>
        public static double Calc(double d)
        {
            double result = 2.0 * d;

            if (IsLogginActive())
            {
                WriteToLog(1, d, result);
            }

            return result;
        }
    }
}
