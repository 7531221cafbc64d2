using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Eccentricity of the reaction at the end of the cope: the cope length plus the distance from the
    /// support face to the beam end (s_g1 - a_e1).
    /// </summary>
    public class EqCopedBeam_ev : EqEquation
    {
        public static double Calc(double L_ct, double s_g1, double a_e1)
        {
            double result = L_ct + s_g1 - a_e1;
            if (IsLogginActive())
                EqLogAS.Write("ASI DG4 Sec. 10", "CopedBeam_ev", "L_ct + s_g1 - a_e1", result, new string[] { "L_ct", "s_g1", "a_e1" }, L_ct, s_g1, a_e1);
            return result;
        }
    }
}
