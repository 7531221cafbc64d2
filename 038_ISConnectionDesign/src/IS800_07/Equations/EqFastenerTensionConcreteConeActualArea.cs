/*
 * Computes the actual projected concrete cone area of one anchor by multiplying two summed edge
 * spans, optionally scales it by a multiplier, and records the step in the calculation log. Both
 * Calc overloads compute the result first. Only when logging is active do they pass the inputs and
 * the result to WriteCalcToLog, which picks a scaled or a plain text layout. The four distances
 * are used as given, with no clamping or checks, so a zero span gives a zero area.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    /// Actual projected cone area of one anchor, (c_1,left + c_1,right)*(c_2,top + c_2,bot), each
    /// distance taken up to c_cr,N by the caller. Example: (150 + 150)*(100 + 150) gives 75000.
    /// </summary>
    public class EqFastenerTensionConcreteConeActualArea : EqEquation
    {
        /// <summary>
        /// Builds the log text from a template. Placeholders {0} to {5} take the six fixed marker
        /// tokens that open every argument array. From {6} on they take the result symbol, then the
        /// input display names, then the formatted values in that order.
        /// </summary>
        private static void WriteCalcToLog(double TimesFactor, double c_1Left, double c_1Right, double c_2Top, double c_2Bot, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (({8} + {9})*({10} + {11})) = {7} * (({12} + {13})*({14} + {15})) = {5}{16}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("A_cN"), TimesFactor.ToSmartString(DataType.Unitless), Nomenclature.DisplayName("c_1Left"), Nomenclature.DisplayName("c_1Right"), Nomenclature.DisplayName("c_2Top"), Nomenclature.DisplayName("c_2Bot"), c_1Left.ToSmartString(DataType.Length, "{2}[", "]{2}"), c_1Right.ToSmartString(DataType.Length, "{2}[", "]{2}"), c_2Top.ToSmartString(DataType.Length, "{2}[", "]{2}"), c_2Bot.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area, "{2}[", "]{2}") }, "EN 1992-4 7.2.1.4", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = ({7} + {8})*({9} + {10}) = ({11} + {12})*({13} + {14}) = {5}{15}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("A_cN"), Nomenclature.DisplayName("c_1Left"), Nomenclature.DisplayName("c_1Right"), Nomenclature.DisplayName("c_2Top"), Nomenclature.DisplayName("c_2Bot"), c_1Left.ToSmartString(DataType.Length, "{2}[", "]{2}"), c_1Right.ToSmartString(DataType.Length, "{2}[", "]{2}"), c_2Top.ToSmartString(DataType.Length, "{2}[", "]{2}"), c_2Bot.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area, "{2}[", "]{2}") }, "EN 1992-4 7.2.1.4", EQuationPriority.Medium);
        }

        /// <summary>
        /// Scaled form, where the multiplier applies to the whole area. Example: factor 2 with
        /// spans (150 + 150) and (100 + 150) gives 2*75000 = 150000.
        /// </summary>
        public static double Calc(double TimesFactor, double c_1Left, double c_1Right, double c_2Top, double c_2Bot)
        {
            double Result = TimesFactor * ((c_1Left + c_1Right) * (c_2Top + c_2Bot));
            if (IsLogginActive())
                WriteCalcToLog(TimesFactor, c_1Left, c_1Right, c_2Top, c_2Bot, Result);
            return Result;
        }

        /// <summary>
        /// Unscaled form. It passes 1.0 as the factor, so both overloads share one logging routine.
        /// </summary>
        public static double Calc(double c_1Left, double c_1Right, double c_2Top, double c_2Bot)
        {
            double Result = (c_1Left + c_1Right) * (c_2Top + c_2Bot);
            if (IsLogginActive())
                WriteCalcToLog(1.0, c_1Left, c_1Right, c_2Top, c_2Bot, Result);
            return Result;
        }
    }
}
