/*
 * Prorates the prying action coefficient Q over the bolt rows. Condition echoes and logs whether
 * the tributary lengths are equal. The caller then calls CalcTrue or CalcFalse, each of which logs
 * its own line.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Q over the rows: Q_int with equal tributary lengths, (2*Q_ext + (n - 2)*Q_int)/n otherwise.
    /// </summary>
    public class EqPryingActionCoefficientProrated : EqEquation
    {
        public static bool Condition(bool HasEqualTributaryLengths)
        {
            // No test is made here; the flag passes straight through, so the choice shows in the
            // log.
            bool Result = HasEqualTributaryLengths;
            if (IsLogginActive())
                AddEquationToLog("Q condition = HasEqualTributaryLengths = {0} = {1}", new[] { DoubleExtension.ToSmartString(HasEqualTributaryLengths), DoubleExtension.ToSmartString(Result) }, "AISC Manual Part 9");
            return Result;
        }

        public static double CalcTrue(double Q_int)
        {
            double Result = Q_int;
            if (IsLogginActive())
                AddEquationToLog("Q = Q_int = {0} = {1}", new[] { DoubleExtension.ToSmartString(Q_int), DoubleExtension.ToSmartString(Result) }, "AISC Manual Part 9");
            return Result;
        }

        public static double CalcFalse(double Q_ext, double n, double Q_int)
        {
            // Two rows are weighted with Q_ext and the remaining n - 2 with Q_int. For example,
            // Q_ext 0.8, Q_int 0.6 and n 4 give (1.6 + 1.2) / 4 = 0.7. An n of 2 returns Q_ext,
            // and an n of 0 divides by zero.
            double Result = (2 * Q_ext + (n - 2) * Q_int) / n;
            if (IsLogginActive())
                AddEquationToLog("Q = (2 * Q_ext + (n - 2) * Q_int) / n = (2 * {0} + ({1} - 2) * {2}) / {1} = {3}", new[] { DoubleExtension.ToSmartString(Q_ext), DoubleExtension.ToSmartString(n), DoubleExtension.ToSmartString(Q_int), DoubleExtension.ToSmartString(Result) }, "AISC Manual Part 9");
            return Result;
        }
    }
}
