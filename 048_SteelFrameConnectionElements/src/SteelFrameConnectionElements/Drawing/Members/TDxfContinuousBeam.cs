using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.Design;
namespace SteelFrameConnectionElements.Drawing.Members
{
    /// <summary>
    /// A supporting beam that runs through the connection. It is drawn rotated a quarter turn and
    /// twice the member length, so it extends on both sides.
    /// </summary>
    public class TDxfContinuousBeam : TDxfBeamBasic
    {
        private readonly IDxf m_dxf;

        public TDxfContinuousBeam(IDxf Dxf, SectionIInfo Section, double Length, double Setback, BuiltUpIFlangePosition FlangePosition) : base(Dxf, Section, Length, Setback, FlangePosition)
        {
            m_dxf = Dxf;
        }

        public override void DrawTopView()
        {
            m_dxf.PushMatrix();
            // The negative 90 degree turn makes the beam run vertically. It is undone by PopMatrix
            // so later members are not affected.
            m_dxf.Rotate(-90);
            m_dxf.dxfMemberSupportWeb(MemberLength * 2, bfTop, tw, GetBrokenX(), GetBrokenY(), true);
            m_dxf.PopMatrix();
        }

        public override void DrawLateralView()
        {
            m_dxf.PushMatrix();
            m_dxf.Rotate(-90);
            m_dxf.dxfMemberSupportFlange(MemberLength * 2, d, tfTop, tfBot, GetBrokenX(), GetBrokenY(), false);
            m_dxf.PopMatrix();
        }
    }
}
