/*
 * Computes the side-wall crippling strength of a rectangular HSS under a compressed transverse
 * plate, multiplied by PhiOmega. The strength grows with bearing length l_b through 1 + 3*l_b/(H -
 * 3*t). It logs the step when logging is active, and the second overload scales the result by
 * TimesFactor. It uses the same H - 3*t and sqrt(E*F_y) terms as
 * EqHSSRectFDTSideWallLocalBuckling.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using Bentley.Structural.Units;

namespace AISCSpecifications.AISC360._2010.Equations
{
    /// <summary>
    /// Local crippling of the side walls of a rectangular HSS under a transverse plate in compression, R_n = 1.6*t^2*(1 + 3*l_b/(H - 3*t))*sqrt(E*F_y)*Q_f, AISC 360-10 Table K1.2.
    /// </summary>
    public class EqHSSRectFDTSideWallLocalCrippling : EqEquation
    {
        public static double Calc(double PhiOmega, double t, double l_b, double H, double E, double F_y, double Q_f)
        {
            // Example: t=0.5, l_b=6 and H=8 give 1 + 18/6.5 = 3.769, and 1.6*0.25 = 0.4, so
            // 0.4*3.769*sqrt(29000*50) = 1815.5 for E=29000, F_y=50 and Q_f=1. PhiOmega 0.75 then
            // gives 1361.6. With l_b=0 the bracket is 1 and only 1.6*t^2 remains, while H equal to
            // 3*t gives an infinite bracket.
            double result = PhiOmega * 1.6 * Math.Pow(t, 2) * (1 + 3 * l_b / (H - 3 * t)) * Math.Sqrt(E * F_y) * Q_f;
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "R_n", "PhiOmega * 1.6 * pow(t, 2) * (1 + 3 * l_b / (H - 3 * t)) * sqrt(E * F_y) * Q_f", $"{PhiOmega.ToSmartString(DataType.Scalar)} * 1.6 * pow({t.ToSmartString(DataType.Scalar)}, 2) * (1 + 3 * {l_b.ToSmartString(DataType.Scalar)} / ({H.ToSmartString(DataType.Scalar)} - 3 * {t.ToSmartString(DataType.Scalar)})) * sqrt({E.ToSmartString(DataType.Scalar)} * {F_y.ToSmartString(DataType.Scalar)}) * {Q_f.ToSmartString(DataType.Scalar)}", result.ToSmartString(DataType.Scalar) }, "Table K1.2", EQuationPriority.Low);
            return result;
        }

        public static double Calc(double TimesFactor, double PhiOmega, double t, double l_b, double H, double E, double F_y, double Q_f)
        {
            double result = TimesFactor * (PhiOmega * 1.6 * Math.Pow(t, 2) * (1 + 3 * l_b / (H - 3 * t)) * Math.Sqrt(E * F_y) * Q_f);
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "R_n", TimesFactor.ToSmartString(DataType.Scalar), "PhiOmega * 1.6 * pow(t, 2) * (1 + 3 * l_b / (H - 3 * t)) * sqrt(E * F_y) * Q_f", $"{PhiOmega.ToSmartString(DataType.Scalar)} * 1.6 * pow({t.ToSmartString(DataType.Scalar)}, 2) * (1 + 3 * {l_b.ToSmartString(DataType.Scalar)} / ({H.ToSmartString(DataType.Scalar)} - 3 * {t.ToSmartString(DataType.Scalar)})) * sqrt({E.ToSmartString(DataType.Scalar)} * {F_y.ToSmartString(DataType.Scalar)}) * {Q_f.ToSmartString(DataType.Scalar)}", result.ToSmartString(DataType.Scalar) }, "Table K1.2", EQuationPriority.Low);
            return result;
        }
    }
}
