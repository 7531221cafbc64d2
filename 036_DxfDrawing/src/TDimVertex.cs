/*
 * A vertex carrying a dimension offset, which is scaled once at construction through the
 * attributes' scale matrix.
 */
using System.Windows;
using System.Windows.Media;
using MathExtensions;
using XYZ = MathExtensions.XYZ;

namespace DxfDrawing
{
    public class TDimVertex : TVertex
    {
        private double m_Offset;

        /// <summary>
        /// Maps (value, 0), so the result is value·M11 + OffsetX. With a 2x scale and no offset, 5
        /// becomes 10.
        /// </summary>
        private double ScaleValue(Matrix M, double value)
        {
            Point P = new Point(value, 0);
            return M.Transform(P).X;
        }

        protected override double GetDimOffset()
        {
            return m_Offset;
        }

        public TDimVertex(XYZ.xyz position, XYZ.xyz location, Texts dataList, VertexAttributes attributes) : 
                    base(position, location, dataList, attributes)
        {
            m_Offset = ScaleValue(attributes.ScaleMatrix, attributes.DimentionOffset);
        }
    }
}
