/*
 * Gives the supporting member thickness as tp * fyp * gamma / fu2. When logging is active it
 * records the formula, the inputs, the result, the source and a low priority.
 */
namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;
    using Bentley.Structural.Units;
    using MathExtensions;

    /// <summary>
    /// Supporting web thickness that rules out punching shear, conservative form (SCI P358)
    /// </summary>
    public class EqSupportThicknessToPreventPunchingShearConservative : EqEquation
    {
        public static double Calc(double tp, double fyp, double gamma, double fu2)
        {
            // For example, tp 10, fyp 275, gamma 1.1 and fu2 410 give about 7.38. An fu2 of zero
            // yields infinity or NaN rather than an exception.
            double Result = tp * fyp * gamma / fu2;
            if (IsLogginActive())
                AddEquationToLog("t_2,min = tp * fyp * gamma / fu2; tp = {0}, fyp = {1}, gamma = {2}, fu2 = {3}; t_2,min = {4}", tp.ToSmartString(), fyp.ToSmartString(), gamma.ToSmartString(), fu2.ToSmartString(), Result.ToSmartString(), "SCI P358", EQuationPriority.Low);
            return Result;
        }
    }
}
