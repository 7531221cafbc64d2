/*
 * Draws an I-section brace member and its reinforcement plates into a DXF drawing, overriding the
 * offset and drawing hooks of the TBraceI base member. Each view is drawn between a matrix push
 * and pop so that translations and flips do not leak into later drawing. Reinforcement is drawn as
 * one plate on one flange and then again after a vertical flip, which places an identical plate on
 * the opposite flange. The offset overrides give the base class the sizes it needs to lay out the
 * front view, the gusset and the title.
 */
namespace SteelFrameConnectionElements.Drawing.Brace
{
    public class TBraceIDxf : SteelFrameConnectionElements.Members.TBraceI
    {
        #region Private methods

        /// <summary>
        /// Centres the plate at half of (depth + plate thickness), so its inner face rests on the
        /// outer face of the flange. For example, depth 300 and thickness 10 give a centre y of
        /// 155.
        /// </summary>
        private void DrawDxfSingleReinforcementFrontView(Dxf.IDxf Dxf)
        {
            Dxf.PushMatrix();
            Dxf.Translate(0, (GetSectionDepth() + ReinforcementThickness) / 2);
            Dxf.cdxfGeneralPlate(ReinforcementWidth, ReinforcementThickness, 0, false);
            Dxf.PopMatrix();
        }

        private void DrawDxfSingleReinforcementLateralView(Dxf.IDxf Dxf)
        {
            Dxf.PushMatrix();
            // The x shift of half the plate length makes the plate start at the origin rather than
            // being centred on it.
            Dxf.Translate(ReinforcementLength / 2, (GetSectionDepth() + ReinforcementThickness) / 2);
            Dxf.cdxfGeneralPlate(ReinforcementLength, ReinforcementThickness, 0, false);
            Dxf.PopMatrix();
        }

        #endregion

        #region Protected methods

        protected override double GetDistanceFrontViewOffsetOnX()
        {
            // The front view is placed two drawing lengths plus the setback to the right along x.
            return GetDrawingLength() * 2 + SetBack;
        }

        protected override double GetExtraYOffsetForReinforcementTitle()
        {
            return GetSectionDepth() + GetClawAngleConnector().GussetSideLeg + ReinforcementThickness;
        }

        protected override double GetGussetFrontViewHeigth()
        {
            // The height stacks the section depth, a reinforcement plate and claw-angle leg on
            // each flange, and both gusset extents L1 and L2.
            return GetSectionDepth() + 2 * (ReinforcementThickness + GetClawAngleConnector().GussetSideLeg) + GussetPlate.L1 + GussetPlate.L2;
        }

        protected override double GetReinforcementOffsetOnX()
        {
            return SetBack;
        }


        protected override void DrawDxfMemberFrontView(Dxf.IDxf Dxf)
        {
            ConnectionDesignFramework.Database.Section Beam = GetSection();
            Dxf.dxfSectionI(Beam.d, Beam.bf, Beam.tf, Beam.tw, Beam.k, false);

        }

        protected override void DrawDxfMemberLateralView(Dxf.IDxf Dxf)
        {
            ConnectionDesignFramework.Database.Section Beam = GetSection();
            Dxf.dxfMemberIFlange(GetDrawingLength(), Beam.d, Beam.tf);
        }


        protected override void DrawDxfReinforcementDimensionsLateralView(Dxf.IDxf Dxf)
        {
        }
        /// <summary>
        /// The base reinforcement drawing runs first inside the saved state, then the plate is
        /// added on the top flange and, after the vertical flip, on the bottom flange.
        /// </summary>
        protected override void DrawDxfReinforcementFrontView(Dxf.IDxf Dxf)
        {
            Dxf.PushAll();
            base.DrawDxfReinforcementFrontView(Dxf);
            DrawDxfSingleReinforcementFrontView(Dxf);
            Dxf.FlipVertical();
            DrawDxfSingleReinforcementFrontView(Dxf);
            Dxf.PopAll();
        }
        /// <summary>
        /// The base drawing is not called here; only the reinforcement style is applied before the
        /// two mirrored plates are drawn.
        /// </summary>
        protected override void DrawDxfReinforcementLateralView(Dxf.IDxf Dxf)
        {
            Dxf.PushAll();
            ReinforcementDxfStyle(Dxf);
            DrawDxfSingleReinforcementLateralView(Dxf);
            Dxf.FlipVertical();
            DrawDxfSingleReinforcementLateralView(Dxf);
            Dxf.PopAll();
        }
        #endregion
        public TBraceIDxf(ConnectionDesignFramework.Database.Section Section)
            : base(Section)
        {
        }

    }


}
