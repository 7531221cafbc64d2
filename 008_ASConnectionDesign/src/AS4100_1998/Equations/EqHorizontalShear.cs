using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Shear per bolt: the horizontal force over the number of bolts.
    /// </summary>
    public class EqHorizontalShear : EqEquation
    {
        public static double Calc(double N_xft, double n_bp)
        {
            double result = N_xft / n_bp;
            if (IsLogginActive())
                EqLogAS.Write("ASI DG, end plates", "HorizontalShear", "N_xft / n_bp", result, new string[] { "N_xft", "n_bp" }, N_xft, n_bp);
            return result;
        }
    }
}
