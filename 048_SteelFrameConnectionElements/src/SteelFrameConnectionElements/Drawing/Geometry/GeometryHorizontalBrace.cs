/*
 * Wraps the stored data of a horizontal brace together with its drawing length, vertical
 * eccentricity, quadrant and continuity flag, and passes most values straight through. The
 * quadrant decides how the stored skew angle becomes the drawn one. The setback can be replaced
 * after construction.
 */
using ConnectionDesignFramework.Database;
using System;

namespace SteelFrameConnectionElements.Drawing.Geometry
{
    public class GeometryHorizontalBrace
    {
        private HorizontalGussetBraceData m_brace;
        private double m_length;
        private double m_verticalEccentricity;
        private readonly HorizontalBraceQuadrants m_quadrant;
        private readonly bool m_continuous;
        /// <summary>
        /// Front-right and rear-left keep the stored skew, while rear-right and front-left use its
        /// complement. Any other quadrant value throws ArgumentException, which surfaces when
        /// SkewAngle is read.
        /// </summary>
        private double GetSkewAngle()
        {
            switch (m_quadrant)
            {
                case HorizontalBraceQuadrants.FrontRight:
                case HorizontalBraceQuadrants.RearLeft:
                    return m_brace.SkewAngle;
                case HorizontalBraceQuadrants.RearRight:
                case HorizontalBraceQuadrants.FrontLeft:
                    return 90 - m_brace.SkewAngle;
                default:
                    throw new ArgumentException();
            }
        }
        /// <summary>
        /// Same as the other constructor with continuous set to false.
        /// </summary>
        public GeometryHorizontalBrace(HorizontalGussetBraceData brace, double length, double verticalEccentricity, 
            HorizontalBraceQuadrants quadrant)
        {
            m_brace = brace;
            m_length = length;
            m_verticalEccentricity = verticalEccentricity;
            m_quadrant = quadrant;
            m_continuous = false;
        }
        public GeometryHorizontalBrace(HorizontalGussetBraceData brace, double length, double verticalEccentricity, 
            HorizontalBraceQuadrants quadrant, bool continuous)
        {
            m_brace = brace;
            m_length = length;
            m_verticalEccentricity = verticalEccentricity;
            m_quadrant = quadrant;
            m_continuous = continuous;
        }

        /// <summary>
        /// Writes into the held brace data, so Setback reports this value from then on.
        /// </summary>
        public void OverrideSetback(double setback)
        {
            m_brace.Setback = setback;
        }

        public Section Section => m_brace.Section;
        public double Setback => m_brace.Setback;
        public double Length => m_length;
        public double VerticalEccentricity => m_verticalEccentricity;
        /// <summary>
        /// Takes the complement again. With a stored skew of 30, front-right gives 60 and
        /// front-left gives 30.
        /// </summary>
        public double SkewAngle => 90 - GetSkewAngle();
        public double AngleLegA => m_brace.ConnectedAngleLegLength;
        public double AngleLegB => m_brace.NotConnectedAngleLegLength;
        public double AngleLegEccentricity => m_brace.AngleLegEccentricity;
        public bool TopLocated => m_brace.TopConnected;
        public HorizontalBraceQuadrants Quadrant => m_quadrant;
        public bool Continuous => m_continuous;
        public double ConnectedWidth => m_brace.ConnectedWidth;  
        public double WorkingPointX => m_brace.WorkingPointX;
        public double WorkingPointZ => m_brace.WorkingPointZ;
    }
}
