/*
 * An arc vertex with its own y semi-axis, Radius2, and an arrow direction, both taken from the
 * attributes. Its rotation angle is read from the rotation matrix.
 */
using MathExtensions;
using XYZ = MathExtensions.XYZ;
using System.Windows;

namespace DxfDrawing
{
    public class TArrowArcVertex : TArcVertex
    {
        private double m_Radius2;
        private EArrowPosition m_ArrowDirection;

        /// <summary>
        /// Measures the angle between (1,0) and its image under RotationMat, ignoring offsets.
        /// Vector.AngleBetween returns it signed, in degrees. Examples: a 90 rotation gives 90, MY
        /// gives 180 and MX gives 0.
        /// </summary>
        private double GetRotationAngle()
        {
            Vector A = new Vector(1, 0), B;
            B = Vector.Multiply(A, RotationMat);
            return Vector.AngleBetween(A, B);
        }

        protected override EArrowPosition GetArrowDirection()
        {
            return m_ArrowDirection;
        }

        protected override double GetRadius2()
        {
            return m_Radius2;
        }

        public TArrowArcVertex(XYZ.xyz position, XYZ.xyz location, Texts dataList, VertexAttributes attributes) : 
                    base(position, location, dataList, attributes)
        {
            m_ArrowDirection = attributes.ArrowDirection;
            m_Radius2 = attributes.Radius2;
        }

        public override double RotationAngle
        {
            get
            {
                return GetRotationAngle();
            }
        }
    }
}
