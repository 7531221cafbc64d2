/*
 * Evaluates ((M_1p + 2·B_I·(d_prima + e_1prima + h·d_prima)) / d_prima)·(d − t), with TimesFactor
 * as an optional scale, and logs the inputs and result when logging is active. The unscaled
 * overload logs a factor of 1, so both overloads produce the same log layout.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using Bentley.Structural.Units;

namespace AISCSpecifications.AISC360._2016.Equations
{
    public class EqEPSpliceM4sThickPlate : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double M_1p, double B_I, double d_prima, double e_1prima, double h, double d, double t,  double Result)
        {
            // Placeholders start at {6} because slots 0 to 5 hold the style strings.
            AddEquationToLog("{6}: TimesFactor = {7}, M_1p = {8}, B_I = {9}, d_prima = {10}, e_1prima = {11}, h = {12}, d = {13}, t = {14}, Result = {15}", new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, "EqEPSpliceM4sThickPlate", Convert.ToString(TimesFactor), Convert.ToString(M_1p), Convert.ToString(B_I), Convert.ToString(d_prima), Convert.ToString(e_1prima), Convert.ToString(h), Convert.ToString(d), Convert.ToString(t), Convert.ToString(Result) }, "");
        }

        public static double Calc(double TimesFactor, double M_1p, double B_I, double d_prima, double e_1prima, double h, double d, double t)
        {
            // Example: M_1p = 10, B_I = 1, d_prima = 2, e_1prima = 1, h = 0.5, d = 12, t = 2 gives
            // (10 + 2·4)/2·10 = 90. A d_prima of 0 produces an infinite or NaN double rather than
            // an exception.
            double Result = TimesFactor * (((M_1p + 2 * B_I * (d_prima + e_1prima + h * d_prima)) / d_prima) * (d-t));
            if (IsLogginActive()) WriteToLog(TimesFactor, M_1p, B_I, d_prima, e_1prima, h, d, t, Result);
            return Result;
        }
        public static double Calc(double M_1p, double B_I, double d_prima, double e_1prima, double h, double d, double t)
        {
            double Result = ((M_1p + 2 * B_I * (d_prima + e_1prima + h * d_prima)) / d_prima) * (d - t);
            if (IsLogginActive()) WriteToLog(1, M_1p, B_I, d_prima, e_1prima, h, d, t,  Result);
            return Result;
        }
    }
}
