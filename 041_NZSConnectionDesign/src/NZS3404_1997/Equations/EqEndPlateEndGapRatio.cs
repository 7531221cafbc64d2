/*
 * Computes the dimensionless ratio a_c/t_i, optionally times a multiplier, and logs it at low
 * priority when equation logging is active. Each Calc overload computes the value first and then
 * passes it to WriteToLog.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqEndPlateEndGapRatio : EqEquation
    {

        // TimesFactor~a_c/t_i

        private static void WriteToLog(double TimesFactor, double a_c, double t_i, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The result is formatted without a unit because it is a ratio of two lengths.
                AddEquationToLog("{6} = {7} * ({8}/{9}) = {7} * ({10}/{11}) = {5}{12}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureMembers.DisplayName(123), TimesFactor.ToSmartString(), NomenclatureMembers.DisplayName(4), NomenclatureMembers.DisplayName(310), a_c.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_i.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString() }, "SCNZ VIII.D.1", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog("{6} = {7}/{8} = {9}/{10} = {5}{11}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureMembers.DisplayName(123), NomenclatureMembers.DisplayName(4), NomenclatureMembers.DisplayName(310), a_c.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_i.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString() }, "SCNZ VIII.D.1", EQuationPriority.Low);
            }
        }

        // TimesFactor~a_c/t_i

        public static double Calc(double TimesFactor, double a_c, double t_i)
        {
            // Example: a_c = 5 and t_i = 10 give 0.5, then times the multiplier.
            double result = TimesFactor * (a_c / t_i);

            if (EqEquation.IsLogginActive())
            {
                WriteToLog(TimesFactor, a_c, t_i, result);
            }

            return result;
        }

        // a_c/t_i

        public static double Calc(double a_c, double t_i)
        {
            // A zero t_i gives infinity, or NaN when a_c is also zero, rather than throwing.
            double result = a_c / t_i;

            if (EqEquation.IsLogginActive())
            {
                // Passing 1 lets both overloads share one log routine.
                WriteToLog(1d, a_c, t_i, result);
            }

            return result;
        }
    }
}
