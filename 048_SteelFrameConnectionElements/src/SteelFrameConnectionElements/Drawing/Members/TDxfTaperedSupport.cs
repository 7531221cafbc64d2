using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.Design;

namespace SteelFrameConnectionElements.Drawing.Members
{
    public class TDxfTaperedSupport : TDxfMembers
    {
        private readonly IDxf m_dxf;
        private RDrawingTaperedData m_tapered;
        protected override BuiltUpIFlangePosition GetBuiltupIFlangePosition() { return m_tapered.BuiltupIFlangePosition; }
        public TDxfTaperedSupport(IDxf Dxf, SectionIInfo TaperedSection, double Length, RDrawingTaperedData Tapered, BuiltUpIFlangePosition FlangePosition)
            :base(TaperedSection, Length, 0.0, FlangePosition)
        {
            m_dxf = Dxf;
            m_tapered = Tapered;
        }
        /// <summary>
        /// Returns false only when the bottom flange is wider. Equal widths return true, unlike the
        /// strict comparison in TDxfTaperedBeam.
        /// </summary>
        public bool GetFrontViewLittleFlangeDashed() { return (bfBot > bfTop) ? false : true; }
        public void DrawFrontView()
        {
            m_dxf.PushMatrix();
            m_dxf.dxfTaperedISectionFrontal(bfTop, bfBot, tw, MemberLength, GetBrokenX(), GetBrokenY(), GetFrontViewLittleFlangeDashed());
            m_dxf.PopMatrix();
        }
        public void DrawLateralView()
        {
            m_dxf.PushMatrix();
            m_dxf.Rotate(-90);
            // tfBot and tfTop are swapped relative to the beam's lateral view, while the slope
            // angles keep the top-then-bottom order.
            m_dxf.dxfTaperedISectionLateral(m_tapered.PanelCoordinates(MemberLength, tfBot, tfTop), tfBot, tfTop, m_tapered.SlopeAngleTopFlange, m_tapered.SlopeAngleBottomFlange);
            m_dxf.PopMatrix();
        }
        public void DrawTopView()
        {
            m_dxf.PushMatrix();
            m_dxf.Rotate(90);
            // Bottom flange data goes in the first flange slot, so after the 90° turn the
            // section's flange order is the reverse of the beam front view.
            m_dxf.dxfSectionBuiltUpI(m_tapered.InitialDepth, bfBot, tfBot, bfTop, tfTop, tw);
            m_dxf.PopMatrix();
        }
    }
}
