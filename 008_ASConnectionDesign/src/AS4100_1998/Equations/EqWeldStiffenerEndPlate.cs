using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Welds of the stiffener ends to the plate: two fillets of length d_s.
    /// </summary>
    public class EqWeldStiffenerEndPlate : EqEquation
    {
        public static double Calc(double phiv_w, double d_s)
        {
            double result = 2.0 * phiv_w * d_s;
            if (IsLogginActive())
                EqLogAS.Write("Clause B2.5.4", "WeldStiffenerEndPlate", "2.0 * phiv_w * d_s", result, new string[] { "phiv_w", "d_s" }, phiv_w, d_s);
            return result;
        }
    }
}
