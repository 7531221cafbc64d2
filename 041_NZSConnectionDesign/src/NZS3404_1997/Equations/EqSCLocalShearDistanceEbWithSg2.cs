/*
 * Computes a length as the smallest of half of s_ag3, s_ag2 and e_t, optionally scaled by a
 * factor. When logging is active, it also writes the worked substitution to the equation log. It
 * extends the two-term version with s_ag2 as an extra bound. Each Calc overload computes the
 * result before logging, so the log always shows the value that is returned. Entries cite design
 * check 7 at high priority.
 */
using ConnectionDesignFramework.Design;
using MathExtensions;
using NZSConnectionDesign.NZS3404_1997;
using NZSConnectionDesign.NZS3404_1997.Equations;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqSCLocalShearDistanceEbWithSg2 : EqEquation
    {
        /// <summary>
        /// Uses the factored template when MustApplyTimesFactor accepts the factor and the plain
        /// three-term Min template otherwise. In both, the display names come first, followed by
        /// the formatted lengths in the same order as the parameters.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double s_ag3, double s_ag2, double e_t, double Result)
        {
            if (MustApplyTimesFactor( TimesFactor))
                AddEquationToLog("{6} = {7} * (Min({8}/2.0, {9}, {10})) = {7} * (Min({11}/2.0, {12}, {13})) = {5}{14}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureSeatedConnectors.DisplayName( 27), TimesFactor.ToSmartString(DataType.Number), NomenclatureSeatedConnectors.DisplayName( 28), NomenclatureSeatedConnectors.DisplayName( 24), NomenclatureSeatedConnectors.DisplayName( 26), s_ag3.ToSmartString(DataType.Length, "{2}[", "]{2}"), s_ag2.ToSmartString(DataType.Length, "{2}[", "]{2}"), e_t.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}"), }, "ASI DG6 Sec. B9, Design check 7", EQuationPriority.High);
            else
                AddEquationToLog("{6} = Min({7}/2.0, {8}, {9}) = Min({10}/2.0, {11}, {12}) = {5}{13}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureSeatedConnectors.DisplayName( 27), NomenclatureSeatedConnectors.DisplayName( 28), NomenclatureSeatedConnectors.DisplayName( 24), NomenclatureSeatedConnectors.DisplayName( 26), s_ag3.ToSmartString(DataType.Length, "{2}[", "]{2}"), s_ag2.ToSmartString(DataType.Length, "{2}[", "]{2}"), e_t.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}"), }, "ASI DG6 Sec. B9, Design check 7", EQuationPriority.High);
        }

        public static double Calc(double TimesFactor, double s_ag3, double s_ag2, double e_t)
        {
            // Only s_ag3 is halved. For s_ag3 = 100, s_ag2 = 30 and e_t = 40, the minimum of 50,
            // 30 and 40 is 30, and a factor of 1.5 gives 45.
            double Result = TimesFactor * MathEx.Min(s_ag3 / 2, s_ag2, e_t);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, s_ag3, s_ag2, e_t, Result);
            }
            return Result;
        }

        public static double Calc(double s_ag3, double s_ag2, double e_t)
        {
            double Result = MathEx.Min(s_ag3 / 2, s_ag2, e_t);

            if (IsLogginActive())
            {
                // A factor of 1 is passed so the unscaled overload shares the logging path.
                WriteToLog(1, s_ag3, s_ag2, e_t, Result);
            }
            return Result;
        }

    }
}
