using General.Core.Drawing;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.Design;


namespace SteelFrameConnectionElements.Drawing.Members
{
    /// <summary>
    /// Base drawing for a straight, unskewed beam. It draws each view with a single library DXF
    /// member call.
    /// </summary>
    public class TDxfBeamBasic : TDxfMembers
    {
        private readonly IDxf m_dxf;

        public TDxfBeamBasic(IDxf Dxf, SectionIInfo Section, double Length, double Setback, BuiltUpIFlangePosition FlangePosition) : base(Section, Length, Setback, FlangePosition)
        {
            m_dxf = Dxf;
        }

        public virtual void DrawTopView()
        {
            m_dxf.dxfMemberBeamWeb(MemberLength, bfTop, tw, GetBrokenX(), GetBrokenY(), true);
        }

        public virtual void DrawBottomView()
        {
            m_dxf.dxfMemberBeamWeb(MemberLength, bfBot, tw, GetBrokenX(), GetBrokenY(), true);
        }

        public virtual void DrawLateralView()
        {
            m_dxf.dxfMemberBeamFlange(MemberLength, d, tfBot, tfTop, GetBrokenX(), GetBrokenY(), false);
        }

        public void DrawFrontView()
        {
            m_dxf.dxfSectionI(d, bfTop, tfTop, tw, k, true);
        }
    }
}
