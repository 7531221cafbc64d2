/*
 * Computes a second moment of area for the tab and gusset treated as one rectangle: the mean of
 * the two widths times the combined thickness cubed, over 12, optionally scaled by TimesFactor.
 * Each Calc overload computes the value and, when logging is active, passes it to WriteToLog with
 * the inputs. The overload without a factor passes 1. The log labels this result with the same
 * Nomenclature entry that EqBraceBucklingTabNotionalMoment shows for I_lap.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqBraceBucklingLapInertia : EqEquation
    {
        /// <summary>
        /// Both branches print the symbolic form, the numeric form and the result, with the result
        /// formatted as DataType.Inertia. The {1} tokens bracket the exponent 3. With the factor
        /// shown, every index after {6} is one higher.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double w_tab, double w_guss, double t_tab, double t_guss, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ((0.5*({8} + {9})*({10} + {11}){1}3{1})/12) = {7} * ((0.5*({12} + {13})*({14} + {15}){1}3{1})/12) = {5}{16}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(250),
                        TimesFactor.ToSmartString(DataType.None),
                        Nomenclature.DisplayName(519),
                        Nomenclature.DisplayName(516),
                        Nomenclature.DisplayName(467),
                        Nomenclature.DisplayName(459),
                        w_tab.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        w_guss.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        t_tab.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        t_guss.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Inertia, "{2}[", "]{2}")
                    },
                    "SCI P358 p.262", EQuationPriority.Low);
            else
                AddEquationToLog("{6} = (0.5*({7} + {8})*({9} + {10}){1}3{1})/12 = (0.5*({11} + {12})*({13} + {14}){1}3{1})/12 = {5}{15}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(250),
                        Nomenclature.DisplayName(519),
                        Nomenclature.DisplayName(516),
                        Nomenclature.DisplayName(467),
                        Nomenclature.DisplayName(459),
                        w_tab.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        w_guss.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        t_tab.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        t_guss.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Inertia, "{2}[", "]{2}")
                    },
                    "SCI P358 p.262", EQuationPriority.Low);
        }
        public static double Calc(double TimesFactor, double w_tab, double w_guss, double t_tab, double t_guss)
        {
            // The thicknesses are summed before cubing, so two 10-unit plates give 20³ = 8000, not
            // 2*1000. Example: w_tab 100, w_guss 200 and each t 10 give 0.5*300 = 150, times 8000
            // = 1,200,000, over 12 = 100,000.
            var result = TimesFactor * ( 0.5*( w_tab + w_guss) * ( Math.Pow( t_tab + t_guss,3))/12 );
            
            if (IsLogginActive()) WriteToLog( TimesFactor,  w_tab,  w_guss,  t_tab,  t_guss, result);
            
            return result;
        }
        
        public static double Calc(double w_tab, double w_guss, double t_tab, double t_guss)
        {
            // Same as the factored overload with TimesFactor 1.
            var result =  0.5*( w_tab + w_guss) * ( Math.Pow( t_tab + t_guss,3))/12;
            
            if (IsLogginActive()) WriteToLog(1, w_tab, w_guss, t_tab, t_guss, result);
            
            return result;
        }
    }
}
