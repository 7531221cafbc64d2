/*
 * Draws a C-shaped support member in three views (top section, lateral and front) into a DXF
 * writer, using the dimensions of a single Section. Each view wraps its rotation in a matrix push
 * and pop, so the views can be called in any order.
 */
using ConnectionDesignFramework.Database;
using DxfDrawing;
using General.Core.Drawing;
using SteelFrameConnectionElements.Drawing.Dxf;

namespace SteelFrameConnectionElements.Drawing.Members
{
    public class DxfSupportShapeC
    {
        private readonly IDxf m_dxf;
        private readonly Section m_section;
        /// <summary>
        /// The break-mark sizes scale with the flange width; for example, bf 4 gives 0.2 across and
        /// 0.8 along.
        /// </summary>
        protected double GetBrokenX()
        {
            return m_section.bf * 0.05;
        }
        protected double GetBrokenY()
        {
            return m_section.bf * 0.2;
        }

        public DxfSupportShapeC(IDxf dxf, Section section)
        {
            m_dxf = dxf;
            m_section = section;
        }

        /// <summary>
        /// Draws the top view of the C-section.
        /// </summary>
        public void DrawTopView()
        {
            m_dxf.PushMatrix();

            // Turning the section 180 degrees and shifting it by half the flange width positions
            // the channel outline relative to the support's centreline.
            m_dxf.Rotate(180.0);
            m_dxf.Translate(m_section.bf / 2, 0.0);
            m_dxf.dxfSectionC(m_section.d, m_section.bf, m_section.tf, m_section.tw, m_section.k);

            m_dxf.PopMatrix();
        }

        public void DrawLateralView(double Length)
        {
            m_dxf.PushMatrix();

            m_dxf.Rotate(90);
            m_dxf.dxfMemberBeamBase(
                Length,
                 m_section.bf,
                 GetBrokenX(),
                 GetBrokenY());

            m_dxf.PopMatrix();
            // The dashed web line is drawn after the matrix is popped, so it lies in the caller's
            // frame, at bf/2 less the web thickness on the negative side (bf 4 and tw 0.3 give
            // -1.7). The dashed line style stays set afterwards.
            m_dxf.LineStyle(LineStyles.Dashed);
            m_dxf.Begin(EElement.Lines);
            m_dxf.Vertex(-m_section.bf / 2 + m_section.tw, Length);
            m_dxf.Vertex(-m_section.bf / 2 + m_section.tw, 0);
            m_dxf.End();
        }
        public void DrawFrontView(double Length)
        {
            m_dxf.PushMatrix();

            m_dxf.Rotate(90);
            // The flange thickness is passed in both thickness positions.
            m_dxf.dxfMemberBeamFlange(
                Length,
                m_section.d,
                 m_section.tf,
                 m_section.tf,
                 GetBrokenX(),
                 GetBrokenY(),
                 false);

            m_dxf.PopMatrix();
        }
    }
}
