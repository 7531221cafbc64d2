/*
 * Computes the effective weld length for a circular section as 2*π*d/4, which equals half the
 * circumference π*d, with an optional scaling factor. The working is logged when logging is
 * active. Each Calc computes the value first and logs the same value it returns. The one-argument
 * overload logs a factor of 1.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqBasePlateWeldEffectiveLengthForCircularSection : EqEquation
    {
        #region Methods
        #region WriteToLog
        /// <summary>
        /// The π symbol is written directly into both templates, while the computation uses
        /// Math.PI. Only d and the result are formatted, and both use the default format.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double d, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog(
                    "{6} = {7} * (2.0*π*{8}/4.0) = {7} * (2.0*π*{9}/4.0) = {5}{10}{5}",
                    new string[]
                    {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.L_w),
                        TimesFactor.ToSmartString(),
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.D),
                        d.ToSmartString(),
                        Result.ToSmartString()
                    }, "SCI P358 p.245", Priority: EQuationPriority.Low);
            else
                AddEquationToLog(
                    "{6} = 2.0*π*{7}/4.0 = 2.0*π*{8}/4.0 = {5}{9}{5}",
                    new string[]
                    {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.L_w),
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.D),
                        d.ToSmartString(),
                        Result.ToSmartString()
                    }, "SCI P358 p.245", Priority: EQuationPriority.Low);
        }
        #endregion /WriteToLog
        #region Static
        /// <summary>
        /// Example: d 200 gives 2*π*200/4 ≈ 314.16, and TimesFactor 2 gives ≈ 628.32, which is the
        /// full circumference.
        /// </summary>
        public static double Calc(double TimesFactor, double d)
        {
            //Body
            var Result = TimesFactor * (2 * Math.PI * d / 4);

            if (IsLogginActive())
                WriteToLog(TimesFactor, d, Result);

            return Result;
        }
        /// <summary>
        /// Unscaled form; it logs a factor of 1.
        /// </summary>
        public static double Calc(double d)
        {
            //Body
            var Result = 2 * Math.PI * d / 4;

            if (IsLogginActive())
                WriteToLog(1, d, Result);

            return Result;
        }
        #endregion /Static
        #endregion /Methods
    }
}
