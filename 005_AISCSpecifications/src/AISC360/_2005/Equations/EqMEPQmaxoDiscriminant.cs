/*
 * Computes alone the radicand that EqMEPQmaxo passes to Math.Sqrt, so a negative value here means
 * EqMEPQmaxo returns NaN for the same inputs. It logs under the same label.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using Bentley.Structural.Units;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// Math.Pow(F_yp, 2) - 3 * Math.Pow(F_primao / (w_prima * t_p), 2) (DG16 Eq. 3-10).
    /// </summary>
    public class EqMEPQmaxoDiscriminant : EqEquation
    {
        public static double Calc(double F_yp, double F_primao, double w_prima, double t_p)
        {
            // The parameter order differs from EqMEPQmaxo, so arguments cannot be copied across
            // unchanged. Example: F_yp 50, F_primao 100, w_prima 4, t_p 1 gives 2500 - 3 * 625 =
            // 625.
            double result = Math.Pow(F_yp, 2) - 3 * Math.Pow(F_primao / (w_prima * t_p), 2);
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "MEPQmaxoDiscriminant", "Math.Pow(F_yp, 2) - 3 * Math.Pow(F_primao / (w_prima * t_p), 2)", $"Math.Pow({F_yp.ToSmartString(DataType.Scalar)}, 2) - 3 * Math.Pow({F_primao.ToSmartString(DataType.Scalar)} / ({w_prima.ToSmartString(DataType.Scalar)} * {t_p.ToSmartString(DataType.Scalar)}), 2)", result.ToSmartString(DataType.Scalar) }, "DG16 Eq. 3-10", EQuationPriority.Low);
            return result;
        }
    }
}
