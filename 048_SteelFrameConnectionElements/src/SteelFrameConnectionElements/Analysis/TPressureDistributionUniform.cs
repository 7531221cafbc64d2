/*
 * Models constant bearing stress over the clamped bearing length: the reaction is Stress times
 * that length with its centroid at half of it. CalculateStress gives Stress, floored at 0, inside
 * ±Length/2 and 0 outside.
 */
using MathExtensions;
using System;

namespace SteelFrameConnectionElements.Analysis
{
    public class TPressureDistributionUniform : TPressureDistribution
    {
        protected override double GetReaction()
        {
            return Stress * GetCurrentLength();
        }

        protected override double GetReactionGC()
        {
            return GetCurrentLength() / 2;
        }

        // ------------------

        public TPressureDistributionUniform(double Length) : base(Length)
        {
        }

        public override double CalculateStress(double Y)
        {
            if (Y < -Length / 2 - MathEx.ZERO || Y > Length / 2 + MathEx.ZERO) return 0;
            return Math.Max(0, Stress);
        }
    }
}
