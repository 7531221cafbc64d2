using ConnectionDesignFramework.Design;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Weld length for the axial (Z) force of an RHS column whose anchors lie beyond its corners: the
    /// welds of all four sides take part, L_x + L_y.
    /// </summary>
    public class EqWeldLengthInZDirectionForRHSFourCorners : EqEquation
    {
        public static double Calc(double L_x, double L_y)
        {
            double result = L_x + L_y;
            EqLogAS.Write("ASI DG7 Sec. 9.3", "L_z", "L_x + L_y", result, new string[] { "L_x", "L_y" }, L_x, L_y);
            return result;
        }
    }
}
