/*
 * Computes π·d_f³·f_yb/32, optionally scaled by TimesFactor, and writes the inputs and result to
 * the equation log when logging is active. π·d_f³/32 is the section modulus of a solid circle of
 * diameter d_f.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using Bentley.Structural.Units;
using System;

namespace AISCSpecifications.AISC360._2016.Equations
{
    public class EqEPSpliceM4sMb : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double d_f, double f_yb, double Result)
        {
            // Array slots 0 to 5 hold the style strings, so {6} is the class name and {7} to {10}
            // are the four values.
            AddEquationToLog("{6}: TimesFactor = {7}, d_f = {8}, f_yb = {9}, Result = {10}", new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, "EqEPSpliceM4sMb", Convert.ToString(TimesFactor), Convert.ToString(d_f), Convert.ToString(f_yb), Convert.ToString(Result) }, "");
        }

        public static double Calc(double TimesFactor, double d_f, double f_yb)
        {
            // Example: d_f = 2, f_yb = 10 gives π·8·10/32 ≈ 7.854 before TimesFactor is applied.
            double Result = TimesFactor * ((Math.PI* Math.Pow(d_f,3)*f_yb/32));
            if (IsLogginActive()) WriteToLog(TimesFactor, d_f, f_yb, Result);
            return Result;
        }
        public static double Calc(double d_f, double f_yb)
        {
            double Result = (Math.PI * Math.Pow(d_f, 3) * f_yb / 32);
            if (IsLogginActive()) WriteToLog(1, d_f, f_yb, Result);
            return Result;
        }
    }
}
