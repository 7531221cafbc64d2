/*
 * Chooses the top width factor in the same two steps as the bottom one. The difference is that
 * Condition receives a bool the caller has already decided. The caller then takes CalcTrue (1.0)
 * or CalcFalse (0.5), and each step logs its own line.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Top width factor of the web block: 1 where both top conditions hold, 0.5 otherwise.
    /// </summary>
    public class EqEndPlateWebBlockShearNt : EqEquation
    {
        public static bool Condition(bool condition)
        {
            // Passes the input through unchanged. Its only effect is the log line that records the
            // decision beside the factor chosen afterwards.
            bool Result = condition;
            if (IsLogginActive())
                AddEquationToLog("N_t condition = condition = {0} = {1}", new[] { DoubleExtension.ToSmartString(condition), DoubleExtension.ToSmartString(Result) }, "ASI DG4 Sec. 10.6");
            return Result;
        }

        public static double CalcTrue()
        {
            double Result = 1.0;
            if (IsLogginActive())
                AddEquationToLog("N_t = {0}", new[] { DoubleExtension.ToSmartString(Result) }, "ASI DG4 Sec. 10.6");
            return Result;
        }

        public static double CalcFalse()
        {
            double Result = 0.5;
            if (IsLogginActive())
                AddEquationToLog("N_t = {0}", new[] { DoubleExtension.ToSmartString(Result) }, "ASI DG4 Sec. 10.6");
            return Result;
        }
    }
}
