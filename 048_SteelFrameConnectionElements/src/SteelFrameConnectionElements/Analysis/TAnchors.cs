/*
 * Keeps a group of anchor bolt points that all share one bolt area, caches their gravity center
 * and total area, and turns a peak tension into a linear tension per bolt along with the resulting
 * force and moments. Add stores a point through AddPoint and clears the cache, so the next
 * Calculate recomputes it. Tensions are computed from LocalPoints rather than from the stored
 * points.
 */
using MathExtensions;
using System.Collections.Generic;
using MathExtensions.XYZ;
using System;

namespace SteelFrameConnectionElements.Analysis
{
    public class TAnchors : TBasePlatePoint
    {
        private readonly double FArea;
        private bool FValid;

        // ------------------
        
        private void CalculatePoints(double MaxTension, double MinTensionY, out double[]  TensionPoints)
        {
            TensionPoints = new double[Count];

            // Bolts at or above local y = 0 carry nothing. Below that, tension grows in proportion
            // to depth and is negative by sign: MaxTension = 10 and MinTensionY = -2 give -5 at y
            // = -1 and -10 at y = -2.
            for(int i=0; i<LocalPoints.Length; i++)
                if (LocalPoints[i].y>-MathEx.ZERO) TensionPoints[i] = 0;
                else TensionPoints[i] = Math.Min(0, -LocalPoints[i].y*MaxTension/MinTensionY);
        }

        private void CalculateReactions(double [] TensionPoints, out double  T, out double Mxx, out double Myy)
        {
            T = 0;
            Mxx = 0;
            Myy = 0;

            for (int i = 0; i < LocalPoints.Length; i++)
            {
                T += TensionPoints[i];
                Mxx += TensionPoints[i] * LocalPoints[i].y;
                Myy += TensionPoints[i] * LocalPoints[i].x;
            }
        }
        
        // ------------------
        
        protected override void AddPointsToList(xyz[] Points, List<xyz> List)
        {
            for (int i = 0; i < Points.Length; i++)
                if (Points[i].y > 0) List.Add(Points[i]);
        }

        protected override void Calculate()
        {
            if (FValid) return;

            // With equal areas, the weighted sum divided by area times count is the plain average
            // of the points. For example, bolts at (0,0) and (4,2) give (2,1).
            var AreaT = FArea * Count;
            var GC = xyz.ZERO;
            
            for (int i = 0; i < Count; i++)
                GC = new xyz(GC.x + this[i].x * FArea, GC.y + this[i].y * FArea);

            GC /= AreaT;
            AssignGravityCenterAndArea(GC, AreaT);

            FValid = true;
        }

        protected override void Invalidate()
        {
            FValid = false;
        }
        
        // ------------------

        public TAnchors(double Area)
        {
            FArea = Area;
        }

        public void Add(double X, double Y)
        {
            AddPoint(X, Y);
            Invalidate();
        }

        public void CalculateTensionPoints(double MaxTension, double MinTensionY, out double[] TensionPoints, out double T, out double Mxx, out double Myy)
        {
            CalculatePoints(MaxTension, MinTensionY, out TensionPoints);
            CalculateReactions(TensionPoints, out T, out Mxx, out Myy);
        }

        public double LocalPointsMinY
        {
            get
            {
                // An empty group reports 0 rather than a minimum.
                if (LocalPoints.Length == 0) return 0;
                else
                {
                    var YMin = LocalPoints[0].y;

                    for (int i = 1; i < LocalPoints.Length; i++)  
                        YMin = Math.Min(YMin, LocalPoints[i].y);

                    return YMin;
                }
            }
        }

        public double Area
        {
            get
            {
                return FArea;
            }
        }
    }
}
