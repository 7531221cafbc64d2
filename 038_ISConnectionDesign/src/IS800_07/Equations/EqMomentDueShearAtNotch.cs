/*
 * Computes the design moment at a beam notch as a shear force times a lever arm, V*(t_1 + l_n),
 * with an optional TimesFactor scaling. Each Calc overload evaluates the expression first. Only
 * while logging is active does it then pass the inputs and the finished result to WriteCalcToLog,
 * which records the symbolic form and the numeric form under the "SCI P358" reference.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    /// Moment at the notch, V*(t_1 + l_n) (SCI P358). Example: 100*(10 + 90) gives 10000.
    /// </summary>
    public class EqMomentDueShearAtNotch : EqEquation
    {
        /// <summary>
        /// The first six array entries are fixed markup tokens, addressed as {0} to {5}. Symbol
        /// names and values start at {6}, and the result is placed between two {5} tokens.
        /// MustApplyTimesFactor decides which of the two templates is used, with or without the
        /// leading factor.
        /// </summary>
        private static void WriteCalcToLog(double TimesFactor, double V, double t_1, double l_n, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}*({9} + {10})) = {7} * ({11}*({12} + {13})) = {5}{14}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("M_Ed"), TimesFactor.ToSmartString(DataType.Unitless), Nomenclature.DisplayName("V"), Nomenclature.DisplayName("t_1"), Nomenclature.DisplayName("l_n"), V.ToSmartString(DataType.Force, "{2}[", "]{2}"), t_1.ToSmartString(DataType.Length, "{2}[", "]{2}"), l_n.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Moment, "{2}[", "]{2}") }, "SCI P358", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = {7}*({8} + {9}) = {10}*({11} + {12}) = {5}{13}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("M_Ed"), Nomenclature.DisplayName("V"), Nomenclature.DisplayName("t_1"), Nomenclature.DisplayName("l_n"), V.ToSmartString(DataType.Force, "{2}[", "]{2}"), t_1.ToSmartString(DataType.Length, "{2}[", "]{2}"), l_n.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Moment, "{2}[", "]{2}") }, "SCI P358", EQuationPriority.Medium);
        }

        public static double Calc(double TimesFactor, double V, double t_1, double l_n)
        {
            // Example: TimesFactor 1.5, V 50000, t_1 12 and l_n 60 give 1.5*(50000*72) = 5400000.
            // The logger receives the already scaled value.
            double Result = TimesFactor * (V * (t_1 + l_n));
            if (IsLogginActive())
                WriteCalcToLog(TimesFactor, V, t_1, l_n, Result);
            return Result;
        }

        public static double Calc(double V, double t_1, double l_n)
        {
            // The unscaled overload passes 1.0 to the logger so that both overloads share one log
            // routine.
            double Result = V * (t_1 + l_n);
            if (IsLogginActive())
                WriteCalcToLog(1.0, V, t_1, l_n, Result);
            return Result;
        }
    }
}
