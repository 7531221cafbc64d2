/*
 * Splits the shear force evenly over the bolts, V/n, optionally multiplied by a factor. When
 * logging is active it records the worked formula. Each overload computes before logging, so the
 * returned share is the same whether logging is on or off.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    /// Share of the shear on each bolt, V/n. Example: 120/6 gives 20.
    /// </summary>
    public class EqWebSpliceBoltForceComponentDueToShear : EqEquation
    {
        /// <summary>
        /// V and the result are rendered as forces and the bolt count as unitless.
        /// </summary>
        private static void WriteCalcToLog(double TimesFactor, double V, double n, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}/{9}) = {7} * ({10}/{11}) = {5}{12}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("F_zv"), TimesFactor.ToSmartString(DataType.Unitless), Nomenclature.DisplayName("V"), Nomenclature.DisplayName("n"), V.ToSmartString(DataType.Force, "{2}[", "]{2}"), n.ToSmartString(DataType.Unitless), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "SCI P358", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = {7}/{8} = {9}/{10} = {5}{11}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("F_zv"), Nomenclature.DisplayName("V"), Nomenclature.DisplayName("n"), V.ToSmartString(DataType.Force, "{2}[", "]{2}"), n.ToSmartString(DataType.Unitless), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "SCI P358", EQuationPriority.Medium);
        }

        public static double Calc(double TimesFactor, double V, double n)
        {
            // Example: factor 0.5, V = 120, n = 6 give 0.5*20 = 10. An n of zero does not throw
            // and gives infinity or NaN instead.
            double Result = TimesFactor * (V / n);
            if (IsLogginActive())
                WriteCalcToLog(TimesFactor, V, n, Result);
            return Result;
        }

        public static double Calc(double V, double n)
        {
            // Unscaled share; it logs with a factor of 1.0.
            double Result = V / n;
            if (IsLogginActive())
                WriteCalcToLog(1.0, V, n, Result);
            return Result;
        }
    }
}
