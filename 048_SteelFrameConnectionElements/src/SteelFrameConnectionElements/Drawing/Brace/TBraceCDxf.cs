/*
 * Draws the same C-section brace as DirectBraceIDxf, with the same gusset, leader and title
 * placement, the same single or mirrored double front view and the same reinforcement plates. Its
 * lateral view draws only the flanged member, without connector marks.
 */
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.Members;

namespace SteelFrameConnectionElements.Drawing.Brace
{
    public class TBraceCDxf : TBraceC
    {

        protected override double GetGussetOnXForFrontView()
        {
            // The gusset centre lies half its thickness plus one reinforcement thickness from the
            // origin, so a plate fits on its near side.
            return GussetPlate.tp / 2 + ReinforcementThickness;
        }

        protected override double GetDistanceXToLeaderStartPointReinforcement()
        {
            return ReinforcementThickness / 2;
        }

        protected override double GetDistanceYToLeaderStartPointReinforcement()
        {
            return ReinforcementWidth / 2;
        }

        protected override double GetExtraYOffsetForReinforcementTitle()
        {
            return SectionDepth * 1.8;
        }

        protected void DrawDxfMemberFrontView_DrawSingleC(IDxf Dxf)
        {
            var sec = GetSection();
            Dxf.dxfSectionC(sec.Depth, sec.bf, sec.tf, sec.tw, 0.5 * sec.tf);

        }

        protected override void DrawDxfMemberFrontView(IDxf Dxf)
        {
            DrawDxfMemberFrontView_DrawSingleC(Dxf);
            if (GetIsDouble())
            {
                Dxf.PushAll();
                // The copy is moved across the gusset and both separations before the flip, and
                // then the saved state is restored.
                Dxf.Translate(2 * GetReinforcementSeparation() + GussetPlate.tp,0.0);
                Dxf.FlipHorizontal();
                DrawDxfMemberFrontView_DrawSingleC(Dxf);
                Dxf.PopAll();
            }
        }

        protected override void DrawDxfMemberLateralView(IDxf Dxf)
        {
            var sec = GetSection();
            Dxf.dxfMemberIFlange(this.GetDrawingLength(), sec.d, sec.tf);
        }

        protected override void DrawDxfReinforcementFrontView(IDxf Dxf)
        {
            Dxf.PushAll();
            base.DrawDxfReinforcementFrontView(Dxf);
            Dxf.Translate(ReinforcementThickness/2, 0);
            Dxf.cdxfGeneralPlate(ReinforcementThickness, ReinforcementWidth, 0, false);
            if (GetIsDouble())
            {
                // The second plate skips the rest of the first plate and the gusset, so it lands
                // on the gusset's far side.
                Dxf.Translate(ReinforcementThickness + GussetPlate.tp, 0);
                Dxf.cdxfGeneralPlate(ReinforcementThickness, ReinforcementWidth, 0, false);
            }
            Dxf.PopAll(); 
        }

        public TBraceCDxf(Section Section)
            : base(Section)
        {
        }
    }
}
