using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// The embedment length is limited by the largest effective depth the concrete allows.
    /// </summary>
    public class EqAnchorMaximumEmbedmentLength : EqEquation
    {
        public static double Calc(double h_efmax)
        {
            double result = h_efmax;
            if (IsLogginActive())
                EqLogAS.Write("AS 3600 Cl. 17", "AnchorMaximumEmbedmentLength", "h_efmax", result, new string[] { "h_efmax" }, h_efmax);
            return result;
        }
    }
}
