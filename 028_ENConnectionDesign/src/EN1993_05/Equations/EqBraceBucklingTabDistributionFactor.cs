/*
 * Returns the tab's share of the combined moment, M_tab/(M_tab + M_guss), optionally scaled by
 * TimesFactor, and logs the working when logging is active. The value is dimensionless and is
 * logged with DataType.None. The M_tab symbol uses the same Nomenclature entry as the result of
 * EqBraceBucklingTabNotionalMoment.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqBraceBucklingTabDistributionFactor : EqEquation
    {
        /// <summary>
        /// In each format string the M_tab placeholder appears twice, once as the numerator and
        /// once in the denominator sum, so a single array entry fills both places.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double M_tab, double M_guss, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}/({8} + {9})) = {7} * ({10}/({10} + {11})) = {5}{12}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(367),
                        TimesFactor.ToSmartString(DataType.None),
                        Nomenclature.DisplayName(360),
                        Nomenclature.DisplayName(353),
                        M_tab.ToSmartString(DataType.Moment, "{2}[", "]{2}"),
                        M_guss.ToSmartString(DataType.Moment, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.None)
                    },
                    "SCI P358 p.262", EQuationPriority.Low);
            else
                AddEquationToLog("{6} = {7}/({7} + {8}) = {9}/({9} + {10}) = {5}{11}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(367),
                        Nomenclature.DisplayName(360),
                        Nomenclature.DisplayName(353),
                        M_tab.ToSmartString(DataType.Moment, "{2}[", "]{2}"),
                        M_guss.ToSmartString(DataType.Moment, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.None)
                    },
                    "SCI P358 p.262", EQuationPriority.Low);
        }
        public static double Calc(double TimesFactor, double M_tab, double M_guss)
        {
            // Example: M_tab 30 and M_guss 10 give 30/40 = 0.75. With both inputs positive the
            // result lies between 0 and 1. If both are 0 the division is 0/0 and returns NaN. If
            // the two cancel to zero, the result is infinite.
            var result = TimesFactor * (M_tab / ( M_tab + M_guss) );
            
            if (IsLogginActive()) WriteToLog( TimesFactor, M_tab, M_guss, result);
            
            return result;
        }
        
        public static double Calc(double M_tab, double M_guss)
        {
            // Unscaled ratio; the log call passes 1 as the factor.
            var result = M_tab / ( M_tab + M_guss) ;
            
            if (IsLogginActive()) WriteToLog(1, M_tab, M_guss, result);
            
            return result;
        }
    }
}
