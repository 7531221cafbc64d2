/*
 * Computes an effective base-plate width in the X direction as the smaller of 2*s_c and 2*d_i/n_b,
 * optionally multiplied by a times factor. When logging is active it writes the formula, its
 * symbols and the substituted values to the equation log. The overload without a factor returns
 * the same expression and logs it with a factor of 1.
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
    public class EqBasePlateYieldingAtTensionEffectivePlateWidthCantX : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double s_c, double d_i, int n_b, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // n_b is formatted with Convert.ToString because it is an integer count. s_c, d_i
                // and the result use the Thickness format.
                AddEquationToLog("{6} = {7} * (min(2*{8}, 2*{9}/{10})) = {7} * (min(2*{11}, 2*{12}/{13})) = {5}{14}{5}",
                       new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, "~Unit1~", "~symbol~", EquationStyles.ITALIC, "~*B~",
                        NomenclatureBasePlate.EffectiveBasePlateWidth, TimesFactor.ToSmartString(), NomenclatureBasePlate.SurrRadiusOfCircumscribedCircle, NomenclatureBasePlate.XDistanceBetweenBolts, NomenclatureBasePlate.NumberOfConsideredBolts,
                        s_c.ToSmartString(DataType.Thickness), d_i.ToSmartString(DataType.Thickness), Convert.ToString(n_b), Result.ToSmartString(DataType.Thickness)},
                    "ASI DG7 Sec. 10.1", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog("{6} = min(2*{7}, 2*{8}/{9}) = min(2*{10}, 2*{11}/{12}) = {5}{13}{5}",
                            new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, "~Unit1~", "~symbol~", EquationStyles.ITALIC, "~*B~", NomenclatureBasePlate.EffectiveBasePlateWidth
                              , NomenclatureBasePlate.SurrRadiusOfCircumscribedCircle, NomenclatureBasePlate.XDistanceBetweenBolts, NomenclatureBasePlate.NumberOfConsideredBolts ,
                                s_c.ToSmartString(DataType.Thickness), d_i.ToSmartString(DataType.Thickness), Convert.ToString(n_b), Result.ToSmartString(DataType.Thickness)},
                            "ASI DG7 Sec. 10.1", EQuationPriority.Low);
            }
        }

        public static double Calc(double TimesFactor, double s_c, double d_i, int n_b)
        {
            // 2*d_i/n_b is floating-point division because d_i is a double. For example, s_c 50,
            // d_i 300 and n_b 4 give min(100, 150) = 100. An n_b of zero makes the second term
            // infinite for a positive d_i instead of throwing.
            double result = TimesFactor * MathEx.Min(2 * s_c, 2 * d_i / n_b);
            if (IsLogginActive()) WriteToLog(TimesFactor, s_c, d_i, n_b,result);
            return result;
        }
        public static double Calc(double s_c, double d_i, int n_b)
        {
            double result = MathEx.Min(2 * s_c, 2 * d_i / n_b);
            if (IsLogginActive()) WriteToLog(1,s_c, d_i, n_b,result);
            return result;
        }
    }
}
