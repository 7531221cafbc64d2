/*
 * Draws a support made of two channels placed back to back. The top view draws one channel
 * section, mirrors the frame and draws it again. The lateral and front views draw a single member
 * outline sized for the pair. Break-mark sizes are 5% and 20% of the channel flange width bf.
 */
using General.Core.Drawing;
using SteelFrameConnectionElements.Drawing.Dxf;
using DxfDrawing;
using ConnectionDesignFramework.Database;

namespace SteelFrameConnectionElements.Drawing.Members
{
    public class TDxfSupportShapeI2C
    {
        private readonly IDxf m_dxf;
        private readonly Section m_section;
        #region Protected gets
        protected double GetBrokenX()
        {
            return (m_section.bf * 0.05);
        }
        protected double GetBrokenY()
        {
            return (m_section.bf * 0.2);
        }
        #endregion
        #region Constructor/es
        public TDxfSupportShapeI2C(IDxf Dxf, Section Section)
        {
            m_dxf = Dxf;
            m_section = Section;
        }
        #endregion
        public void DrawTopView()
        {
            m_dxf.PushMatrix();
            // The last argument, 1.5 × tf, is passed as the fillet dimension; the same value is
            // used for both channels.
            m_dxf.dxfSectionC(m_section.d, m_section.bf, m_section.tf, m_section.tw, 1.5 * m_section.tf);
            // Mirroring before the second call places the second channel opposite the first,
            // giving the pair.
            m_dxf.FlipHorizontal();
            m_dxf.dxfSectionC(m_section.d, m_section.bf, m_section.tf, m_section.tw, 1.5 * m_section.tf);
            m_dxf.PopMatrix();
        }
        public void DrawLateralView(double Length)
        {
            m_dxf.PushMatrix();
            m_dxf.Rotate(90);
            // Flange width and web thickness are doubled so the outline covers both channels
            // together; bf = 100 draws a 200-wide member.
            m_dxf.dxfMemberBeamWeb(Length, 2.0 * m_section.bf, 2.0 * m_section.tw, GetBrokenX(), GetBrokenY(), true);
            m_dxf.PopMatrix();
            // Drawn after PopMatrix, in the caller's frame: a dashed segment at x = 0 from y =
            // Length down to 0.
            m_dxf.LineStyle(LineStyles.Dashed);
            m_dxf.Begin(EElement.Lines);
            m_dxf.Vertex(0.0, Length);
            m_dxf.Vertex(0.0, 0.0);
            m_dxf.End();
        }
        public void DrawFrontView(double Length)
        {
            m_dxf.PushMatrix();
            m_dxf.Rotate(90);
            // Depth is the channel depth, and tf is passed for both flange thicknesses.
            m_dxf.dxfMemberBeamFlange(Length,m_section.d, m_section.tf, m_section.tf, GetBrokenX(), GetBrokenY(), false);
            m_dxf.PopMatrix();
        }
    }
}
