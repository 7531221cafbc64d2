/*
 * Divides a length b by a count n_c, optionally times a multiplier, and logs the step at low
 * priority with an empty reference label when equation logging is active. Each Calc overload
 * computes first and hands its result to WriteToLog.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqEndPlateCSFourSidesTributaryLength : EqEquation
    {

        // TimesFactor~b/n_c

        private static void WriteToLog(double TimesFactor, double b, double n_c, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // n_c is formatted without a unit, while b and the result are formatted as
                // lengths.
                AddEquationToLog("{6} = {7} * ({8}/{9}) = {7} * ({10}/{11}) = {5}{12}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureEPSplice.DisplayName(8), TimesFactor.ToSmartString(), NomenclatureEPSplice.DisplayName(79), NomenclatureEPSplice.DisplayName(80), b.ToSmartString(DataType.Length, "{2}[", "]{2}"), n_c.ToSmartString(), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog("{6} = {7}/{8} = {9}/{10} = {5}{11}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureEPSplice.DisplayName(8), NomenclatureEPSplice.DisplayName(79), NomenclatureEPSplice.DisplayName(80), b.ToSmartString(DataType.Length, "{2}[", "]{2}"), n_c.ToSmartString(), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "", EQuationPriority.Low);
            }
        }

        // b/n_c

        public static double Calc(double TimesFactor, double b, double n_c)
        {
            // Example: b = 300 and n_c = 2 give 150. A zero n_c gives infinity, or NaN when b is
            // also zero, rather than throwing.
            double result = TimesFactor * (b / n_c);

            if (EqEquation.IsLogginActive())
            {
                WriteToLog(TimesFactor, b, n_c, result);
            }

            return result;
        }

        // b/n_c

        public static double Calc(double b, double n_c)
        {
            double result = b / n_c;

            if (EqEquation.IsLogginActive())
            {
                // Passing 1 lets both overloads share one log routine.
                WriteToLog(1d, b, n_c, result);
            }

            return result;
        }
    }
}
