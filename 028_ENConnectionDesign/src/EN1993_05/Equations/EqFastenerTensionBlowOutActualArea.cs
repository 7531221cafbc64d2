/*
 * Computes the actual projected area for blow-out as a rectangle from the distances on each side,
 * and logs it when logging is active.
 */
namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;
    using Bentley.Structural.Units;
    using MathExtensions;

    /// <summary>
    /// Actual projected area for blow-out (EN 1992-4 Cl. 7.2.1.8)
    /// </summary>
    public class EqFastenerTensionBlowOutActualArea : EqEquation
    {
        public static double Calc(double c_1Top, double c_1Bot, double c_2Left, double c_2Right)
        {
            // The two c_1 distances form one side of the rectangle and the two c_2 distances the
            // other. For example, (100 + 150) * (200 + 200) = 100000.
            double Result = (c_1Top + c_1Bot) * (c_2Left + c_2Right);
            if (IsLogginActive())
                AddEquationToLog("A_c,Nb = (c_1Top + c_1Bot) * (c_2Left + c_2Right); c_1Top = {0}, c_1Bot = {1}, c_2Left = {2}, c_2Right = {3}; A_c,Nb = {4}", c_1Top.ToSmartString(), c_1Bot.ToSmartString(), c_2Left.ToSmartString(), c_2Right.ToSmartString(), Result.ToSmartString(), "EN 1992-4 Cl. 7.2.1.8", EQuationPriority.Low);
            return Result;
        }
    }
}
