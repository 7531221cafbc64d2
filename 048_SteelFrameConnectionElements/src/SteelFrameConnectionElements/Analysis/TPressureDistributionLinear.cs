/*
 * Models bearing stress that falls linearly from Stress at the y = Length/2 edge over
 * BearingLength, forming a trapezoid when BearingLength exceeds Length and a triangle otherwise.
 * Reaction is its area and ReactionGC its centroid measured from the peak edge; Length 10 with
 * BearingLength 20 gives 7.5·Stress at 4.44.
 */
using MathExtensions;
using System;

namespace SteelFrameConnectionElements.Analysis
{
    public class TPressureDistributionLinear:TPressureDistribution
    {
        protected override double GetReaction()
        {
            if (GetCurrentLength() < MathEx.ZERO) return 0; 

            double DeltaL = Math.Max(0, BearingLength - Length);

            return Stress * (DeltaL / BearingLength+1) * GetCurrentLength() / 2;
        }

        protected override double GetReactionGC()
        {
            if (GetCurrentLength() < MathEx.ZERO) return -MathEx.INFINITE;

            double DeltaL = Math.Max(0, BearingLength - Length);

            return (2 * DeltaL + BearingLength) * GetCurrentLength() / 3 / (DeltaL + BearingLength);
        }
        
        // ------------------

        public TPressureDistributionLinear(double Length):base(Length)
        {
        }

        public override double CalculateStress(double Y)
        {
            if (Y < -Length /2 - MathEx.ZERO || Y > Length/2+MathEx.ZERO) return 0;
            return Math.Max(0, Stress / BearingLength*(Y- Length /2+BearingLength));
        }
    }
}
