using System;
using ConnectionDesignFramework.Design;
using General.Core;
namespace ENConnectionDesign.EN1993_05.Equations
{
    /// <summary>
    /// The EqColumnWebEffectiveThicknessDueSupplementaryWebPlates class, contains the methods to calculate the web effective thickness due to supplementary web plates.
    /// </summary>
    public class EqColumnWebEffectiveThicknessDueSupplementaryWebPlates : EqEquation
    {
        /// <summary>
        /// Logs only the one-plate choice, at tertiary priority and with no reference text.
        /// </summary>
        private static void WriteConditionToLog(bool HasOnePlate, bool Result)
        {
            AddEquationToLog("{6}{3} ® {3}{5}{8}{5}", new[]{ //0
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",      //0, 1, 2, 3, 4, 5
                    Nomenclature.DisplayName(244),           // 6
                    HasOnePlate.ToString(), // 7
                    Convert.ToString(Result)}, "", EQuationPriority.Low);                           // 8
        }
        /// <summary>
        /// Writes the one-plate effective thickness. Both thicknesses are shown as short lengths.
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor, double t_wc, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                /* e.g. "teff.wc = 1 * (1.5*[10.90]) = 1 * (1.5*[10.90]) = [16.35]" */
                AddEquationToLog("{6} = {7} * (1.5*{8}) = {7} * (1.5*{9}) = {5}{10}{5}", new[]{
                        "~*s~", "~*S~", "~Unit1~", "~symbol~",        //0, 1, 2, 3
                        "~*I~", "~*B~",                             //4, 5
                        Nomenclature.DisplayName(471),   // 6
                        TimesFactor.ToSmartString(),                  // 7
                        Nomenclature.DisplayName(470),    // 8
                        t_wc.ToSmartString(DataType.UnitLengthShortDouble, "{2}[", "]{2}"),                         // 9
                        Result.ToSmartString(DataType.UnitLengthShortDouble, "{2}[", "]{2}")}, "SCI P398 p.34", EQuationPriority.Low);       // 10
            }
            else
            {
                /* e.g. "t_(eff.wc) = 1.5*t_wc = 1.5*[10.90] = [16.35]" */
                AddEquationToLog("{6} = 1.5*{7} = 1.5*{8} = {5}{9}{5}", new[]{ //0
                        "~*s~", "~*S~", "~Unit1~", "~symbol~",        //0, 1, 2, 3
                        "~*I~", "~*B~",                             //4, 5
                        Nomenclature.DisplayName(471),   // 6
                        Nomenclature.DisplayName(470),    // 7
                        t_wc.ToSmartString(DataType.UnitLengthShortDouble, "{2}[", "]{2}"),                         // 8
                        Result.ToSmartString(DataType.UnitLengthShortDouble, "{2}[", "]{2}")}, "SCI P398 p.34", EQuationPriority.Low);       // 9
            }
        }
        /// <summary>
        /// Writes the effective thickness for the case that is not one plate, using the same layout
        /// as the one-plate writer.
        /// </summary>
        private static void WriteCalcFalseToLog(double TimesFactor, double t_wc, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                /* e.g. "t_(eff.wc) = 1 * (2.0*[10.90]) = 1 * (2.0*[10.90]) = [21.8]" */
                AddEquationToLog("{6} = {7} * (2.0*{8}) = {7} * (2.0*{9}) = {5}{10}{5}", new[]{
                        "~*s~", "~*S~", "~Unit1~", "~symbol~",        //0, 1, 2, 3
                        "~*I~", "~*B~",                             //4, 5
                        Nomenclature.DisplayName(471),   // 6
                        TimesFactor.ToSmartString(),                  // 7
                        Nomenclature.DisplayName(470),    // 8
                        t_wc.ToSmartString(DataType.UnitLengthShortDouble, "{2}[", "]{2}"),                         // 9
                        Result.ToSmartString(DataType.UnitLengthShortDouble, "{2}[", "]{2}")}, "SCI P398 p.34", EQuationPriority.Low);       // 10
            }
            else
            {
                /* e.g. "t_(eff.wc) = 2.0*t_wc = 2.0*[10.90] = [21.8]" */
                AddEquationToLog("{6} = 2.0*{7} = 2.0*{8} = {5}{9}{5}", new[]{ //0
                        "~*s~", "~*S~", "~Unit1~", "~symbol~",        //0, 1, 2, 3
                        "~*I~", "~*B~",                             //4, 5
                        Nomenclature.DisplayName(471),   // 6
                        Nomenclature.DisplayName(470),    // 7
                        t_wc.ToSmartString(DataType.UnitLengthShortDouble, "{2}[", "]{2}"),                         // 8
                        Result.ToSmartString(DataType.UnitLengthShortDouble, "{2}[", "]{2}")}, "SCI P398 p.34", EQuationPriority.Low);       // 9
            }
        }
        /// <summary>
        /// The method calculates the condition, if the user wants to use the true or the false method, in a situation.
        /// </summary>
        /// <param name="HasOnePlate"></param>
        /// <returns></returns>
        public static bool Condition(bool HasOnePlate)
        {

            // The condition is the input flag unchanged, so the plate choice is recorded in the
            // report. Callers use CalcTrue for one plate and CalcFalse otherwise.
            bool Result = HasOnePlate;

            if (IsLogginActive()) WriteConditionToLog(HasOnePlate, Result);
            return Result;
        }
        /// <summary>
        /// The method calculates the effective thickness, with the true method.
        /// </summary>
        /// <param name="t_wc"></param>
        /// <returns></returns>
        public static double CalcTrue(double t_wc)
        {
            // One plate adds half the web thickness. For example, t_wc 8 mm gives 12 mm.
            double Result = 1.5 * t_wc;
            if (IsLogginActive()) WriteCalcTrueToLog(1, t_wc, Result);
            return Result;
        }
        /// <summary>
        /// The method calculates the effective thickness, with the true method and a factor.
        /// </summary>
        /// <param name="TimesFactor"></param>
        /// <param name="t_wc"></param>
        /// <returns></returns>
        public static double CalcTrue(double TimesFactor, double t_wc)
        {
            // The factor scales the whole effective thickness, so factor 1 matches the
            // single-argument overload.
            double Result = TimesFactor * 1.5 *  t_wc;
            if (IsLogginActive()) WriteCalcTrueToLog(TimesFactor, t_wc, Result);
            return Result;
        }
        /// <summary>
        /// The method calculates the effective thickness, with the false method.
        /// </summary>
        /// <param name="t_wc"></param>
        /// <returns></returns>
        public static double CalcFalse(double t_wc)
        {
            // The other case doubles the web thickness. For example, t_wc 8 mm gives 16 mm. A zero
            // thickness gives zero, and nothing here rejects a negative value.
            double Result = 2 * t_wc;
            if (IsLogginActive()) WriteCalcFalseToLog(1, t_wc, Result);
            return Result;
        }
        /// <summary>
        /// The method calculates the effective thickness, with the false method and a factor.
        /// </summary>
        /// <param name="TimesFactor"></param>
        /// <param name="t_wc"></param>
        /// <returns></returns>
        public static double CalcFalse(double TimesFactor, double t_wc)
        {
            // The factor multiplies the doubled thickness, so factor 1 returns the same as
            // CalcFalse(t_wc).
            double Result = TimesFactor * 2 * t_wc;
            if (IsLogginActive()) WriteCalcFalseToLog(TimesFactor, t_wc, Result);
            return Result;
        }
    }
}
