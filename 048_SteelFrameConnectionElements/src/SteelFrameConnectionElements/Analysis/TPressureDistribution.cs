using MathExtensions;
using System;

namespace SteelFrameConnectionElements.Analysis
{
    /// <summary>
    /// Provides basic capabilities for defining pressure distribution between base plate and concrete foundation
    /// </summary>
    public abstract class TPressureDistribution
    {
        /// <summary>
        /// Bearing length of the load.
        /// </summary>
        private readonly double FLength;
        /// <summary>
        /// Stress of concrete in the zone it is biaried.
        /// </summary>
        private double FStress;
        /// <summary>
        /// The maximum bearing length.
        /// </summary>
        private double FBearingLength;

       
        // ------------------

        protected abstract double GetReaction();
        /// <summary>
        /// Distance from the compressed edge to the resultant of the distribution.
        /// </summary>
        protected abstract double GetReactionGC();

        /// <summary>
        /// Calculates concrete stress according to the pressure distribution.
        /// </summary>
        /// <param name="Y">
        /// The distance to the load axis.
        /// </param>
        /// <returns>
        /// The calculated stress.
        /// </returns>
        public abstract double CalculateStress(double Y);

        /// <summary>
        /// Determines the current legth of the load.
        /// </summary>
        /// <returns>
        /// A double value between 0 and the load length.
        /// </returns>
        protected double GetCurrentLength()
        {
            // Clamped to the range 0..Length, so a negative or oversized bearing length still
            // gives a usable length.
            return Math.Max(0, Math.Min(FBearingLength, FLength));
        }

        // ------------------

        public TPressureDistribution(double Length)
        {
            FLength = Length;
        }

        /// <summary>
        /// Gets the load length.
        /// </summary>
        public double Length
        {
            get
            {
                return FLength;
            }
        }

        /// <summary>
        /// Gets or sets the maximum stress at the base.
        /// </summary>
        public double Stress
        {
            get
            {
                return FStress;
            }
            set
            {
                FStress = value;
            }
        }

        /// <summary>
        /// Gets or sets the current bearing length of the load.
        /// </summary>
        public double BearingLength
        {
            get
            {
                return FBearingLength;
            }
            set
            {
                FBearingLength = value;
            }
        }

        /// <summary>
        /// Gets the resultant force of the distributed load.
        /// It is P in sample moments.
        /// </summary>
        public double Reaction
        {
            get
            {
                return GetReaction();
            }
        }

        public double ReactionGC
        {
            get
            {
                return GetReactionGC();
            }
        }
    }
}
