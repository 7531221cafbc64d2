/*
 * Computes Qmaxo from w_prima, t_p, a_o, F_yp and F_primao. When logging is active, it logs the
 * substituted formula under DG16 Eq. 3-10.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using Bentley.Structural.Units;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// w_prima * Math.Pow(t_p, 2) / (4 * a_o) * Math.Sqrt(Math.Pow(F_yp, 2) - 3 * Math.Pow(F_primao / (w_prima * t_p), 2)) (DG16 Eq. 3-10).
    /// </summary>
    public class EqMEPQmaxo : EqEquation
    {
        public static double Calc(double w_prima, double t_p, double a_o, double F_yp, double F_primao)
        {
            // The root takes F_yp squared minus three times the squared stress F_primao / (w_prima
            // * t_p). If that is negative, Math.Sqrt returns NaN and so does the result. Example:
            // w_prima 4, t_p 1, a_o 2, F_yp 50, F_primao 100 gives 0.5 * sqrt(2500 - 1875) = 12.5.
            double result = w_prima * Math.Pow(t_p, 2) / (4 * a_o) * Math.Sqrt(Math.Pow(F_yp, 2) - 3 * Math.Pow(F_primao / (w_prima * t_p), 2));
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "MEPQmaxo", "w_prima * Math.Pow(t_p, 2) / (4 * a_o) * Math.Sqrt(Math.Pow(F_yp, 2) - 3 * Math.Pow(F_primao / (w_prima * t_p), 2))", $"{w_prima.ToSmartString(DataType.Scalar)} * Math.Pow({t_p.ToSmartString(DataType.Scalar)}, 2) / (4 * {a_o.ToSmartString(DataType.Scalar)}) * Math.Sqrt(Math.Pow({F_yp.ToSmartString(DataType.Scalar)}, 2) - 3 * Math.Pow({F_primao.ToSmartString(DataType.Scalar)} / ({w_prima.ToSmartString(DataType.Scalar)} * {t_p.ToSmartString(DataType.Scalar)}), 2))", result.ToSmartString(DataType.Scalar) }, "DG16 Eq. 3-10", EQuationPriority.Low);
            return result;
        }
    }
}
