/*
 * Computes the dimensionless ratio s_g/t_i, optionally times a multiplier, and logs it at low
 * priority when equation logging is active. Each Calc overload computes the value first and then
 * hands it to WriteToLog.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqEndPlateFlexibility : EqEquation
    {

        // TimesFactor~s_g/t_i

        private static void WriteToLog(double TimesFactor, double s_g, double t_i, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The result is formatted without a unit, while s_g and t_i are formatted as
                // lengths.
                AddEquationToLog("{6} = {7} * ({8}/{9}) = {7} * ({10}/{11}) = {5}{12}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureMembers.DisplayName(100), TimesFactor.ToSmartString(), NomenclatureMembers.DisplayName(292), NomenclatureMembers.DisplayName(310), s_g.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_i.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString() }, "SCNZ VIII.D.1", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog("{6} = {7}/{8} = {9}/{10} = {5}{11}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureMembers.DisplayName(100), NomenclatureMembers.DisplayName(292), NomenclatureMembers.DisplayName(310), s_g.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_i.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString() }, "SCNZ VIII.D.1", EQuationPriority.Low);
            }
        }

        // TimesFactor~s_g/t_i

        public static double Calc(double TimesFactor, double s_g, double t_i)
        {
            // Example: s_g = 90 and t_i = 10 give 9, then times the multiplier.
            double result = TimesFactor * (s_g / t_i);

            if (EqEquation.IsLogginActive())
            {
                WriteToLog(TimesFactor, s_g, t_i, result);
            }

            return result;
        }

        // s_g/t_i

        public static double Calc(double s_g, double t_i)
        {
            // A zero t_i gives infinity, or NaN when s_g is also zero, rather than throwing.
            double result = s_g / t_i;

            if (EqEquation.IsLogginActive())
            {
                // A multiplier of 1 keeps the logged text consistent with this unscaled result.
                WriteToLog(1d, s_g, t_i, result);
            }

            return result;
        }
    }
}
