/*
 * Returns half the sum of tab and gusset thicknesses, optionally scaled by TimesFactor, and
 * records the working in the equation log when logging is active. Both Calc overloads compute
 * first and log second. The shorter overload forwards a factor of 1 so that WriteToLog handles
 * both cases.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqBraceBucklingInitialEccentricity : EqEquation
    {
        /// <summary>
        /// Symbol names start at {6} because the first six array entries are fixed tokens. The
        /// result is wrapped in {5} tokens, and each length carries the {2}-delimited unit brackets
        /// that ToSmartString adds. The factored branch inserts TimesFactor as {7}, which shifts
        /// the later indices by one.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double t_tab, double t_guss, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (0.5*({8} + {9})) = {7} * (0.5*({10} + {11})) = {5}{12}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(112),
                        TimesFactor.ToSmartString(DataType.None),
                        Nomenclature.DisplayName(467),
                        Nomenclature.DisplayName(459),
                        t_tab.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        t_guss.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                    },
                    "SCI P358 p.262", EQuationPriority.Low);
            else
                AddEquationToLog("{6} = 0.5*({7} + {8}) = 0.5*({9} + {10}) = {5}{11}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(112),
                        Nomenclature.DisplayName(467),
                        Nomenclature.DisplayName(459),
                        t_tab.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        t_guss.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                    },
                    "SCI P358 p.262", EQuationPriority.Low);
        }
        public static double Calc(double TimesFactor, double t_tab, double t_guss)
        {
            // Example: t_tab 10 and t_guss 15 give 0.5*25 = 12.5; with TimesFactor 2 the result is
            // 25. Inputs are used as given, so negative thicknesses flow straight into the result.
            var result = TimesFactor * (0.5 * (t_tab + t_guss));
            
            if (IsLogginActive()) WriteToLog(TimesFactor, t_tab, t_guss, result);
            
            return result;
        }
        
        public static double Calc(double t_tab, double t_guss)
        {
            // Unscaled form; it equals the overload above with TimesFactor 1.
            var result = 0.5 * (t_tab + t_guss);
            
            if (IsLogginActive()) WriteToLog(1, t_tab, t_guss, result);
            
            return result;
        }
    }
}
