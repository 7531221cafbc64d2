/*
 * Computes an effective base-plate width as twice s_c, capped at 125 mm and optionally scaled by a
 * times factor. When logging is on it writes the formula with its substituted values to the
 * equation log, and the factorless overload logs with a factor of 1.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using SteelFrameConnectionElements.Elements;
using System.Linq;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqBasePlateYieldingAtTensionEffectivePlateWidth : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double s_c, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The 125 mm cap appears as literal text in the log, with the [mm] unit wrapped in
                // the {2} token.
                AddEquationToLog("{6} = {7} * (min(2*{8}, 125 {2}[mm]{2})) = {7} * (min(2*{9}, 125 {2}[mm]{2})) = {5}{10}{5}",
                       new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, "~Unit1~", "~symbol~", EquationStyles.ITALIC, "~*B~",
                        NomenclatureBasePlate.EffectiveBasePlateWidth, TimesFactor.ToSmartString(), NomenclatureBasePlate.SurrRadiusOfCircumscribedCircle, s_c.ToSmartString(DataType.Thickness),Result.ToSmartString(DataType.Thickness)},
                    "ASI DG7 Sec. 10.1", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog("{6} = min(2*{7}, 125 {2}[mm]{2}) = min(2*{8}, 125 {2}[mm]{2}) = {5}{9}{5}",
                            new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, "~Unit1~", "~symbol~", EquationStyles.ITALIC, "~*B~", NomenclatureBasePlate.EffectiveBasePlateWidth
                               ,  NomenclatureBasePlate.SurrRadiusOfCircumscribedCircle, s_c.ToSmartString(DataType.Thickness), Result.ToSmartString(DataType.Thickness)},
                            "ASI DG7 Sec. 10.1", EQuationPriority.Low);
            }
        }

        public static double Calc(double TimesFactor, double s_c)
        {
            // 125 is multiplied by GlobalUnitSystem.Length.mm so the cap is in the same internal
            // length unit as s_c. The factor scales the capped value. With s_c 40 mm and factor 2
            // the result is 2*min(80, 125) = 160 mm, and s_c 70 mm gives 125 mm before the factor.
            double result = TimesFactor * MathEx.Min(2 * s_c, 125 * GlobalUnitSystem.Length.mm);
            if (IsLogginActive()) WriteToLog(TimesFactor, s_c, result);
            return result;
        }
        public static double Calc(double s_c)
        {
            double result = MathEx.Min(2*s_c, 125*GlobalUnitSystem.Length.mm);
            if (IsLogginActive()) WriteToLog(1,s_c, result);
            return result;
        }
    }
}
