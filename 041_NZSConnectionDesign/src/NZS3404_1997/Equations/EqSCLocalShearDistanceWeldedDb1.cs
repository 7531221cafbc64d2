/*
 * Computes a length as the sum of L_v and e_b, optionally scaled by a factor, and logs the worked
 * substitution when logging is active. Both Calc overloads evaluate the sum first and then pass
 * the inputs and result to WriteToLog, so the logged value equals the returned value. Entries cite
 * design check 7 at high priority.
 */
using ConnectionDesignFramework.Design;
using MathExtensions;
using NZSConnectionDesign.NZS3404_1997;
using NZSConnectionDesign.NZS3404_1997.Equations;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqSCLocalShearDistanceWeldedDb1 : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double L_v, double e_b, double Result)
        {
            // The factored template is used only when MustApplyTimesFactor accepts the factor. The
            // formatted lengths follow the display names in parameter order, L_v before e_b.
            if (MustApplyTimesFactor( TimesFactor))
                AddEquationToLog("{6} = {7} * ({8} + {9}) = {7} * ({10} + {11}) = {5}{12}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureSeatedConnectors.DisplayName( 29), TimesFactor.ToSmartString(DataType.Number), NomenclatureSeatedConnectors.DisplayName( 30), NomenclatureSeatedConnectors.DisplayName( 27), L_v.ToSmartString(DataType.Length, "{2}[", "]{2}"), e_b.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}"), }, "ASI DG6 Sec. B9, Design check 7", EQuationPriority.High);
            else
                AddEquationToLog("{6} = {7} + {8} = {9} + {10} = {5}{11}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureSeatedConnectors.DisplayName( 29), NomenclatureSeatedConnectors.DisplayName( 30), NomenclatureSeatedConnectors.DisplayName( 27), L_v.ToSmartString(DataType.Length, "{2}[", "]{2}"), e_b.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}"), }, "ASI DG6 Sec. B9, Design check 7", EQuationPriority.High);
        }

        public static double Calc(double TimesFactor, double L_v, double e_b)
        {
            // The factor scales the whole sum. For L_v = 150 and e_b = 40, the sum is 190, and a
            // factor of 1.2 gives 228.
            double Result = TimesFactor * (L_v + e_b);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, L_v, e_b, Result);
            }
            return Result;
        }

        public static double Calc(double L_v, double e_b)
        {
            double Result = L_v + e_b;

            if (IsLogginActive())
            {
                // Passes 1 so the unscaled overload shares the logging path.
                WriteToLog(1, L_v, e_b, Result);
            }
            return Result;
        }

    }
}
