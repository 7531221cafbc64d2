using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Web doubler plate width: the column depth less the top and bottom k allowances (k + 5 mm).
    /// </summary>
    public class EqColumnWebDoublerWidth : EqEquation
    {
        public static double Calc(double d_c, double k_cTop, double k_cBot)
        {
            double result = d_c - k_cTop - k_cBot;
            if (IsLogginActive())
                EqLogAS.Write("Clause B3.6.1c", "ColumnWebDoublerWidth", "d_c - k_cTop - k_cBot", result, new string[] { "d_c", "k_cTop", "k_cBot" }, d_c, k_cTop, k_cBot);
            return result;
        }
    }
}
