/*
 * Holds the base plate outline curves and combines them: the total area is the sum of curve areas,
 * the gravity center is their area-weighted mean, and the bounding box covers all curves. The area
 * and center are cached behind FValid, which Add and Clear reset, so the first read after a change
 * recomputes them.
 */
using MathExtensions.XYZ;
using System;
using System.Collections.Generic;

namespace SteelFrameConnectionElements.Analysis
{
    public class TBasePlateCurves
    {
        private readonly List<TBasePlateCurve> FList;
        private double FTotalArea;
        private xyz FGravityCenter;
        private bool FValid;

        // ------------------

        private void Calculate()
        {
            if (FValid) return;

            FTotalArea = 0;
            FGravityCenter = xyz.ZERO;
            // With no curves the result is zero area at the origin, and FValid stays false, so
            // this runs again on every read.
            if (FList.Count == 0) return;

            FTotalArea = FList[0].TotalArea;
            // Each center is weighted by its area and the sum is divided by the total. For
            // example, area 2 at (0,0) and area 6 at (4,0) give (24/8, 0) = (3, 0).
            FGravityCenter = new xyz(FList[0].GravityCenter.x * FList[0].TotalArea, FList[0].GravityCenter.y * FList[0].TotalArea);

            for (int i = 1; i < FList.Count; i++)
            {
                FTotalArea += FList[i].TotalArea;
                FGravityCenter = new xyz(FGravityCenter.x + FList[i].GravityCenter.x * FList[i].TotalArea, FGravityCenter.y + FList[i].GravityCenter.y * FList[i].TotalArea);
            }

            FGravityCenter /= FTotalArea;
            FValid = true;
        }

        private void Invalidate()
        {
            FValid = false;
        }

        // ------------------
        
        public TBasePlateCurves()
        {
            FList = new List<TBasePlateCurve>();
        }

        public void Add(TBasePlateCurve Curve)
        {
            FList.Add(Curve);
            Invalidate();
        }

        public void Clear()
        {
            FList.Clear();
            Invalidate();
        }

        public void GetLimits(out double MaxX, out double MaxY, out double MinX, out double MinY)
        {            
            // An empty list yields zeros. Otherwise the first curve's limits seed the box, and
            // every later curve can only widen it.
            MaxX = 0;
            MaxY = 0;
            MinX = 0;
            MinY = 0;
            if (FList.Count == 0) return;

            FList[0].GetLimits(out MaxX, out MaxY, out MinX, out MinY);
            
            for (int i = 1; i < FList.Count; i++)
            {
                double MaxXj, MaxYj, MinXj, MinYj;
                FList[i].GetLimits(out MaxXj, out MaxYj, out MinXj, out MinYj);

                MaxX = Math.Max(MaxX, MaxXj);
                MaxY = Math.Max(MaxY, MaxYj);
                MinX = Math.Min(MinX, MinXj);
                MinY = Math.Min(MinY, MinYj);
            }
        }

        public int Count
        {
            get
            {
                return FList.Count;
            }
        }

        public TBasePlateCurve this[int Index]
        {
            get
            {
                return FList[Index];
            }
        }

        public xyz GravityCenter
        {
            get
            {
                Calculate();
                return FGravityCenter;
            }
        }

        public double TotalArea
        {
            get
            {
                Calculate();
                return FTotalArea;
            }
        }
    }
}
