/*
 * Computes a base-plate tension yielding capacity as phi*f_yi*t_i²/4*n_b*b_e/s_c and returns it,
 * scaling it by a times factor when one is given. When logging is on, it also writes the formula
 * to the equation log, first with symbols and then with the substituted values. Both public Calc
 * overloads compute the same expression and hand the result to the private WriteToLog. The
 * overload without a factor passes 1 as the factor. The result is returned whether or not it is
 * logged.
 */
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using SteelFrameConnectionElements.Elements;
using System;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqBasePlateYieldingAtTensionCapacityRHSBoltsOnFourCorners : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double phi, double f_yi, double t_i, int n_b, double b_e, double s_c, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Placeholders 0 to 5 are the style tokens at the head of the array, and 6 onward
                // are the symbol names followed by the formatted values. {1}2{1} sets the exponent
                // of t_i as superscript. The factor string at 7 is reused in both halves of the
                // logged line.
                AddEquationToLog("{6} = {7} * ({8}*{9}*{10}{1}2{1}/4*{11}*{12}/{13}) = {7} * ({14}*{15}*{16}{1}2{1}/4*{17}*{18}/{19}) = {5}{20}{5}",
                    new string[] {EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, "~Unit1~", "~symbol~", EquationStyles.ITALIC, "~*B~", NomenclatureBasePlate.BasePlateYieldingAtTensionCapacityRHSBoltsOnFourCorners,
                            TimesFactor.ToSmartString(), NomenclatureBasePlate.Coefficientofstrengthreduction, NomenclatureBasePlate.YieldStrengthForBasePlate, NomenclatureBasePlate.DepthOfBasePlate, NomenclatureBasePlate.NumberOfConsideredBolts, NomenclatureBasePlate.EffectiveBasePlateWidth, NomenclatureBasePlate.SurrRadiusOfCircumscribedCircle, phi.ToSmartString(),
                            f_yi.ToSmartString(DataType.RepetitionalYieldStrength), t_i.ToSmartString(DataType.Thickness), Convert.ToString(n_b), b_e.ToSmartString(DataType.Thickness), s_c.ToSmartString(DataType.Thickness), Result.ToSmartString(DataType.ForceGlobalHigh)},
                        "ASI DG7 Sec. 10.1", EQuationPriority.Low);
            }
            else
            {
                // Without a factor every placeholder shifts down by one, so the indices in this
                // branch differ from those in the branch above.
                AddEquationToLog("{6} = {7}*{8}*{9}{1}2{1}/4*{10}*{11}/{12} = {13}*{14}*{15}{1}2{1}/4*{16}*{17}/{18} = {5}{19}{5}",
                    new string[] {EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, "~Unit1~", "~symbol~", EquationStyles.ITALIC, "~*B~", NomenclatureBasePlate.BasePlateYieldingAtTensionCapacityRHSBoltsOnFourCorners,
                            NomenclatureBasePlate.Coefficientofstrengthreduction, NomenclatureBasePlate.YieldStrengthForBasePlate, NomenclatureBasePlate.DepthOfBasePlate, NomenclatureBasePlate.NumberOfConsideredBolts, NomenclatureBasePlate.EffectiveBasePlateWidth, NomenclatureBasePlate.SurrRadiusOfCircumscribedCircle, phi.ToSmartString(), f_yi.ToSmartString(DataType.RepetitionalYieldStrength),
                            t_i.ToSmartString(DataType.Thickness), Convert.ToString(n_b), b_e.ToSmartString(DataType.Thickness), s_c.ToSmartString(DataType.Thickness), Result.ToSmartString(DataType.ForceGlobalHigh)},
                        "ASI DG7 Sec. 10.1", EQuationPriority.Low);
            }
        }

        public static double Calc(double TimesFactor, double phi, double f_yi, double t_i, int n_b, double b_e, double s_c)
        {
            // The expression is evaluated left to right, so n_b and b_e multiply and only s_c
            // divides. For example, phi 0.9, f_yi 250, t_i 20, n_b 2, b_e 100 and s_c 50 give
            // 22500*2*100/50 = 90000 before the factor. An s_c of zero yields infinity or NaN
            // rather than an exception.
            double result = TimesFactor * (phi * f_yi * Math.Pow(t_i, 2) / 4 * n_b * b_e / s_c);
            if (IsLogginActive()) WriteToLog(TimesFactor, phi, f_yi, t_i, n_b, b_e, s_c, result);
            return result;
        }

        public static double Calc(double phi, double f_yi, double t_i, int n_b, double b_e, double s_c)
        {
            double result = phi * f_yi * Math.Pow(t_i, 2) / 4 * n_b * b_e / s_c;
            if (IsLogginActive()) WriteToLog(1, phi, f_yi, t_i, n_b, b_e, s_c, result);
            return result;
        }
    }
}
