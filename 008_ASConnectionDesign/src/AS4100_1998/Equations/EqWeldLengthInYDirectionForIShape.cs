/*
 * Computes 2·(d − 2·(t_f + r)) from d, t_f and r, optionally scaled by a times factor, and logs
 * the worked equation at low priority when logging is active. Calc evaluates first, then
 * WriteToLog picks the template with or without the factor; the overload without a factor logs
 * with 1. The symbol names in the log come from Nomenclature.DisplayName lookups.
 */
using System;
using General.Core;
using ConnectionDesignFramework.Design;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqWeldLengthInYDirectionForIShape : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double d, double t_f, double r, double Result)
        {
            // With the factor, {7} is the factor, {8}–{10} the names for d, t_f and r, {11}–{13}
            // their formatted values and {14} the result. The else template shifts each down by
            // one.
            if(MustApplyTimesFactor(TimesFactor))            
				AddEquationToLog("{6} = {7} * (2*({8} - 2*({9} + {10}))) = {7} * (2*({11} - 2*({12} + {13}))) = {5}{14}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(63), DoubleExtension.ToSmartString(TimesFactor, DataType.Currency), Nomenclature.DisplayName(41), Nomenclature.DisplayName(98), Nomenclature.DisplayName(88), DoubleExtension.ToSmartString(d, DataType.Distance, "{2}[", "]{2}"), DoubleExtension.ToSmartString(t_f, DataType.Distance, "{2}[", "]{2}"), DoubleExtension.ToSmartString(r, DataType.Distance, "{2}[", "]{2}"), DoubleExtension.ToSmartString(Result, DataType.Distance, "{2}[", "]{2}") }, "ASI DG7 Sec. 9.3", EQuationPriority.Low);
			else
				AddEquationToLog("{6} = 2*({7} - 2*({8} + {9})) = 2*({10} - 2*({11} + {12})) = {5}{13}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",Nomenclature.DisplayName(63), Nomenclature.DisplayName(41), Nomenclature.DisplayName(98), Nomenclature.DisplayName(88), DoubleExtension.ToSmartString(d, DataType.Distance, "{2}[", "]{2}"), DoubleExtension.ToSmartString(t_f, DataType.Distance, "{2}[", "]{2}"), DoubleExtension.ToSmartString(r, DataType.Distance, "{2}[", "]{2}"), DoubleExtension.ToSmartString(Result, DataType.Distance, "{2}[", "]{2}") }, "ASI DG7 Sec. 9.3", EQuationPriority.Low);
        }

        public static double Calc(double TimesFactor, double d, double t_f, double r)
        {
            // Example: d = 310, t_f = 12 and r = 16 give 2·(310 − 56) = 508, and a factor of 0.5
            // gives 254. Nothing clamps the result, so a d below 2·(t_f + r) yields a negative
            // length.
            double Result = TimesFactor * (2 * (d - 2 * (t_f + r)));
		    if(IsLogginActive())
				WriteToLog(TimesFactor, d, t_f, r, Result);
            return Result;
        }

        public static double Calc(double d, double t_f, double r)
        {
            double Result = 2 * (d - 2 * (t_f + r));
		    // Logs a factor of 1, so the logged value equals the plain expression.
		    if(IsLogginActive())
				WriteToLog(1, d, t_f, r, Result);
            return Result;
        }
    }
}
