/*
 * Dimension vertex whose offset is the attribute offset passed through the scale matrix.
 */
using System.Windows;
using XYZ = MathExtensions.XYZ;
using System.Windows.Media;
using MathExtensions;
using General.Core.Drawing;

namespace General.DesktopControls.Dxf
{
    public class TDimVertex : TVertex
    {
        private double m_Offset;

        /// <summary>
        /// Transforms (value, 0) and keeps X, which equals value·M11 + OffsetX; for example, M11 =
        /// 2, OffsetX = 1 and value 3 give 7.
        /// </summary>
        private double ScaleValue(Matrix M, double value)
        {
            Point tmpPoint = new Point(value, 0);
            return M.Transform(tmpPoint).X;
        }

        protected override double GetDimOffset()
        {
            return m_Offset;
        }

        public TDimVertex(XYZ.xyz position, XYZ.xyz location, Texts dataList, VertexAttributes attributes) : base(position, location, dataList, attributes)
        {
            m_Offset = ScaleValue(attributes.ScaleMatrix, attributes.DimentionOffset);
        }
    }
}
