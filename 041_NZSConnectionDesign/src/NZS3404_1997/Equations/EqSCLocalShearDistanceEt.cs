/*
 * Computes a length as five times d_f, optionally scaled by a factor, and records the substitution
 * in the equation log when logging is active. Each Calc overload evaluates the product first and
 * then passes the result to WriteToLog, so the logged figure matches the returned one. Entries
 * cite design check 7 at high priority.
 */
using ConnectionDesignFramework.Design;
using MathExtensions;
using NZSConnectionDesign.NZS3404_1997;
using NZSConnectionDesign.NZS3404_1997.Equations;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqSCLocalShearDistanceEt : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double d_f, double Result)
        {
            // Prints the factor around the 5*d_f term only when MustApplyTimesFactor accepts it.
            // Otherwise the plain product is logged.
            if (MustApplyTimesFactor( TimesFactor))
                AddEquationToLog("{6} = {7} * (5*{8}) = {7} * (5*{9}) = {5}{10}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureSeatedConnectors.DisplayName( 26), TimesFactor.ToSmartString(DataType.Number), NomenclatureSeatedConnectors.DisplayName( 14), d_f.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}"), }, "ASI DG6 Sec. B9, Design check 7", EQuationPriority.High);
            else
                AddEquationToLog("{6} = 5*{7} = 5*{8} = {5}{9}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureSeatedConnectors.DisplayName( 26), NomenclatureSeatedConnectors.DisplayName( 14), d_f.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}"), }, "ASI DG6 Sec. B9, Design check 7", EQuationPriority.High);
        }

        public static double Calc(double TimesFactor, double d_f)
        {
            // For d_f = 20, 5 * 20 = 100, and a factor of 0.9 gives 90.
            double Result = TimesFactor * (5 * d_f);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, d_f, Result);
            }
            return Result;
        }

        public static double Calc(double d_f)
        {
            double Result = 5 * d_f;

            if (IsLogginActive())
            {
                // Uses 1 as the factor for logging.
                WriteToLog(1, d_f, Result);
            }
            return Result;
        }

    }
}
