/*
 * Computes a length as half of L_v, optionally scaled by a factor, and records the substitution in
 * the equation log when logging is active. Each Calc overload evaluates the product first and then
 * passes the result to WriteToLog, so the log shows the returned value. Entries cite design check
 * 7 at high priority.
 */
using ConnectionDesignFramework.Design;
using MathExtensions;
using NZSConnectionDesign.NZS3404_1997;
using NZSConnectionDesign.NZS3404_1997.Equations;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqSCLocalShearDistanceWeldedEb : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double L_v, double Result)
        {
            // Shows the factor around 0.5*L_v only when MustApplyTimesFactor accepts it. Otherwise
            // the plain product is logged.
            if (MustApplyTimesFactor( TimesFactor))
                AddEquationToLog("{6} = {7} * (0.5*{8}) = {7} * (0.5*{9}) = {5}{10}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureSeatedConnectors.DisplayName( 27), TimesFactor.ToSmartString(DataType.Number), NomenclatureSeatedConnectors.DisplayName( 30), L_v.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}"), }, "ASI DG6 Sec. B9, Design check 7", EQuationPriority.High);
            else
                AddEquationToLog("{6} = 0.5*{7} = 0.5*{8} = {5}{9}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureSeatedConnectors.DisplayName( 27), NomenclatureSeatedConnectors.DisplayName( 30), L_v.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}"), }, "ASI DG6 Sec. B9, Design check 7", EQuationPriority.High);
        }

        public static double Calc(double TimesFactor, double L_v)
        {
            // For L_v = 150, 0.5 * 150 = 75, and a factor of 2 gives 150.
            double Result = TimesFactor * (0.5 * L_v);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, L_v, Result);
            }
            return Result;
        }

        public static double Calc(double L_v)
        {
            double Result = 0.5 * L_v;

            if (IsLogginActive())
            {
                // Uses 1 as the factor when logging.
                WriteToLog(1, L_v, Result);
            }
            return Result;
        }

    }
}
