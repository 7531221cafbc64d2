using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Shear capacity of the coped web: phi 0.6 f_y t_w d_w for a double cope; for a single cope the
    /// shear stress V Q/(I t) reaches 0.6 f_y (d_w is logged only).
    /// </summary>
    public class EqWSPCopedShearCapacity : EqEquation
    {
        public static bool Condition(bool IsDoubleCoped)
        {
            bool result = IsDoubleCoped;
            if (IsLogginActive())
                EqLogAS.Write("ASI DG4 Sec. 10", "WSPCopedShearCapacity condition", "IsDoubleCoped", result, new string[] { "IsDoubleCoped" }, IsDoubleCoped);
            return result;
        }

        public static double CalcTrue(double f_yw, double t_web, double d_w)
        {
            double result = 0.9 * 0.6 * f_yw * t_web * d_w;
            if (IsLogginActive())
                EqLogAS.Write("ASI DG4 Sec. 10", "WSPCopedShearCapacity", "0.9 * 0.6 * f_yw * t_web * d_w", result, new string[] { "f_yw", "t_web", "d_w" }, f_yw, t_web, d_w);
            return result;
        }

        public static double CalcFalse(double f_yw, double d_w, double t_web, double Q_c, double I_x)
        {
            double result = 0.9 * 0.6 * f_yw * I_x * t_web / Q_c;
            if (IsLogginActive())
                EqLogAS.Write("ASI DG4 Sec. 10", "WSPCopedShearCapacity", "0.9 * 0.6 * f_yw * I_x * t_web / Q_c", result, new string[] { "f_yw", "d_w", "t_web", "Q_c", "I_x" }, f_yw, d_w, t_web, Q_c, I_x);
            return result;
        }
    }
}
