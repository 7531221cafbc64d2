/*
 * A vertex whose radius is fixed at construction from attributes.Radius; all its other geometry
 * keeps the TVertex defaults.
 */
using MathExtensions;
using XYZ = MathExtensions.XYZ;

namespace DxfDrawing
{
    public class TCircleVertex : TVertex
    {
        private readonly double m_Radius;


        protected override double GetRadius()
        {
            return m_Radius;
        }

        public TCircleVertex(XYZ.xyz position, XYZ.xyz location, Texts dataList, VertexAttributes attributes) : 
                    base(position, location, dataList, attributes)
        {
            m_Radius = attributes.Radius;
        }

    }
}
