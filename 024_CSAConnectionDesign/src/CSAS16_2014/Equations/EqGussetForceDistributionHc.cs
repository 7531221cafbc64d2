/*
 * Computes a gusset force component as N times e_cUFM divided by r_UFM, optionally scaled by a
 * times factor, and records the worked equation in the calculation log. Both Calc overloads
 * compute the result first and then hand the inputs and result to WriteToLog, but only while
 * logging is active; the overload without a factor passes 1.
 */
using General.Core;
using ConnectionDesignFramework.Design;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// Figure 7.7(c) Case 2
    /// </summary>
    public class EqGussetForceDistributionHc : EqEquation
    {
        /// <summary>
        /// Slots {0} to {5} in each template are filled by the fixed marker strings at the head of
        /// the array, so display names and values start at {6}; reordering the array would shift
        /// every placeholder.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double N, double e_cUFM, double r_UFM, double Result)
        {
            // When MustApplyTimesFactor accepts the factor, the logged line shows it wrapped
            // around the bracketed ratio; otherwise the plain form is logged without the factor.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}*{9}/{10}) = {7} * ({11}*{12}/{13}) = {5}{14}{5}",
                    new string[] {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        NomenclatureBracingLoads.DisplayName(15),
                        DoubleExtension.ToSmartString(TimesFactor, DataType.None),
                        NomenclatureBracingLoads.DisplayName(25),
                        NomenclatureBracingLoads.DisplayName(8),
                        NomenclatureBracingLoads.DisplayName(26),
                        DoubleExtension.ToSmartString(N, DataType.Force, "{2}[", "]{2}"),
                        DoubleExtension.ToSmartString(e_cUFM, DataType.Length, "{2}[", "]{2}"),
                        DoubleExtension.ToSmartString(r_UFM, DataType.Length, "{2}[", "]{2}"),
                        DoubleExtension.ToSmartString(Result, DataType.Force, "{2}[", "]{2}")
                    } , 2, EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = {7}*{8}/{9} = {10}*{11}/{12} = {5}{13}{5}",
                     new string[] {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        NomenclatureBracingLoads.DisplayName(15),
                        NomenclatureBracingLoads.DisplayName(25),
                        NomenclatureBracingLoads.DisplayName(8),
                        NomenclatureBracingLoads.DisplayName(26),
                        DoubleExtension.ToSmartString(N, DataType.Force, "{2}[", "]{2}"),
                        DoubleExtension.ToSmartString(e_cUFM, DataType.Length, "{2}[", "]{2}"),
                        DoubleExtension.ToSmartString(r_UFM, DataType.Length, "{2}[", "]{2}"),
                        DoubleExtension.ToSmartString(Result, DataType.Force, "{2}[", "]{2}")
                    } , 2, EQuationPriority.Medium);
        }

        /// <param name="TimesFactor">The times factor</param>
        /// <param name="N">7.3.2 Compressive strength in members</param>
        public static double Calc(double TimesFactor, double N, double e_cUFM, double r_UFM)
        {
            // The ratio is formed before scaling, e.g. N = 100, e_cUFM = 150, r_UFM = 300 gives
            // 50, and a factor of 1.5 gives 75; an r_UFM of zero yields infinity or NaN under
            // double arithmetic rather than an exception.
            double Result = (TimesFactor * (N * e_cUFM / r_UFM));

            // Logging runs after the result is fixed, so it never changes the returned value.
            if (IsLogginActive())
                WriteToLog(TimesFactor, N, e_cUFM, r_UFM, Result);

            return Result;
        }

        /// <param name="N">7.3.2 Compressive strength in members</param>
        public static double Calc(double N, double e_cUFM, double r_UFM) // Without times factor
        {
            double Result = (N * e_cUFM / r_UFM);

            // Passing 1 as the factor lets WriteToLog choose its log template through
            // MustApplyTimesFactor.
            if (IsLogginActive())
                WriteToLog(1, N, e_cUFM, r_UFM, Result);

            return Result;
        }
    }
}
