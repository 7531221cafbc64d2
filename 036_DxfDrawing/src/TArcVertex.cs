/*
 * Describes an arc on an ellipse centred at Location. Angles, rotation matrix and flip point are
 * copied from the attributes. Start and end points come from polar angles on an ellipse whose x
 * semi-axis is GetRadius and whose y semi-axis is GetRadius2. Each point then goes through the
 * rotation matrix and is offset by Location. GetRadius2 returns Radius here, so the curve is a
 * circle unless a subclass overrides it.
 */
using MathExtensions;
using XYZ = MathExtensions.XYZ;
using System.Windows;
using System.Windows.Media;

namespace DxfDrawing
{
    public class TArcVertex : TCircleVertex
    {
        private readonly double m_StartAngle;
        private readonly double m_EndAngle;
        private readonly Matrix m_RotationMatrix;
        private readonly Point m_FlipPoint;

        /// <summary>
        /// Each negative flip component negates z, so one mirror gives -1 and two cancel out.
        /// FlipPoint (-1,1) gives z = -1, and (-1,-1) gives +1.
        /// </summary>
        private XYZ.xyz GetNormalVector()
        {
            double normalZ = 1;
            if (m_FlipPoint.X < 0)
            { 
                normalZ = -normalZ;
            }
            if (m_FlipPoint.Y < 0)
            {
                normalZ = -normalZ;
            }
            return new XYZ.xyz(0, 0, normalZ);
        }

        /// <summary>
        /// Finds where the ray at Angle meets x²/a² + y²/b² = 1, with a = GetRadius and b =
        /// GetRadius2. Putting y = |tan|·x into that equation gives x = ab/√(b² + a²tan²), and the
        /// signs come from cos and sin. Example: a = b = 2 at 45 gives (√2, √2).
        /// </summary>
        private Point AngleAsPoint(double Angle)
        {
            var sinus = MathEx.SinDeg(Angle);
            var cosinus = MathEx.CosDeg(Angle);
            double distX = GetRadius(), distY = GetRadius2();
            double x = distX, y = distY;

            // Rays along an axis skip the tangent, which would be zero or unbounded, and land on
            // the end of a semi-axis.
            if (MathEx.IsZero(cosinus))
            {
                x = 0;
            }
            else if (MathEx.IsZero(sinus))
            {
                y = 0;
            }
            else
            {
                var tangent = System.Math.Abs(sinus / cosinus);
                var squareDistX = MathEx.Sqr(distX);
                var squareDistY = MathEx.Sqr(distY);
                var squareTangent = MathEx.Sqr(tangent);
                x = distX * distY / System.Math.Sqrt(squareDistY + squareDistX * squareTangent);
                y = tangent * x;
            }
            return new Point(System.Math.Sign(cosinus) * x, System.Math.Sign(sinus) * y);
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

        public TArcVertex(XYZ.xyz position, XYZ.xyz location, Texts dataList, VertexAttributes attributes) : 
                    base(position, location, dataList, attributes)
        {
            m_StartAngle = attributes.StartAngle;
            m_EndAngle = attributes.EndAngle;
            m_RotationMatrix = attributes.RotationMatrix;
            m_FlipPoint = attributes.FlipPoint;
        }

        public override XYZ.xyz StartPoint
        {
            get
            {
                Point startPoint = AngleAsPoint(m_StartAngle);
                // When an odd number of axes is flipped, the two angles are used the other way
                // round. EndPoint makes the matching swap.
                if (GetNormalVector().z < -MathEx.ZERO)
                {
                    startPoint = AngleAsPoint(m_EndAngle);
                }

                startPoint = m_RotationMatrix.Transform(startPoint);
                // Location.z is not used, and the point always gets z = 0.
                return new XYZ.xyz(Location.x + startPoint.X, Location.y + startPoint.Y, 0);
            }
        }
        public override XYZ.xyz EndPoint
        {
            get
            {
                Point endPoint = AngleAsPoint(m_EndAngle);
                if (GetNormalVector().z < -MathEx.ZERO)
                {
                    endPoint = AngleAsPoint(m_StartAngle);
                }

                endPoint = m_RotationMatrix.Transform(endPoint);
                return new XYZ.xyz(Location.x + endPoint.X, Location.y + endPoint.Y, 0);
            }
        }

        public override bool IsLargeArc
        {
            get
            {
                // The sweep runs from start to end, wrapping through zero when the end angle is
                // smaller, e.g. 350 to 10 sweeps 20 degrees and is small.
                double sweep = m_EndAngle - m_StartAngle;
                if (sweep < 0)
                {
                    sweep += 360;
                }
                // Exactly 180 counts as small, and equal angles give a sweep of 0. Flips are not
                // taken into account here.
                return sweep > 180;
            }
        }
    }
}
