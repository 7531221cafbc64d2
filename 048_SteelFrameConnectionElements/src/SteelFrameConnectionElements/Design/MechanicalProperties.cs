using ConnectionDesignFramework.Database;
using MathExtensions;
using System;
using Math = System.Math;

namespace SteelFrameConnectionElements.Design
{
    public static class MechanicalProperties
    {
        public static double CopedSectionModulus(SectionIInfo section, double Dc1, double Dc2)
        {
            return CopedSectionModulus(section.d, section.tfTop, section.tfBot, section.bfTop, section.bfBot, section.tw, section.Shape, Dc1, Dc2);
        }

        public static double CopedSectionModulus(double d, double tfTop, double tfBot, double bfTop, double bfBot, double tw, SectionShapes shape, double Dc1, double Dc2)
        {
            switch (shape)
            {
                case SectionShapes.I:
                case SectionShapes.T:
                    double Smin;
                    double e1 = Dc1;
                    double e2 = Dc2;

                    // When Dc2 is positive and Dc1 is negative, the two cope depths are swapped so
                    // that e1 holds the positive one.
                    if (e2 > MathEx.ZERO && e1 < MathEx.ZERO)
                    {
                        e1 = Dc2;
                        e2 = Dc1;
                    }
                    // e is the height above the bottom where the remaining web starts: half the
                    // bottom flange thickness, or the bottom cope depth if that is larger.
                    double e = Math.Max(tfBot / 2, e2);
                    double Ai = (d - e - e1) * tw;
                    double Radi_X_tmp = ((d - e - e1) * tw) * (d - e1 + e) / 2;
                    double I1 = 0;

                    // A negative e2 keeps the bottom flange, adding its area and its first moment
                    // about the bottom (its centroid sits at tfBot/2).
                    if (e2 < MathEx.ZERO)
                    {
                        Ai += bfBot * tfBot;
                        Radi_X_tmp += bfBot * tfBot * tfBot / 2;
                    }

                    double Radi = Radi_X_tmp / Ai;//distance from the plastic axis X
                    if (e2 < MathEx.ZERO)
                    {// if bottom plate exists checks the momentum of inertia of the plate
                        I1 = bfBot * tfBot * Math.Pow(Radi - tfBot / 2, 2) + bfBot * tfBot * Math.Pow(tfBot, 2) / 12;
                    }
                    // The web strip of height d - e - e1 adds its own inertia, tw·h³/12, plus the
                    // parallel-axis term about Radi.
                    I1 = I1 + Math.Pow((d - e - e1), 2) * (d - e - e1) / 12 * tw + (d - e - e1) * tw * Math.Pow((d - e1 + e) / 2 - Radi, 2);
                    if (e1 > tfTop / 2)
                    {
                        Smin = d - e1 - Radi;
                    }
                    else
                    {
                        Smin = d - Radi;
                    }
                    if (e2 > tfBot / 2)
                    {
                        Radi = Radi - e2;
                    }
                    // Worked case: d = 300, tfTop = tfBot = 10, tw = 6, Dc1 = 50 and Dc2 = 40 give
                    // e = 40, a web 210 high, Radi = 145 and I1 = 4,630,500. Smin and Radi - e2
                    // are both 105, so the result is 44,100.
                    return Math.Min(I1 / Radi, I1 / Smin);
                default:
                    throw new ArgumentException("Wrong section shape");
            }
        }
    }
}
