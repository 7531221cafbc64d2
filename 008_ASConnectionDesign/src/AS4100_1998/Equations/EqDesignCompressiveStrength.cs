using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Design section capacity in compression across the net section: n phi k_f A_n f_y
    /// (n the number of connected plies).
    /// </summary>
    public class EqDesignCompressiveStrength : EqEquation
    {
        public static double Calc(double n, double phi, double k_f, double A_n, double f_y)
        {
            double result = n * phi * k_f * A_n * f_y;
            if (IsLogginActive())
                EqLogAS.Write("AS 4100 Cl. 6.2.1", "DesignCompressiveStrength", "n * phi * k_f * A_n * f_y", result, new string[] { "n", "phi", "k_f", "A_n", "f_y" }, n, phi, k_f, A_n, f_y);
            return result;
        }
    }
}
