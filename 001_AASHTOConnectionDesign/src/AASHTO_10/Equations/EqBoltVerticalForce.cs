using ConnectionDesignFramework.Design;
using General.Core;

namespace AASHTOConnectionDesign.AASHTO_10.Equations
{
    /// <summary>
    /// Vertical force on the extreme bolt of a web splice bolt group: R_v = V/(n_r*n_c) + M*x/I_p
    /// (the shear shared by every bolt plus the moment's share at the outermost column, x from the
    /// group centroid, I_p the polar moment of inertia of the group). No moment lever adds nothing.
    /// </summary>
    public class EqBoltVerticalForce : EqEquation
    {
        public static double Calc(double V, int n_r, int n_c, double M, double x, double I_p)
        {
            double result = V / (n_r * n_c) + (M * x == 0 ? 0 : M * x / I_p);
            if (IsLogginActive())
                AddEquationToLog("R_v = V/(n_r*n_c) + M*x/I_p = {6}/({7}*{8}) + {9}*{10}/{11} = {5}{12}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        V.ToSmartString(DataType.Force, "{2}[", "]{2}"), n_r.ToString(), n_c.ToString(),
                        M.ToSmartString(DataType.Moment, "{2}[", "]{2}"), x.ToSmartString(DataType.Dimension, "{2}[", "]{2}"),
                        I_p.ToSmartString(DataType.SectionArea, "{2}[", "]{2}"), result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "C6.13.6.1.4b");
            return result;
        }
    }
}
