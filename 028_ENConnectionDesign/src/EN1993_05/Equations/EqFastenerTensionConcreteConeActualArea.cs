/*
 * Computes the actual projected concrete-cone area as a rectangle from the distances on either
 * side of the fastener, and logs it when logging is active.
 */
namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;
    using Bentley.Structural.Units;
    using MathExtensions;

    /// <summary>
    /// Actual projected area of the concrete cone (EN 1992-4 Cl. 7.2.1.4)
    /// </summary>
    public class EqFastenerTensionConcreteConeActualArea : EqEquation
    {
        public static double Calc(double c_1Left, double c_1Right, double c_2Top, double c_2Bot)
        {
            // The two c_1 distances form one side and the two c_2 distances the other. For
            // example, (150 + 150) * (150 + 150) = 90000.
            double Result = (c_1Left + c_1Right) * (c_2Top + c_2Bot);
            if (IsLogginActive())
                AddEquationToLog("A_c,N = (c_1Left + c_1Right) * (c_2Top + c_2Bot); c_1Left = {0}, c_1Right = {1}, c_2Top = {2}, c_2Bot = {3}; A_c,N = {4}", c_1Left.ToSmartString(), c_1Right.ToSmartString(), c_2Top.ToSmartString(), c_2Bot.ToSmartString(), Result.ToSmartString(), "EN 1992-4 Cl. 7.2.1.4", EQuationPriority.Low);
            return Result;
        }
    }
}
