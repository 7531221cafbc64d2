/*
 * Tests whether the overlap O_v, in percent, lies in the lowest of the three Table K3.2 ranges.
 * When logging is on, it also logs the test with the value substituted.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using Bentley.Structural.Units;

namespace AISCSpecifications.AISC360._2016.Equations
{
    /// <summary>
    /// O_v &gt;= 25.0 - MathEx.ZERO &amp;&amp; O_v &lt; 50.0 - MathEx.ZERO (Table K3.2).
    /// </summary>
    public class EqRect_Kov_LocalYieldingOfBranchDueToUnevenLoadDistribution_Case1Apply : EqEquation
    {
        public static bool Calc(double O_v)
        {
            // This test's upper bound and Case2Apply's lower bound are the same number, exclusive
            // here and inclusive there, so no O_v passes both. A value equal to 50.0 - MathEx.ZERO
            // goes to Case2Apply, and NaN fails every test.
            bool result = O_v >= 25.0 - MathEx.ZERO && O_v < 50.0 - MathEx.ZERO;
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "Rect_Kov_LocalYieldingOfBranchDueToUnevenLoadDistribution_Case1Apply", "O_v >= 25.0 - MathEx.ZERO && O_v < 50.0 - MathEx.ZERO", $"{O_v.ToSmartString(DataType.Scalar)} >= 25.0 - MathEx.ZERO && {O_v.ToSmartString(DataType.Scalar)} < 50.0 - MathEx.ZERO", Convert.ToString(result) }, "Table K3.2", EQuationPriority.Low);
            return result;
        }
    }
}
