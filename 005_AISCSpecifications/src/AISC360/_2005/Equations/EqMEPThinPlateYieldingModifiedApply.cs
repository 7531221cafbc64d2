/*
 * Tests whether M_pl reaches gamma_r times M_q. When logging is active, it logs the comparison and
 * its outcome under DG16.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using Bentley.Structural.Units;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// M_pl &gt;= gamma_r * M_q - MathEx.ZERO (DG16).
    /// </summary>
    public class EqMEPThinPlateYieldingModifiedApply : EqEquation
    {
        public static bool Calc(double M_pl, double gamma_r, double M_q)
        {
            // Example: gamma_r 1.2 and M_q 100 put the bound at 120, so M_pl 130 returns true and
            // M_pl 110 returns false.
            bool result = M_pl >= gamma_r * M_q - MathEx.ZERO;
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "MEPThinPlateYieldingModifiedApply", "M_pl >= gamma_r * M_q - MathEx.ZERO", $"{M_pl.ToSmartString(DataType.Scalar)} >= {gamma_r.ToSmartString(DataType.Scalar)} * {M_q.ToSmartString(DataType.Scalar)} - MathEx.ZERO", Convert.ToString(result) }, "DG16", EQuationPriority.Low);
            return result;
        }
    }
}
