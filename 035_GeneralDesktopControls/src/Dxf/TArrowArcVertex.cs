/*
 * An arc vertex that adds an arrow direction and its own second radius, both read from the
 * attributes, and reports the rotation of its rotation matrix as an angle.
 */
using System.Windows;
using XYZ = MathExtensions.XYZ;
using MathExtensions;
using General.Core.Drawing;

namespace General.DesktopControls.Dxf
{
    public class TArrowArcVertex : TArcVertex
    {
        private double m_Radius2;
        private ArrowPosition m_ArrowDirection;

        /// <summary>
        /// Applies RotationMat to the unit x vector and returns the signed angle in degrees; as a
        /// Vector it ignores the matrix offset. A 90 degree rotation gives 90.
        /// </summary>
        private double GetRotationAngle()
        {
            var vs = new Vector(1, 0);
            var vm = Vector.Multiply(vs, RotationMat);
            return Vector.AngleBetween(vs, vm);
        }

        protected override ArrowPosition GetArrowDirection()
        {
            return m_ArrowDirection;
        }

        protected override double GetRadius2()
        {
            return m_Radius2;
        }

        public TArrowArcVertex(XYZ.xyz position, XYZ.xyz location, Texts dataList, VertexAttributes attributes) : base(position, location, dataList, attributes)
        {
            m_ArrowDirection = attributes.ArrowDirection;
            m_Radius2 = attributes.Radius2;
        }

        public override double RotationAngle
    {
            get { return GetRotationAngle(); }
        }
    }
}
