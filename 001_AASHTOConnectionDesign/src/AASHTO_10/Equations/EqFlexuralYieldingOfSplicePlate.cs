using ConnectionDesignFramework.Design;
using General.Core;

namespace AASHTOConnectionDesign.AASHTO_10.Equations
{
    /// <summary>
    /// Normal stress on the gross section of a web splice plate: f = (M_u + M_add)/S_x + H_u/A_g
    /// (the design moment with the moment from the shear's eccentricity, plus the horizontal force).
    /// </summary>
    public class EqFlexuralYieldingOfSplicePlate : EqEquation
    {
        public static double Calc(double Mu, double AdditionalMu, double Sx, double Hu, double Ag)
        {
            double result = (Mu + AdditionalMu) / Sx + Hu / Ag;
            if (IsLogginActive())
                AddEquationToLog("f = (M_u + M_add)/S_x + H_u/A_g = ({6} + {7})/{8} + {9}/{10} = {5}{11}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Mu.ToSmartString(DataType.Moment, "{2}[", "]{2}"), AdditionalMu.ToSmartString(DataType.Moment, "{2}[", "]{2}"),
                        Sx.ToSmartString(DataType.Section_Modulus, "{2}[", "]{2}"), Hu.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                        Ag.ToSmartString(DataType.Area, "{2}[", "]{2}"), result.ToSmartString(DataType.Stress, "{2}[", "]{2}") }, "6.13.6.1.4b");
            return result;
        }
    }
}
