/*
 * Vertex that keeps the radius from its attributes and returns it through GetRadius; every other
 * geometry getter keeps TVertex's defaults, so Radius2 reads 0.
 */
using System.Windows;
using XYZ = MathExtensions.XYZ;

using MathExtensions;
using General.Core.Drawing;

namespace General.DesktopControls.Dxf
{
    public class TCircleVertex : TVertex
    {
        private readonly double m_Radius;

        protected override double GetRadius()
        {
           return m_Radius;
        }

        public TCircleVertex(XYZ.xyz position, XYZ.xyz location, Texts dataList, VertexAttributes attributes) : base(position, location, dataList, attributes)
        {
            m_Radius = attributes.Radius; 
        }
    }
}
