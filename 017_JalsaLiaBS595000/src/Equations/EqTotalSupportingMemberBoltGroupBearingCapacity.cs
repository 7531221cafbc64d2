/*
 * Adds the bearing capacity P_bsTop to the summed bearing capacity SumP_bs to give the total
 * bearing capacity of the supporting member bolt group, optionally scaled by a times factor. The
 * result is logged under the symbol P_bb. The factor-free overload passes 1d. In both overloads
 * the sum is computed before the optional WriteToLog call, which chooses a factored or plain
 * template through MustApplyTimesFactor.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace JalsaLia.BS5950_00.Equations
{
    /// <summary>
    /// Total bearing capacity of supporting member bolt group
    /// </summary>
    public class EqTotalSupportingMemberBoltGroupBearingCapacity : EqEquation
    {
        /// <summary>
        /// Entries 0 to 5 are Nomenclature tokens for slots {0} to {5}. All three force values are
        /// wrapped in the {2} token with brackets.
        /// </summary>
        static void WriteToLog(double TimesFactor, double P_bsTop, double SumP_bs, double Result)
        {
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                // The factor sits at {7} in both halves, and the sum is kept in parentheses so
                // that the factor reads as scaling the whole total.
                AddEquationToLog("{6} = {7} * ({8} + {9}) = {7} * ({10} + {11}) = {5}{12}{5}",
                    new string[]
                    {
                        Nomenclature.ss,
                        Nomenclature.sS,
                        Nomenclature.Unit1,
                        Nomenclature.symbol,
                        Nomenclature.sI,
                        Nomenclature.sB,
                        Nomenclature.DisplayName(Nomenclature.SYMBOLS.P_bb),
                        TimesFactor.ToSmartString(DataType.None),
                        Nomenclature.DisplayName(Nomenclature.SYMBOLS.P_bsTop),
                        Nomenclature.DisplayName(Nomenclature.SYMBOLS.SigmaP_bs),
                        P_bsTop.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                        SumP_bs.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                    },
                    "BCSA-JSCSC p25",
                    EQuationPriority.High);
            }
            else
            {
                // Without the factor the symbols are at {7} and {8} and the values at {9} and
                // {10}.
                AddEquationToLog("{6} = {7} + {8} = {9} + {10} = {5}{11}{5}",
                    new string[]
                    {
                        Nomenclature.ss,
                        Nomenclature.sS,
                        Nomenclature.Unit1,
                        Nomenclature.symbol,
                        Nomenclature.sI,
                        Nomenclature.sB,
                        Nomenclature.DisplayName(Nomenclature.SYMBOLS.P_bb),
                        Nomenclature.DisplayName(Nomenclature.SYMBOLS.P_bsTop),
                        Nomenclature.DisplayName(Nomenclature.SYMBOLS.SigmaP_bs),
                        P_bsTop.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                        SumP_bs.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                    },
                    "BCSA-JSCSC p25",
                    EQuationPriority.High);
            }
        }

        /// <summary>
        /// Total bearing capacity of supporting member bolt group
        /// </summary>
        public static double Calc(double TimesFactor, double P_bsTop, double SumP_bs)
        {
            // P_bsTop is counted once here. For example, P_bsTop = 100 and SumP_bs = 250 give 350,
            // and a factor of 0.8 gives 280.
            double Result = TimesFactor * (P_bsTop + SumP_bs);

            if (EqEquation.IsLogginActive())
            {
                WriteToLog(TimesFactor, P_bsTop, SumP_bs, Result);
            }
            return Result;
        }

        /// <summary>
        /// Total bearing capacity of supporting member bolt group
        /// </summary>
        public static double Calc(double P_bsTop, double SumP_bs)
        {
            // Unscaled sum. P_bsTop = 100 and SumP_bs = 250 return 350.
            double Result = P_bsTop + SumP_bs;

            if (EqEquation.IsLogginActive())
            {
                // Logs with a factor of 1d so that WriteToLog can reuse its template choice.
                WriteToLog(1d, P_bsTop, SumP_bs, Result);
            }
            return Result;
        }
    }
}
