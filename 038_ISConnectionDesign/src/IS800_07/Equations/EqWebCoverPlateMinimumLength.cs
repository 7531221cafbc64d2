/*
 * Returns the least web cover plate length as half of h, optionally multiplied by a factor. When
 * logging is active it records the substituted formula. Calc computes the value first and then
 * calls WriteCalcToLog, so the log only reports the value and never changes it.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    /// Least length of a web cover plate, 0.5*h. Example: 400 gives 200.
    /// </summary>
    public class EqWebCoverPlateMinimumLength : EqEquation
    {
        private static void WriteCalcToLog(double TimesFactor, double h, double Result)
        {
            // The 0.5 coefficient is written literally into both templates. It has to be kept in
            // step with Calc, or the log will show a different formula from the one computed.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (0.5*{8}) = {7} * (0.5*{9}) = {5}{10}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("L_min"), TimesFactor.ToSmartString(DataType.Unitless), Nomenclature.DisplayName("h"), h.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "SCI P358", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = 0.5*{7} = 0.5*{8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("L_min"), Nomenclature.DisplayName("h"), h.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "SCI P358", EQuationPriority.Medium);
        }

        public static double Calc(double TimesFactor, double h)
        {
            // The factor scales the halved length. Example: factor 1.2, h = 400 give 1.2*200 =
            // 240. A negative h gives a negative length, since nothing checks the sign.
            double Result = TimesFactor * (0.5 * h);
            if (IsLogginActive())
                WriteCalcToLog(TimesFactor, h, Result);
            return Result;
        }

        /// <summary>
        /// Factor-free form; it logs with 1.0.
        /// </summary>
        public static double Calc(double h)
        {
            double Result = 0.5 * h;
            if (IsLogginActive())
                WriteCalcToLog(1.0, h, Result);
            return Result;
        }
    }
}
