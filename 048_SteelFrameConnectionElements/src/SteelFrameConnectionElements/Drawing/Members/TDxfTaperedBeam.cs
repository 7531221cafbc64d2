using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.Design;

namespace SteelFrameConnectionElements.Drawing.Members
{
    public class TDxfTaperedBeam : TDxfMembers
    {
        private readonly IDxf m_dxf;
        private RDrawingTaperedData m_tapered;
        /// <summary>
        /// The smaller flange is drawn dashed in the top view when the top flange is wider; equal
        /// widths are not dashed.
        /// </summary>
        private bool GetTopViewLittleFlangeDashed() { return bfTop > bfBot; }
        /// <summary>
        /// The flange position comes from the tapered data, so the FlangePosition constructor
        /// argument is not what BuiltupIFlangePosition returns.
        /// </summary>
        protected override BuiltUpIFlangePosition GetBuiltupIFlangePosition() { return m_tapered.BuiltupIFlangePosition; }
        public TDxfTaperedBeam(IDxf Dxf, SectionIInfo TaperedSection, double Length, RDrawingTaperedData Tapered, BuiltUpIFlangePosition FlangePosition)
            :base(TaperedSection, Length, 0.0, FlangePosition)
        {
            m_dxf = Dxf;
            m_tapered = Tapered;
        }
        public void DrawTopView()
        {
            m_dxf.PushMatrix();
            m_dxf.Rotate(90);
            m_dxf.dxfTaperedISectionFrontal(bfTop, bfBot, tw, MemberLength, GetBrokenX(), GetBrokenY(), GetTopViewLittleFlangeDashed());
            m_dxf.PopMatrix();
        }
        public void DrawFrontView()
        {
            m_dxf.dxfSectionBuiltUpI(m_tapered.InitialDepth, bfTop, tfTop, bfBot, tfBot, tw);
        }
        public void DrawLateralView()
        {
            // Panel coordinates get tfTop before tfBot, matching the order of the thickness
            // arguments that follow.
            m_dxf.dxfTaperedISectionLateral(m_tapered.PanelCoordinates(MemberLength, tfTop, tfBot), tfTop, tfBot, m_tapered.SlopeAngleTopFlange, m_tapered.SlopeAngleBottomFlange);
        }
    }
}
