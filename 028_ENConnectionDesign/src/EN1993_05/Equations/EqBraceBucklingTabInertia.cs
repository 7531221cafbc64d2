/*
 * Computes the tab's rectangular second moment of area, width times thickness cubed over 12,
 * optionally scaled by TimesFactor. Each Calc computes first and then logs through WriteToLog,
 * only when logging is active. The overload without a factor passes 1. Its result is labelled with
 * the same Nomenclature entry that EqBraceBucklingTabNotionalMoment uses for I_tab.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqBraceBucklingTabInertia : EqEquation
    {
        /// <summary>
        /// Placeholders after the six fixed tokens start at {6}. The factored branch inserts
        /// TimesFactor as {7}, which shifts every later index by one. The result is formatted as
        /// DataType.Inertia.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double w_tab, double t_tab, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (({8}*{9}{1}3{1})/12) = {7} * (({10}*{11}{1}3{1})/12) = {5}{12}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(254),
                        TimesFactor.ToSmartString(DataType.None),
                        Nomenclature.DisplayName(519),
                        Nomenclature.DisplayName(467),
                        w_tab.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        t_tab.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Inertia, "{2}[", "]{2}")
                    },
                    "SCI P358 p.262", EQuationPriority.Low);
            else
                AddEquationToLog("{6} = ({7}*{8}{1}3{1})/12 = ({9}*{10}{1}3{1})/12 = {5}{11}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(254),
                        Nomenclature.DisplayName(519),
                        Nomenclature.DisplayName(467),
                        w_tab.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        t_tab.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Inertia, "{2}[", "]{2}")
                    },
                    "SCI P358 p.262", EQuationPriority.Low);
        }
        public static double Calc(double TimesFactor, double w_tab, double t_tab)
        {
            // Only the thickness is cubed, so doubling t_tab multiplies the result by 8, while
            // doubling w_tab only doubles it. Example: w_tab 100 and t_tab 10 give 100*1000/12 ≈
            // 8333.33.
            var result = TimesFactor * (w_tab * Math.Pow( t_tab, 3)/12 );
            
            if (IsLogginActive()) WriteToLog( TimesFactor,  w_tab,  t_tab, result);
            
            return result;
        }
        
        public static double Calc(double w_tab, double t_tab)
        {
            // Same as the factored overload with TimesFactor 1.
            var result = w_tab * Math.Pow( t_tab, 3)/12 ;
            
            if (IsLogginActive()) WriteToLog(1, w_tab, t_tab, result);
            
            return result;
        }
    }
}
