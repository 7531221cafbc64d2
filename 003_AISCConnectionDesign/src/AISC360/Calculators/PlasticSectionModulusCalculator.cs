/*
 * Computes the plastic section modulus Z of a profile made of rectangles whose heights are stacked
 * in the order they were added. It finds the rectangle where the cumulative area reaches half the
 * total, places the plastic neutral axis inside it, and sums first moments of area about that
 * axis. Each PlasticModulus call recomputes from the current list.
 */
using System;
using System.Collections.Generic;
using MathExtensions;
namespace AISCConnectionDesign.AISC360.Calculators
{
    public class PlasticSectionModulusCalculator
    {
        private readonly List<RectangleISection> m_rectangles;
        private double GetArea(double b, double t)
        {
            return b * t;
        }
        private double GetCumulativeYn(double prevYn, double hno, double hni)
        {
            return (hno / 2) + (hni / 2) + prevYn;
        }
        /// <summary>
        /// Depth into rectangle n at which the area below reaches half the total, given SumAi of
        /// the earlier rectangles; zero or negative once that half has been passed.
        /// </summary>
        private double GetHn(double SumAi, double bn)
        {
            return ((this.GetTotalArea() / 2) - SumAi) / bn;
        }
        private double GetYn(double Hn, double hn, double Sum_hi)
        {
            double result = 0D;
            // With positive sizes only the rectangle holding the neutral axis passes this test:
            // earlier ones get Hn above hn, later ones zero or less. Hn equal to hn still counts
            // as inside.
            if (Hn > 0 && Hn <= hn)
            {
                result = Sum_hi + Hn;
            }
            return result;
        }
        /// <summary>
        /// At most one GetYn term is nonzero, so the sum is the neutral-axis coordinate measured
        /// from the start of the stack.
        /// </summary>
        private double GetYm()
        {
            double result = 0;
            double currentAi = 0;
            double currenthi = 0;
            for (int I = 0; I < m_rectangles.Count; I += 1)
            {
                result += GetYn(GetHn(currentAi, m_rectangles[I].Width), m_rectangles[I].Height, currenthi);
                currentAi += GetArea(m_rectangles[I].Width, m_rectangles[I].Height);
                currenthi += m_rectangles[I].Height;
            }
            return result;
        }
        private double GetDn(double Yn, double yn)
        {
            if (MathEx.IsZero(Yn))
            {
                return GetYm() - yn;
            }
            else
            {
                return 0;
            }
        }
        private double GetZn(double Yn, double dn, double An, double bn, double Hn, double hn)
        {
            if (MathEx.IsZero(Yn))
            {
                // Uncut rectangle: its area times the distance from its Position to the axis, so
                // Position must use the same origin as the stacked heights.
                return System.Math.Abs(dn) * An;
            }
            else
            {
                // Cut rectangle: first moments of the parts below and above the axis.
                return (bn * System.Math.Pow(Hn, 2) / 2) + ((bn * System.Math.Pow(hn - Hn, 2)) / 2);
            }
        }
        private double GetTotalArea()
        {
            double result = 0;
            for (int I = 0; I < m_rectangles.Count; I += 1)
            {
                result += GetArea(m_rectangles[I].Width, m_rectangles[I].Height);
            }
            return result;
        }
        private void CalculatePlasticSectionModulus(out double Z)
        {
            double currentAi = 0;
            double currenthi = 0;
            double Hn = 0;
            double Yn = 0;
            double dn = 0;
            Z = 0;
            // Example: a 10x1 rectangle, then a 1x10 rectangle at Position 6. Half the area is 10,
            // so the first gets Hn=1, Ym=1, Zn=10*1/2+0=5; the second has Hn=0, dn=1-6=-5,
            // Zn=5*10=50; Z=55. An empty list gives Z=0.
            for (int I = 0; I < m_rectangles.Count; I += 1)
            {
                Hn = GetHn(currentAi, m_rectangles[I].Width);
                Yn = GetYn(Hn, m_rectangles[I].Height, currenthi);
                dn = GetDn(Yn, m_rectangles[I].Position);
                Z = Z + GetZn(Yn, dn, GetArea(m_rectangles[I].Width, m_rectangles[I].Height), m_rectangles[I].Width, Hn, m_rectangles[I].Height);
                currentAi = currentAi + GetArea(m_rectangles[I].Width, m_rectangles[I].Height);
                currenthi = currenthi + m_rectangles[I].Height;
            }
        }
        /// <summary>
        /// Initializes a new instance of the PlasticSectionModulusCalculator class.
        /// </summary>
        public PlasticSectionModulusCalculator()
        {
            m_rectangles = new List<RectangleISection>();
        }
        /// <summary>
        /// Add a rectangle to the current list of rectangles to define the Y section modulus of the current profile based in rectangles and their relative positions
        /// </summary>
        public void AddRectangle(double b, double t, double y)
        {
            m_rectangles.Add(new RectangleISection(b, t, y));
        }
        /// <summary>
        /// Clears the current set of rectangles that define the current profile
        /// </summary>
        public void Clear()
        {
            m_rectangles.Clear();
        }
        /// <summary>
        /// Returns the Z plastic section modulus of the current profile based on the current set of rectangles
        /// </summary>
        public double PlasticModulus()
        {
            CalculatePlasticSectionModulus(out double Result);
            return Result;
        }
    }
}
