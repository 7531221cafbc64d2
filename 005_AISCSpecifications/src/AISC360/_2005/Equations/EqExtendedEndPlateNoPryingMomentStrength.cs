/*
 * Turns a nominal no-prying moment M_np into an available value by multiplying it by PhiOmega, and
 * logs the step under DG16. Example: PhiOmega = 0.75 and M_np = 2800 give 2100. There is no
 * TimesFactor overload, and zero or negative inputs pass straight through.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using Bentley.Structural.Units;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// PhiOmega * M_np (DG16).
    /// </summary>
    public class EqExtendedEndPlateNoPryingMomentStrength : EqEquation
    {
        public static double Calc(double PhiOmega, double M_np)
        {
            double result = PhiOmega * M_np;
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "ExtendedEndPlateNoPryingMomentStrength", "PhiOmega * M_np", $"{PhiOmega.ToSmartString(DataType.Scalar)} * {M_np.ToSmartString(DataType.Scalar)}", result.ToSmartString(DataType.Scalar) }, "DG16", EQuationPriority.Low);
            return result;
        }
    }
}
