/*
 * Computes the punching shear-yielding strength of a rectangular HSS face as PhiOmega*0.6*F_y*t
 * times the perimeter term 2*t_p + 2*B_ep. When logging is active it records the symbolic and
 * substituted formula, and the second overload multiplies the result by TimesFactor.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using Bentley.Structural.Units;

namespace AISCSpecifications.AISC360._2010.Equations
{
    /// <summary>
    /// Shear yielding (punching) of a rectangular HSS face under a transverse plate, R_n = 0.6*F_y*t*(2*t_p + 2*B_ep), AISC 360-10 Table K1.2.
    /// </summary>
    public class EqHSSRectFDTShearYielding : EqEquation
    {
        public static double Calc(double PhiOmega, double F_y, double t, double t_p, double B_ep)
        {
            // Example: t_p=0.75 and B_ep=3.75 give 2*0.75+2*3.75=9, and with F_y=50 and t=0.5 that
            // is 0.6*50*0.5*9=135; PhiOmega 0.95 gives 128.25. B_ep has the form
            // EqHSSRectFDTShearYieldingWidth.Calc returns, and 3.75 is its result for B_p=6, B=8,
            // t=0.5.
            double result = PhiOmega * 0.6 * F_y * t * (2 * t_p + 2 * B_ep);
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "R_n", "PhiOmega * 0.6 * F_y * t * (2 * t_p + 2 * B_ep)", $"{PhiOmega.ToSmartString(DataType.Scalar)} * 0.6 * {F_y.ToSmartString(DataType.Scalar)} * {t.ToSmartString(DataType.Scalar)} * (2 * {t_p.ToSmartString(DataType.Scalar)} + 2 * {B_ep.ToSmartString(DataType.Scalar)})", result.ToSmartString(DataType.Scalar) }, "Table K1.2", EQuationPriority.Low);
            return result;
        }

        public static double Calc(double TimesFactor, double PhiOmega, double F_y, double t, double t_p, double B_ep)
        {
            double result = TimesFactor * (PhiOmega * 0.6 * F_y * t * (2 * t_p + 2 * B_ep));
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "R_n", TimesFactor.ToSmartString(DataType.Scalar), "PhiOmega * 0.6 * F_y * t * (2 * t_p + 2 * B_ep)", $"{PhiOmega.ToSmartString(DataType.Scalar)} * 0.6 * {F_y.ToSmartString(DataType.Scalar)} * {t.ToSmartString(DataType.Scalar)} * (2 * {t_p.ToSmartString(DataType.Scalar)} + 2 * {B_ep.ToSmartString(DataType.Scalar)})", result.ToSmartString(DataType.Scalar) }, "Table K1.2", EQuationPriority.Low);
            return result;
        }
    }
}
