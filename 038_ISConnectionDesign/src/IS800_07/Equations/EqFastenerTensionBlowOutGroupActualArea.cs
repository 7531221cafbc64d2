/*
 * Computes the blow-out area of a row of anchors. The area is the sum of the two c_1 distances
 * times the sum of c_2,left, the spacing s_1 and c_2,right, optionally scaled by TimesFactor. The
 * result can then be capped by the group maximum-area equation. Each overload computes first and
 * logs only while logging is active, through a writer that selects its template with
 * MustApplyTimesFactor.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    /// Actual blow-out area of a row of anchors, (c_1,top + c_1,bot)*(c_2,left + s_1 + c_2,right).
    /// Example: (100 + 100)*(50 + 100 + 100) gives 50000.
    /// </summary>
    public class EqFastenerTensionBlowOutGroupActualArea : EqEquation
    {
        /// <summary>
        /// The factored template adds the factor at {7}, so names run from {8} to {12} and values
        /// from {13} to {17}. The plain template starts names at {7}. Both must keep the same
        /// argument order as the array.
        /// </summary>
        private static void WriteCalcToLog(double TimesFactor, double c_1Top, double c_1Bot, double c_2Left, double s_1, double c_2Right, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (({8} + {9})*({10} + {11} + {12})) = {7} * (({13} + {14})*({15} + {16} + {17})) = {5}{18}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("A_cNb"), TimesFactor.ToSmartString(DataType.Unitless), Nomenclature.DisplayName("c_1Top"), Nomenclature.DisplayName("c_1Bot"), Nomenclature.DisplayName("c_2Left"), Nomenclature.DisplayName("s_1"), Nomenclature.DisplayName("c_2Right"), c_1Top.ToSmartString(DataType.Length, "{2}[", "]{2}"), c_1Bot.ToSmartString(DataType.Length, "{2}[", "]{2}"), c_2Left.ToSmartString(DataType.Length, "{2}[", "]{2}"), s_1.ToSmartString(DataType.Length, "{2}[", "]{2}"), c_2Right.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area, "{2}[", "]{2}") }, "EN 1992-4 7.2.1.8", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = ({7} + {8})*({9} + {10} + {11}) = ({12} + {13})*({14} + {15} + {16}) = {5}{17}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("A_cNb"), Nomenclature.DisplayName("c_1Top"), Nomenclature.DisplayName("c_1Bot"), Nomenclature.DisplayName("c_2Left"), Nomenclature.DisplayName("s_1"), Nomenclature.DisplayName("c_2Right"), c_1Top.ToSmartString(DataType.Length, "{2}[", "]{2}"), c_1Bot.ToSmartString(DataType.Length, "{2}[", "]{2}"), c_2Left.ToSmartString(DataType.Length, "{2}[", "]{2}"), s_1.ToSmartString(DataType.Length, "{2}[", "]{2}"), c_2Right.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area, "{2}[", "]{2}") }, "EN 1992-4 7.2.1.8", EQuationPriority.Medium);
        }

        public static double Calc(double TimesFactor, double c_1Top, double c_1Bot, double c_2Left, double s_1, double c_2Right)
        {
            // The spacing only widens the second sum. Example: (100 + 100)*(50 + 100 + 100) =
            // 50000, while s_1 = 0 gives (100 + 100)*(50 + 0 + 100) = 30000, which equals the
            // single-anchor area for the same distances.
            double Result = TimesFactor * ((c_1Top + c_1Bot) * (c_2Left + s_1 + c_2Right));
            if (IsLogginActive())
                WriteCalcToLog(TimesFactor, c_1Top, c_1Bot, c_2Left, s_1, c_2Right, Result);
            return Result;
        }

        /// <summary>
        /// Same product without a multiplier. It logs with factor 1.0 so the writer sees the
        /// implied factor.
        /// </summary>
        public static double Calc(double c_1Top, double c_1Bot, double c_2Left, double s_1, double c_2Right)
        {
            double Result = (c_1Top + c_1Bot) * (c_2Left + s_1 + c_2Right);
            if (IsLogginActive())
                WriteCalcToLog(1.0, c_1Top, c_1Bot, c_2Left, s_1, c_2Right, Result);
            return Result;
        }
    }
}
