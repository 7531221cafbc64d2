using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// In-plane moment capacity of a longitudinal plate on a CHS: h_p times the axial capacity.
    /// </summary>
    public class EqHSSMemberLocallyNetForcesChordFaceYielding_Mh_Circ : EqEquation
    {
        public static double Calc(double phi, double Q_u, double Q_f, double phi_m, double f_y, double t, double h_p)
        {
            double result = phi * h_p * Q_u * Q_f * (phi_m * f_y) * t * t;
            if (IsLogginActive())
                EqLogAS.Write("CIDECT DG 9 Table 4.1", "HSSMemberLocallyNetForcesChordFaceYielding_Mh_Circ", "phi * h_p * Q_u * Q_f * (phi_m * f_y) * t * t", result, new string[] { "phi", "Q_u", "Q_f", "phi_m", "f_y", "t", "h_p" }, phi, Q_u, Q_f, phi_m, f_y, t, h_p);
            return result;
        }
    }
}
