/*
 * Computes a concrete bearing area as B / C * N_cs squared, optionally scaled by a multiplier.
 * When logging is active it also records the inputs and result through the inherited
 * AddEquationToLog.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqConcreteBearingArea : EqEquation
    {
        /// <summary>
        /// The first six array entries are style markers for slots {0}–{5}, so the values start at
        /// {6}; adding or reordering entries shifts every placeholder.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double B, double C, double N_cs, double Result)
        {
            AddEquationToLog("{6}: TimesFactor = {7}, B = {8}, C = {9}, N_cs = {10}, Result = {11}", new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, "EqConcreteBearingArea", Convert.ToString(TimesFactor), Convert.ToString(B), Convert.ToString(C), Convert.ToString(N_cs), Convert.ToString(Result) }, "");
        }
        public static double Calc(double TimesFactor, double B, double C, double N_cs)
        {
            // This evaluates left to right as (B / C) * N_cs * N_cs, so B = 4, C = 2, N_cs = 3
            // gives 2 * 9 = 18. C = 0 yields infinity or NaN rather than an exception.
            double Result = TimesFactor * (B / C * N_cs * N_cs);
            if (IsLogginActive())
                WriteToLog(TimesFactor, B, C, N_cs, Result);
            return Result;
        }
        public static double Calc(double B, double C, double N_cs)
        {
            // Same formula without scaling; the log records a factor of 1.0 so both overloads
            // produce the same entry shape.
            double Result = B / C * N_cs * N_cs;
            if (IsLogginActive())
                WriteToLog(1.0, B, C, N_cs, Result);
            return Result;
        }
    }
}
