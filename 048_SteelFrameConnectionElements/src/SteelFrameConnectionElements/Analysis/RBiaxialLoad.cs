/*
 * Holds an axial force P, positive in compression, with moments about x and y, and derives from
 * them the load angle and the eccentricity of P. Add accumulates further contributions into the
 * same value.
 */
using System;
using MathExtensions;

namespace SteelFrameConnectionElements.Analysis
{
    /// <summary>
    /// Implements a structure that holds loads in sample moments.
    /// </summary>
    public struct RBiaxialLoad
    {
        /// <summary>
        /// P value.
        /// </summary>
        /// <remarks>
        /// Positive for compression.
        /// </remarks>
        private double FP;
        /// <summary>
        /// Moment along x axis.
        /// </summary>
        private double FMxx;
        /// <summary>
        /// Moment along y axis.
        /// </summary>
        private double FMyy;

        public RBiaxialLoad(double P, double Mxx, double Myy)
        {
            FP = P;
            FMxx = Mxx;
            FMyy = Myy;
        }

        /// <summary>
        /// Because this is a struct, Add changes only the variable it is called on, so a copy
        /// returned by a property is not updated.
        /// </summary>
        public void Add(double P, double Mxx, double Myy)
        {
            FP += P;
            FMxx += Mxx;
            FMyy += Myy;
        }

        public double P
        {
            get
            {
                return FP;
            }
        }

        public double Mxx
        {
            get
            {
                return FMxx;
            }
        }

        public double Myy
        {
            get
            {
                return FMyy;
            }
        }

        public double Angle
        {
            get
            {
                // The angle is atan2(-Myy, -Mxx) in degrees. For example, Mxx = -10 with Myy = 0
                // gives 0, and Myy = -10 with Mxx = 0 gives 90.
                return MathEx.RadToDeg(Math.Atan2(-FMyy, -FMxx));
            }
        }

        public double Eccentricity
        {
            get
            {
                return EccentricityXY.Length();
            }
        }

        public MathExtensions.XYZ.xyz EccentricityXY
        {
            get
            {
                // Eccentricity is moment over force, with x taken from Myy and y from Mxx, so P =
                // 100, Mxx = 20, Myy = 50 gives (0.5, 0.2). When P is within MathEx.ZERO of zero,
                // the raw moments are returned instead.
                if (Math.Abs(FP) > MathEx.ZERO) return new MathExtensions.XYZ.xyz(FMyy / FP, FMxx / FP);
                else return new MathExtensions.XYZ.xyz(FMyy, FMxx);                
            }
        }
    }
}
