/*
 * Sums three moment terms divided by d_prima and e_1prima, multiplies the sum by the lever arm d −
 * t, applies TimesFactor as an optional scale, and logs every input when logging is active. M_2p
 * appears in all three terms. M_b appears in the last two.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using Bentley.Structural.Units;

namespace AISCSpecifications.AISC360._2016.Equations
{
    public class EqEPSpliceM4sThinPlate : EqEquation
    {
        /// <summary>
        /// The parameter order differs from the order the values appear in the formula, with
        /// d_prima between M_2p and M_5p. Because every argument is a double, callers must match
        /// the order position by position.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double M_1p, double M_2p, double d_prima, double M_5p, double M_b, double e_1prima, double M_3p, double d, double t, double Result)
        {
            AddEquationToLog("{6}: TimesFactor = {7}, M_1p = {8}, M_2p = {9}, d_prima = {10}, M_5p = {11}, M_b = {12}, e_1prima = {13}, M_3p = {14}, d = {15}, t = {16}, Result = {17}", new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, "EqEPSpliceM4sThinPlate", Convert.ToString(TimesFactor), Convert.ToString(M_1p), Convert.ToString(M_2p), Convert.ToString(d_prima), Convert.ToString(M_5p), Convert.ToString(M_b), Convert.ToString(e_1prima), Convert.ToString(M_3p), Convert.ToString(d), Convert.ToString(t), Convert.ToString(Result) }, "");
        }

        public static double Calc(double TimesFactor, double M_1p, double M_2p, double d_prima, double M_5p, double M_b, double e_1prima, double M_3p,  double d, double t)
        {
            // Example: M_1p = 4, M_2p = 2, d_prima = 2, M_5p = 1, M_b = 1, e_1prima = 2, M_3p = 2,
            // d = 10, t = 2 gives (3 + 4 + 1.5)·8 = 68. The last term divides by 2·e_1prima, not
            // by e_1prima.
            double Result = TimesFactor * ((((M_1p + M_2p) / d_prima + 2 * ((M_5p + M_2p + M_b) / e_1prima) + (M_3p + M_2p + 2 * M_b) / (2 * e_1prima))) * (d - t));
            if (IsLogginActive()) WriteToLog(TimesFactor, M_1p, M_2p, d_prima, M_5p, M_b, e_1prima, M_3p, d, t, Result);
            return Result;
        }
        public static double Calc(double M_1p, double M_2p, double d_prima, double M_5p, double M_b, double e_1prima, double M_3p, double d, double t)
        {
            double Result = (((M_1p + M_2p) / d_prima + 2 * ((M_5p + M_2p + M_b) / e_1prima) + (M_3p + M_2p + 2 * M_b) / (2 * e_1prima))) * (d - t);
            if (IsLogginActive()) WriteToLog(1, M_1p, M_2p, d_prima, M_5p, M_b, e_1prima, M_3p, d, t,  Result);
            return Result;
        }
    }
}
