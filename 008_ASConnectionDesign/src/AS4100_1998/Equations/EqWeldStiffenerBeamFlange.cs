using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Welds of the stiffener ends to the beam flange: two fillets of length b_s.
    /// </summary>
    public class EqWeldStiffenerBeamFlange : EqEquation
    {
        public static double Calc(double phiv_w, double b_s)
        {
            double result = 2.0 * phiv_w * b_s;
            if (IsLogginActive())
                EqLogAS.Write("Clause B2.5.4", "WeldStiffenerBeamFlange", "2.0 * phiv_w * b_s", result, new string[] { "phiv_w", "b_s" }, phiv_w, b_s);
            return result;
        }
    }
}
