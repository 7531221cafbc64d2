/*
 * Computes the compression the base plate area can bear on the concrete, h_p*b_p*f_pmax. When
 * logging is active, it writes the step to the report under Cl. 7.4.1 at high priority. Each Calc
 * overload finishes the arithmetic before calling WriteCalcToLog, so the logged figures are
 * exactly the returned ones. The overload without a factor logs with 1.0.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    /// Compression the base plate area can carry on the concrete, h_p*b_p*f_pmax (Cl. 7.4.1).
    /// Example: 400*300*10 gives 1200000.
    /// </summary>
    public class EqBaseCompressionDesignResistance : EqEquation
    {
        /// <summary>
        /// MustApplyTimesFactor picks one of two templates: one shows the factor as a leading
        /// multiplier, the other is plain. In both, array entries from index 6 onward fill
        /// placeholders {6} onward, and the first six entries are the fixed tokens every equation
        /// here passes.
        /// </summary>
        private static void WriteCalcToLog(double TimesFactor, double h_p, double b_p, double f_pmax, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}*{9}*{10}) = {7} * ({11}*{12}*{13}) = {5}{14}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("P_d"), TimesFactor.ToSmartString(DataType.Unitless), Nomenclature.DisplayName("h_p"), Nomenclature.DisplayName("b_p"), Nomenclature.DisplayName("f_pmax"), h_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), b_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), f_pmax.ToSmartString(DataType.Stress, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "Cl. 7.4.1", EQuationPriority.High);
            else
                AddEquationToLog("{6} = {7}*{8}*{9} = {10}*{11}*{12} = {5}{13}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("P_d"), Nomenclature.DisplayName("h_p"), Nomenclature.DisplayName("b_p"), Nomenclature.DisplayName("f_pmax"), h_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), b_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), f_pmax.ToSmartString(DataType.Stress, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "Cl. 7.4.1", EQuationPriority.High);
        }

        public static double Calc(double TimesFactor, double h_p, double b_p, double f_pmax)
        {
            // The product is formed first and then scaled: factor 0.9 with 400, 300 and 10 gives
            // 0.9*1200000 = 1080000. No unit conversion or sign check is made.
            double Result = TimesFactor * (h_p * b_p * f_pmax);
            if (IsLogginActive())
                WriteCalcToLog(TimesFactor, h_p, b_p, f_pmax, Result);
            return Result;
        }

        public static double Calc(double h_p, double b_p, double f_pmax)
        {
            // A zero side gives 0, and a negative side gives a negative force; neither is
            // rejected.
            double Result = h_p * b_p * f_pmax;
            if (IsLogginActive())
                WriteCalcToLog(1.0, h_p, b_p, f_pmax, Result);
            return Result;
        }
    }
}
