/*
 * Computes a length as the smaller of half of s_ag3 and e_t, optionally scaled by a factor, and
 * logs the worked substitution when logging is active. Both Calc overloads compute the value first
 * and then pass the inputs and that same result to WriteToLog, so the logged figure matches the
 * returned one. Entries cite design check 7 at high priority.
 */
using ConnectionDesignFramework.Design;
using MathExtensions;
using NZSConnectionDesign.NZS3404_1997;
using NZSConnectionDesign.NZS3404_1997.Equations;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqSCLocalShearDistanceEb : EqEquation
    {
        /// <summary>
        /// Chooses between two templates. When MustApplyTimesFactor accepts the factor, it is
        /// printed in front of the Min expression. Otherwise only the bare Min expression and its
        /// numbers are shown.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double s_ag3, double e_t, double Result)
        {
            if (MustApplyTimesFactor( TimesFactor))
                AddEquationToLog("{6} = {7} * (Min({8}/2.0, {9})) = {7} * (Min({10}/2.0, {11})) = {5}{12}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureSeatedConnectors.DisplayName( 27), TimesFactor.ToSmartString(DataType.Number), NomenclatureSeatedConnectors.DisplayName( 28), NomenclatureSeatedConnectors.DisplayName( 26), s_ag3.ToSmartString(DataType.Length, "{2}[", "]{2}"), e_t.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}"), }, "ASI DG6 Sec. B9, Design check 7", EQuationPriority.High);
            else
                AddEquationToLog("{6} = Min({7}/2.0, {8}) = Min({9}/2.0, {10}) = {5}{11}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureSeatedConnectors.DisplayName( 27), NomenclatureSeatedConnectors.DisplayName( 28), NomenclatureSeatedConnectors.DisplayName( 26), s_ag3.ToSmartString(DataType.Length, "{2}[", "]{2}"), e_t.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}"), }, "ASI DG6 Sec. B9, Design check 7", EQuationPriority.High);
        }

        public static double Calc(double TimesFactor, double s_ag3, double e_t)
        {
            // The factor scales the minimum, not each input. For s_ag3 = 100 and e_t = 40, the
            // result is min(50, 40) = 40, and with a factor of 2 it is 80.
            double Result = TimesFactor * MathEx.Min(s_ag3 / 2, e_t);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, s_ag3, e_t, Result);
            }
            return Result;
        }

        public static double Calc(double s_ag3, double e_t)
        {
            double Result = MathEx.Min(s_ag3 / 2, e_t);

            if (IsLogginActive())
            {
                // Passes 1 as the factor so this unscaled overload goes through the same logging
                // path.
                WriteToLog(1, s_ag3, e_t, Result);
            }
            return Result;
        }

    }
}
