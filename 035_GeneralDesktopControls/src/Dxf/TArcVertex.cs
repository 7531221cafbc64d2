/*
 * Represents an arc on an ellipse with semi-axes Radius and Radius2 around Location, running from
 * StartAngle to EndAngle, turned by a rotation matrix and possibly mirrored through a flip point.
 * StartPoint and EndPoint map each angle to the ellipse point on the ray at that angle, rotate it,
 * and add Location. When the flip mirrors exactly one axis, the two angles swap ends. Here Radius2
 * equals Radius, so the ellipse is a circle unless a subclass overrides GetRadius2.
 */
using System;
using XYZ = MathExtensions.XYZ;
using System.Windows;
using System.Windows.Media;
using MathExtensions;
using General.Core.Drawing;

namespace General.DesktopControls.Dxf
{
    public class TArcVertex : TCircleVertex
    {
        private readonly double m_StartAngle;
        private readonly double m_EndAngle;
        private readonly Matrix m_RotationMatrix;
        private readonly Point m_FlipPoint;

        private XYZ.xyz GetNormalVector()
        {
            // Exactly one negative flip component gives z = -1, a mirrored arc; none or both give
            // +1, so flip (-1,-1) yields +1.
            double z = 1;

            if (m_FlipPoint.X < 0) z = -z;
            if (m_FlipPoint.Y < 0) z = -z;

            return new XYZ.xyz(0, 0, z);
        }

        /// <summary>
        /// Intersects the ray at Angle with x²/r² + y²/r2² = 1. Putting y = k·x with k = |tan|
        /// gives x = r·r2 / sqrt(r2² + r²·k²); the signs of cos and sin then place the point in the
        /// right quadrant. Example: r = 2, r2 = 1 and 45 degrees give k = 1 and x = y = 2/sqrt(5) ≈
        /// 0.894. A near-zero cos or sin is handled separately, avoiding the division and giving
        /// (0, ±r2) or (±r, 0).
        /// </summary>
        private Point AngleAsPoint(double Angle)
        {
            double sin = MathEx.SinDeg(Angle);
            double cos = MathEx.CosDeg(Angle);
            double r = GetRadius();
            double r2 = GetRadius2();
            double x = r;
            double y = r2;

            if (MathEx.IsZero(cos)) x = 0;
            else
                if (MathEx.IsZero(sin)) y = 0;

                else
                {
                    double k = Math.Abs(sin / cos);
                    double a = MathEx.Sqr(r);
                    double b = MathEx.Sqr(r2);
                    double ksqr = MathEx.Sqr(k);

                    x = r * r2 / Math.Sqrt(b + a * ksqr);
                    y = k * x;
                }

            return new Point(Math.Sign(cos) * x, Math.Sign(sin) * y);
        }

        protected override double GetStartAngle()
        {
            return m_StartAngle;
        }

        protected override double GetEndAngle()
        {
            return m_EndAngle;
        }

        protected override Matrix GetRotationMat()
        {
            return m_RotationMatrix;
        }

        protected override Point GetFlipPoint()
        {
            return m_FlipPoint;
        }

        protected override double GetRadius2()
        {
            return Radius;
        }

        // new version of TArcVertex draws always elliptical arcs
        // start and end angles should be described as point on ellipse

        public TArcVertex(XYZ.xyz position, XYZ.xyz location, Texts dataList, VertexAttributes attributes) : base(position, location, dataList, attributes)
        {
            m_StartAngle = attributes.StartAngle;
            m_EndAngle = attributes.EndAngle;
            m_RotationMatrix = attributes.RotationMatrix;
            m_FlipPoint = attributes.FlipPoint;
        }

        #region Properties
        
            public override XYZ.xyz StartPoint
            {
                get 
                {
                    Point tmpStartPoint= AngleAsPoint(m_StartAngle);

                    if (GetNormalVector().z < -MathEx.ZERO)
                    {
                        tmpStartPoint = AngleAsPoint(m_EndAngle);
                    }

                    // The WPF Matrix transform also applies its offset part; z is dropped and set
                    // to 0.
                    tmpStartPoint = m_RotationMatrix.Transform(tmpStartPoint);
                    return new XYZ.xyz(Location.x + tmpStartPoint.X, Location.y + tmpStartPoint.Y, 0); 
                }

            }

            public override XYZ.xyz EndPoint
            {       
                get
                {
                    Point tmpEndPoint = AngleAsPoint(m_EndAngle);

                    if (GetNormalVector().z < -MathEx.ZERO)
                    {
                        tmpEndPoint = AngleAsPoint(m_StartAngle);
                    }

                    tmpEndPoint = m_RotationMatrix.Transform(tmpEndPoint);
                    return new XYZ.xyz(Location.x + tmpEndPoint.X, Location.y + tmpEndPoint.Y, 0); 
                }

            }

            public override bool IsLargeArc
            {
                // Measures the counter-clockwise sweep, so a sweep of exactly 180 counts as small.
                get
                {
                    double sweep = m_EndAngle - m_StartAngle;
                    if (sweep < 0) sweep += 360;
                    return sweep > 180;
                }
            }

        #endregion//Properties
    }
}
