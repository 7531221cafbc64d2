/*
 * Draws the DXF views of a brace made from a tee section. The member, its single reinforcement
 * plate, and the gusset's position and height are placed relative to the section depth and its cg
 * value. Lateral and connector drawings are mirrored vertically for left-hand brace positions or a
 * 180-degree rotation. Reinforcement dimensions are left out of the lateral view.
 */
using ConnectionDesignFramework.Database;
using MathExtensions;
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.Members;
using System;

namespace SteelFrameConnectionElements.Drawing.Brace
{
    public class TBraceTDxf : TBraceT
    {
        #region METHODS TO BE OVERRIDE

        protected override double GetReinforcementOffsetOnX()
        {
            return SetBack;
        }

        protected override double GetDistanceFrontViewOffsetOnY()
        {
            return -GetSection().cg;
        }

        protected override double GetExtraYOffsetForReinforcementTitle()
        {
            return GetSectionDepth() + GetClawAngleConnector().GussetSideLeg + ReinforcementThickness + GetSection().cg;
        }

        /// <summary>
        /// Stacks the section depth, the reinforcement thickness, the connector's gusset-side leg
        /// and the gusset's L1 and L2.
        /// </summary>
        protected override double GetGussetFrontViewHeigth()
        {
            return GetSectionDepth() + ReinforcementThickness + GetClawAngleConnector().GussetSideLeg +
                GussetPlate.L1 + GussetPlate.L2;
        }

        /// <summary>
        /// For a depth of 100, a thickness of 10, a leg of 50, L1 = 200 and L2 = 100, the height is
        /// 460, so the result is -(100 - 460) / 2 - 100 = 80.
        /// </summary>
        protected override double GetGussetOnYForFrontView()
        {
            return -(GetSectionDepth() - GetGussetFrontViewHeigth()) / 2.0 - GussetPlate.L2;
        }

        #endregion METHODS TO BE OVERRIDE

        #region DXF

        #region DXF VIEWS

        #region FRONT VIEW

        /// <summary>
        /// The tee is shifted up by half its depth and turned -90 degrees before it is drawn.
        /// PushMatrix and PopMatrix confine that transform to this call.
        /// </summary>
        protected override void DrawDxfMemberFrontView(IDxf Dxf)
        {
            Dxf.PushMatrix();

            Dxf.Translate(0.0, GetSection().Depth / 2.0);
            Dxf.Rotate(-90.0);

            DxfTeeConnector.dxfStandardTee(Dxf, GetSection(), MathEx.INFINITE);

            Dxf.PopMatrix();
        }

        #endregion

        #region LATERAL VIEW

        protected override void DrawDxfMemberLateralView(IDxf Dxf)
        {
            Dxf.PushMatrix();

            Section section = GetSection();

            // LocalRotation 2 shifts the flange by +cg and every other value by -cg, so the sign
            // follows the side the flange faces.
            if (LocalRotation == 2)
            {
                Dxf.Translate(0.0, section.cg);
            }
            else
            {
                Dxf.Translate(0.0, -section.cg);
            }

            Dxf.dxfMemberTFlange(GetDrawingLength(), section.d, section.tf, LocalRotation);
            
            Dxf.PopMatrix();
        }

        protected override void DrawDxfReinforcementDimensionsLateralView(IDxf Dxf)
        {
            return; // No se dibujan las cotas, pueden interferir con las de otros elementos
        }

        #endregion

        #region REINFORCEMENT

        #region FRONT VIEW

        protected void DrawDxfReinforcementFrontView_DrawSingleReinforcementFront(IDxf Dxf)
        {
            Dxf.PushMatrix();

            // The plate centre sits at (depth + thickness) / 2, so the plate lies flush against
            // the section's depth face.
            Dxf.Translate(0.0, (GetSectionDepth() + ReinforcementThickness) / 2.0);
            Dxf.cdxfGeneralPlate(ReinforcementWidth, ReinforcementThickness, 0.0, false);
            
            Dxf.PopMatrix();
        }

        protected override void DrawDxfReinforcementFrontView(IDxf Dxf)
        {
            Dxf.PushAll();

            base.DrawDxfReinforcementFrontView(Dxf);

            DrawDxfReinforcementFrontView_DrawSingleReinforcementFront(Dxf);

            Dxf.PopAll();
        }

        #endregion

        #region LATERAL VIEW

        protected override void DrawDxfReinforcementLateralView(IDxf Dxf)
        {
            Dxf.PushAll();

            ReinforcementDxfStyle(Dxf);

            // Left-hand positions are mirrored vertically so that the plate falls on the correct
            // side of the member.
            if(Position == BracePosition.UpperLeft || Position == BracePosition.LowerLeft)
            {
                Dxf.FlipVertical();
            }

            // The plate is moved half its length along X. Along Y it takes the same offset as in
            // the front view, corrected by -cg to match the translation used in the lateral member
            // view.
            Dxf.Translate(ReinforcementLength / 2.0, (GetSectionDepth() + ReinforcementThickness) / 2.0 - GetSection().cg);
            Dxf.cdxfGeneralPlate(ReinforcementLength, ReinforcementThickness, 0.0, false);
                        
            Dxf.PopAll();
        }

        #endregion

        #endregion

        #region CONNECTORS

        protected override void DrawDxfConnectors(IDxf Dxf)
        {
            Dxf.PushMatrix();

            // A rotation within MathEx.ZERO of 180 degrees mirrors the connectors vertically
            // before the base class draws them.
            if(Math.Abs(Rotation - 180.0) < MathEx.ZERO)
            {
                Dxf.FlipVertical();
            }

            base.DrawDxfConnectors(Dxf);

            Dxf.PopMatrix();
        }

        #endregion

        #endregion

        public TBraceTDxf(Section Section, BraceRotationAngle Rotation) :
            base(Section, Rotation)
        {
        }

        #endregion
    }
}
