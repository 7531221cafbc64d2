/*
 * Draws a C-section brace for DXF output and sets where the base class places the gusset, the
 * reinforcement leader and the reinforcement title. The front view draws one C section and, for a
 * double member, a mirrored second one. The lateral view draws the flanged member and marks the
 * connector's length on the gusset. The reinforcement front view adds one plate, or two around the
 * gusset when the member is double.
 */
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.Members;

namespace SteelFrameConnectionElements.Drawing.Brace
{
    public class DirectBraceIDxf : DirectBraceI
    {
        protected override double GetGussetOnXForFrontView()
        {
            // Places the gusset centre past one reinforcement plate: with tp = 12 and
            // reinforcement thickness 10 it sits at 16.
            return GussetPlate.tp/2 + ReinforcementThickness;
        }

        protected override double GetDistanceXToLeaderStartPointReinforcement()
        {
            return ReinforcementThickness/2;
        }

        protected override double GetDistanceYToLeaderStartPointReinforcement()
        {
            return ReinforcementWidth/2;
        }

        protected override double GetExtraYOffsetForReinforcementTitle()
        {
            // Raises the title by 1.8 section depths, e.g. 360 for a depth of 200.
            return SectionDepth*1.8;
        }

        protected void DrawDxfMemberFrontView_DrawSingleC(IDxf Dxf)
        {
            var sec = GetSection();
            Dxf.dxfSectionC(sec.Depth, sec.bf, sec.tf, sec.tw, 0.5*sec.tf);
        }

        protected override void DrawDxfMemberFrontView(IDxf Dxf)
        {
            DrawDxfMemberFrontView_DrawSingleC(Dxf);
            if (GetIsDouble())
            {
                // The saved state keeps the translate and flip from reaching later drawing; e.g.
                // separation 10 and tp 12 move the copy by 32 before mirroring it.
                Dxf.PushAll();
                Dxf.Translate(2*GetReinforcementSeparation()+GussetPlate.tp, 0.0);
                Dxf.FlipHorizontal();
                DrawDxfMemberFrontView_DrawSingleC(Dxf);
                Dxf.PopAll();
            }
        }

        protected override void DrawDxfMemberLateralView(IDxf Dxf)
        {
            var sec = GetSection();
            Dxf.dxfMemberIFlange(GetDrawingLength(), sec.d, sec.tf);
            Dxf.cdxfVerticalLine(sec.d, this.DirectlyConnector.GetLengthOnGusset(), -sec.d/2.0, true);
            Dxf.PushMatrix();
            // The try/finally restores the matrix even if drawing the dimension throws.
            try
            {
                Dxf.Translate(0.0, sec.d/2);
                Dxf.cdxfDimensionInX(1, this.DirectlyConnector.GetLengthOnGusset(), sec.d/4);
            }
            finally
            {
                Dxf.PopMatrix();
            }
        }

        protected override void DrawDxfReinforcementFrontView(IDxf Dxf)
        {   
            Dxf.PushAll();
            base.DrawDxfReinforcementFrontView(Dxf);
            // The first plate goes at x = t/2 and the second a further t + tp along; with t = 10
            // and tp = 12 they sit at 5 and 27.
            Dxf.Translate(ReinforcementThickness / 2, 0);
            Dxf.cdxfGeneralPlate(ReinforcementThickness, ReinforcementWidth, 0, false);
            if (GetIsDouble())
            {
                Dxf.Translate(ReinforcementThickness + GussetPlate.tp, 0);
                Dxf.cdxfGeneralPlate(ReinforcementThickness, ReinforcementWidth, 0, false);
            }
            Dxf.PopAll();
        }

        public DirectBraceIDxf(Section Section)
            : base(Section)
        {
        }
    }
}
