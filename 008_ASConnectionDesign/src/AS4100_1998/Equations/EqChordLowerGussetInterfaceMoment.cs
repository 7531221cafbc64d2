using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Moment at the lower chord-to-gusset interface: (H_1 + H_2 + H_3) e - (V_1 - V_3) delta
    /// (the upper interface adds the vertical term).
    /// </summary>
    public class EqChordLowerGussetInterfaceMoment : EqEquation
    {
        public static double Calc(double H_1, double H_2, double H_3, double e, double V_1, double V_2, double V_3, double delta)
        {
            double result = (H_1 + H_2 + H_3) * e - (V_1 - V_3) * delta;
            if (IsLogginActive())
                EqLogAS.Write("ASI DG, truss gusset interface", "ChordLowerGussetInterfaceMoment", "(H_1 + H_2 + H_3) * e - (V_1 - V_3) * delta", result, new string[] { "H_1", "H_2", "H_3", "e", "V_1", "V_2", "V_3", "delta" }, H_1, H_2, H_3, e, V_1, V_2, V_3, delta);
            return result;
        }
    }
}
