/*
 * Tests whether M_pl reaches 1.11 times M_np. When logging is active, it logs the comparison and
 * its true or false outcome under DG16.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using Bentley.Structural.Units;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// M_pl &gt;= 1.11 * M_np - MathEx.ZERO (DG16).
    /// </summary>
    public class EqMEPThickPlateSmallerBoltsBehaviorModifiedApply : EqEquation
    {
        public static bool Calc(double M_np, double M_pl)
        {
            // Example: M_np 100 puts the bound at 111, so M_pl 120 returns true and M_pl 100
            // returns false. The MathEx.ZERO offset only moves the boundary itself.
            bool result = M_pl >= 1.11 * M_np - MathEx.ZERO;
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "MEPThickPlateSmallerBoltsBehaviorModifiedApply", "M_pl >= 1.11 * M_np - MathEx.ZERO", $"{M_pl.ToSmartString(DataType.Scalar)} >= 1.11 * {M_np.ToSmartString(DataType.Scalar)} - MathEx.ZERO", Convert.ToString(result) }, "DG16", EQuationPriority.Low);
            return result;
        }
    }
}
