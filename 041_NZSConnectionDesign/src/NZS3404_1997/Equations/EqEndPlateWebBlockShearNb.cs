/*
 * Chooses the bottom width factor in two steps. Condition first tests the bottom gap a_b, then the
 * caller takes either CalcTrue (1.0) or CalcFalse (0.5). Each step writes its own log line, so the
 * log shows the test before the chosen value.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Bottom width factor of the web block: 1 where the plate stops short of the bottom flange, 0.5 otherwise.
    /// </summary>
    public class EqEndPlateWebBlockShearNb : EqEquation
    {
        public static bool Condition(double a_b)
        {
            // The test is strictly positive: a gap of exactly zero, or a negative gap, leads to
            // the 0.5 factor.
            bool Result = a_b > 0;
            if (IsLogginActive())
                AddEquationToLog("N_b condition = a_b > 0 = {0} > 0 = {1}", new[] { DoubleExtension.ToSmartString(a_b), DoubleExtension.ToSmartString(Result) }, "ASI DG4 Sec. 10.6");
            return Result;
        }

        public static double CalcTrue()
        {
            double Result = 1.0;
            if (IsLogginActive())
                AddEquationToLog("N_b = {0}", new[] { DoubleExtension.ToSmartString(Result) }, "ASI DG4 Sec. 10.6");
            return Result;
        }

        public static double CalcFalse()
        {
            double Result = 0.5;
            if (IsLogginActive())
                AddEquationToLog("N_b = {0}", new[] { DoubleExtension.ToSmartString(Result) }, "ASI DG4 Sec. 10.6");
            return Result;
        }
    }
}
