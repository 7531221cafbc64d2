/*
 * Tests whether the top gap a_t exceeds the sum of t_f and t_w, and logs the comparison.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// The top gap clears the flange and its weld.
    /// </summary>
    public class EqEndPlateWebBlockShearNtCondition_2 : EqEquation
    {
        public static bool Calc(double a_t, double t_f, double t_w)
        {
            // The comparison is strict. For example, a_t 20 with t_f 12 and t_w 8 gives 20 > 20,
            // which is false.
            bool Result = a_t > t_f + t_w;
            if (IsLogginActive())
                AddEquationToLog("a_t > t_f + t_w = a_t > t_f + t_w = {0} > {1} + {2} = {3}", new[] { DoubleExtension.ToSmartString(a_t), DoubleExtension.ToSmartString(t_f), DoubleExtension.ToSmartString(t_w), DoubleExtension.ToSmartString(Result) }, "ASI DG4 Sec. 10.6");
            return Result;
        }
    }
}
