/*
 * Scans a fixed number of load cases through two index-based callbacks and reports the largest
 * tension and the most negative compression. Both results start from zero, so they are always
 * assigned, and they stay 0 when the load count is zero or negative.
 */
using System;

namespace SteelFrameConnectionElements.Loads
{
    public class AxialMaximumValuesCalculator
    {
        private readonly int mLoadsCount;
        public delegate double DoubleDelegate(int LoadIndex);

        public AxialMaximumValuesCalculator(int LoadCount)
        {
            mLoadsCount = LoadCount;
        }

        public void CalculateMaximumValues(DoubleDelegate AxialTension,
                                           DoubleDelegate AxialCompression,
                                           out double? MaxAxialTension,
                                           out double? MaxAxialCompression)
        {
            MaxAxialCompression = 0;
            MaxAxialTension = 0;
            for (int i = 0; i < mLoadsCount; i++)
            {
                // Min keeps the most negative compression seen so far, so if every compression
                // value is positive the result stays 0; Max does the reverse for tension.
                MaxAxialCompression = Math.Min(AxialCompression(i), (double)MaxAxialCompression);
                MaxAxialTension = Math.Max(AxialTension(i), (double)MaxAxialTension);
            }
        }
    }
}
