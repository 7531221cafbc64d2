/*
 * Computes how long the support and beam stubs are drawn at a beam-to-support joint. The
 * constructor takes the beam depth, width and slope, and the support depth. Optional Assign* calls
 * add a haunch, an opposite beam, a column end distance or the support width. The two getters then
 * derive the drawn lengths from whatever has been assigned. Because this is a mutable struct, the
 * Assign* calls must be made on the stored variable: calling them on a copy leaves the original
 * unchanged.
 */
using MathExtensions;
using System;

namespace SteelFrameConnectionElements
{
    public struct RSupportBeamJointGeometry
    {
        private readonly double m_beamDepth;
        private readonly double m_beamWidth;
        /// <summary>
        /// Held in radians because SupportDrawingLength passes it straight to Math.Cos.
        /// </summary>
        private readonly double m_transformedAngle;
        private readonly double m_supportDepth;
        /// <summary>
        /// Only read when m_considerSupportWidth is true, so it is zero and ignored until
        /// AssignSupportWidthForDrawing runs.
        /// </summary>
        private double m_supportWidth;
        private readonly bool m_isTaperedSupport;
        private bool m_isHaunchedBeam;
        private double m_haunchDepth;
        private double m_haunchLength;
        private bool m_hasOppositeConnection;
        private double m_oppositeBeamDepthOnSupport;
        /// <summary>
        /// Null means no end distance was given; SupportDrawingLength adds it only when a value has
        /// been assigned.
        /// </summary>
        private double? m_columnEndDistance;
        private bool m_considerSupportWidth;

        public RSupportBeamJointGeometry(double BeamDepth, double BeamWidth, double BeamSlopeAngle, double SupportDepth,
            bool IsTaperedSupport = false)
        {
            m_beamDepth = BeamDepth;
            m_beamWidth = BeamWidth;
            m_transformedAngle = MathEx.DegToRad(BeamSlopeAngle);
            m_supportDepth = SupportDepth;
            m_isHaunchedBeam = false;
            m_isTaperedSupport = IsTaperedSupport;
            m_hasOppositeConnection = false;
            m_supportWidth = 0.0;
            m_oppositeBeamDepthOnSupport = 0;
            m_haunchLength = 0.0;
            m_haunchDepth = 0.0;
            m_columnEndDistance = null;
            m_considerSupportWidth = false;
        }

        public void AssignHaunchData(double HaunchDepth, double HaunchLength)
        {
            m_isHaunchedBeam = true;
            m_haunchDepth = HaunchDepth;
            m_haunchLength = HaunchLength;
        }

        public void AssignOppositeBeamDepthOnSupport(double Depth)
        {
            m_hasOppositeConnection = true;
            m_oppositeBeamDepthOnSupport = Depth;
            
        }

        public void AssignEndColumnDistance(double distance)
        {
            m_columnEndDistance = distance;
        }

        public void AssignSupportWidthForDrawing(double supportWidth)
        {
            m_considerSupportWidth = true;
            m_supportWidth = supportWidth;

        }

        public double SupportDrawingLength
        {
            get
            {
                double supportLength;
                // A tapered support uses 1.2 times the beam depth and ignores both slope and
                // support depth. Otherwise the length is 1.5 times the beam depth projected by the
                // slope, plus half the support depth. For example, depth 400, slope 0 and support
                // 300 give 600 + 150 = 750.
                if (m_isTaperedSupport)
                    supportLength = m_beamDepth * 1.2;
                else
                    supportLength = (((m_beamDepth * 1.5) / (Math.Cos(m_transformedAngle)))+0.5*m_supportDepth);

                if (m_isHaunchedBeam) supportLength += m_haunchDepth;

                // The opposite beam replaces the length only if 1.5 times its depth plus half the
                // support depth is larger than the result so far, haunch included. For example, a
                // depth of 500 gives 900, which beats 750.
                if (m_hasOppositeConnection)
                {
                    double oppositeSupportDepth = 1.5 * m_oppositeBeamDepthOnSupport + 0.5 * m_supportDepth;
                    supportLength = Math.Max(oppositeSupportDepth, supportLength);
                }

                // This is added after the Max, so any end distance lengthens the final result
                // directly.
                if (m_columnEndDistance != null)
                {
                    supportLength += (double)m_columnEndDistance;
                }

                return supportLength;
            }
        }

        public double BeamDrawingLength
        {
            get
            {
                double beamLength;
                // Once a support width has been assigned, the support depth and width also compete
                // for the largest dimension. The haunch depth is added on top in either case.
                if (m_considerSupportWidth)
                {
                    beamLength = MathEx.Max(m_beamDepth, m_beamWidth, m_supportDepth, m_supportWidth);
                }
                else
                {
                    beamLength = Math.Max(m_beamDepth, m_beamWidth);
                } 
                if (m_isHaunchedBeam) beamLength += m_haunchDepth;
                return beamLength;
            }
        }
    }
}
