/*
 * Does for the Y direction what the X-direction equation does: the effective base-plate width is
 * the smaller of 2*s_c and 2*b_i/n_b, scaled by an optional times factor. The formula is logged
 * with symbols and substituted values when logging is active, and the factorless overload logs a
 * factor of 1.
 */
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using SteelFrameConnectionElements.Elements;
using System;
using System.Linq;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqBasePlateYieldingAtTensionEffectivePlateWidthCantY : EqEquation 
    {
        private static void WriteToLog(double TimesFactor, double s_c, double b_i, int n_b, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The symbol shown for b_i is the Y bolt distance, so this log line differs from
                // the X case only in that symbol and the value passed for it.
                AddEquationToLog("{6} = {7} * (min(2*{8}, 2*{9}/{10})) = {7} * (min(2*{11}, 2*{12}/{13})) = {5}{14}{5}",
                       new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, "~Unit1~", "~symbol~", EquationStyles.ITALIC, "~*B~",
                        NomenclatureBasePlate.EffectiveBasePlateWidth, TimesFactor.ToSmartString(), NomenclatureBasePlate.SurrRadiusOfCircumscribedCircle, NomenclatureBasePlate.YDistanceBetweenBolts, NomenclatureBasePlate.NumberOfConsideredBolts,
                        s_c.ToSmartString(DataType.Thickness), b_i.ToSmartString(DataType.Thickness), Convert.ToString(n_b), Result.ToSmartString(DataType.Thickness)},
                    "ASI DG7 Sec. 10.1", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog("{6} = min(2*{7}, 2*{8}/{9}) = min(2*{10}, 2*{11}/{12}) = {5}{13}{5}",
                            new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, "~Unit1~", "~symbol~", EquationStyles.ITALIC, "~*B~", NomenclatureBasePlate.EffectiveBasePlateWidth
                              , NomenclatureBasePlate.SurrRadiusOfCircumscribedCircle, NomenclatureBasePlate.YDistanceBetweenBolts, NomenclatureBasePlate.NumberOfConsideredBolts ,
                                s_c.ToSmartString(DataType.Thickness), b_i.ToSmartString(DataType.Thickness), Convert.ToString(n_b), Result.ToSmartString(DataType.Thickness)},
                            "ASI DG7 Sec. 10.1", EQuationPriority.Low);
            }
        }

        public static double Calc(double TimesFactor, double s_c, double b_i, int n_b)
        {
            // The factor multiplies after the minimum is taken. For example, s_c 60, b_i 200, n_b
            // 2 and factor 0.5 give 0.5*min(120, 200) = 60. An n_b of zero gives an infinite
            // second term, not an exception.
            double result = TimesFactor * MathEx.Min(2 * s_c, 2 * b_i / n_b);
            if (IsLogginActive()) WriteToLog(TimesFactor, s_c, b_i, n_b, result);
            return result;
        }
        public static double Calc(double s_c, double b_i, int n_b)
        {
            double result = MathEx.Min(2*s_c, 2*b_i/ n_b);
            if (IsLogginActive()) WriteToLog(1,s_c, b_i, n_b,result);
            return result;
        }
    }
}
