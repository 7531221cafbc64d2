/*
 * Divides a second moment of area by a distance to give a modulus, optionally multiplied by a
 * factor. The worked equation is written to the log when logging is active. The two Calc overloads
 * share one WriteToLog, and the unfactored one passes 1 so the template choice stays with
 * MustApplyTimesFactor.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using NZSConnectionDesign;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqSpliceMemberCapacitySingleZx : EqEquation
    {
        /// <summary>
        /// The value array mirrors the placeholders: six fixed tokens, then symbol names, then
        /// I_xhole formatted as a second moment of area, y_h and the result. Removing the factor
        /// entry shifts the later indices down by one.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double I_xhole, double y_h, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}/{9}) = {7} * ({10}/{11}) = {5}{12}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureFlangePlateSplices.DisplayName(11), TimesFactor.ToSmartString(), NomenclatureFlangePlateSplices.DisplayName(13), NomenclatureFlangePlateSplices.DisplayName(7), I_xhole.ToSmartString(DataType.SecondMomentOfArea), y_h.ToSmartString(DataType.DisplayText), Result.ToSmartString(DataType.DisplayTextUnit) }, "ASI DG13,  Design check 6", EQuationPriority.High);
            }
            else
            {
                AddEquationToLog("{6} = {7}/{8} = {9}/{10} = {5}{11}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureFlangePlateSplices.DisplayName(11), NomenclatureFlangePlateSplices.DisplayName(13), NomenclatureFlangePlateSplices.DisplayName(7), I_xhole.ToSmartString(DataType.SecondMomentOfArea), y_h.ToSmartString(DataType.DisplayText), Result.ToSmartString(DataType.DisplayTextUnit) }, "ASI DG13,  Design check 6", EQuationPriority.High);
            }
        }

        /// <summary>
        /// ASI DG13,  Design check 6  
        /// <span>{4} = {5}<sub>xhole</sub>/y<sub>h</sub> = {1}/{2} = {3}</span>
        /// </summary>
        /// <param name="TimesFactor">[1] * </param>
        /// <param name="I_xhole">[mm<sup>4</sup>] I<sub>xhole</sub></param>
        /// <param name="y_h">[mm] y<sub>h</sub></param>
        /// <returns>[mm<sup>3</sup>] Z<sub>x</sub></returns>
        public static double Calc(double TimesFactor, double I_xhole, double y_h)
        {
            // For example, I_xhole=8.0e6 and y_h=100 give 80000. Because these are doubles, y_h of
            // 0 returns infinity or NaN rather than throwing.
            double Result = TimesFactor * (I_xhole / y_h);
            if (EqEquation.IsLogginActive())
            {
                WriteToLog(TimesFactor, I_xhole, y_h, Result);
            }
            return Result;
        }

        /// <summary>
        /// Unscaled form; its result equals the factored overload called with TimesFactor 1.
        /// </summary>
        public static double Calc(double I_xhole, double y_h)
        {
            double Result = (I_xhole / y_h);
            if (EqEquation.IsLogginActive())
            {
                WriteToLog(1, I_xhole, y_h, Result);
            }
            return Result;
        }
    }
}
