/*
 * Draws a direct tee (T) brace, single or double, and its reinforcement plates into a DXF drawing,
 * overriding hooks of the TDirectBraceT member. A 270-degree brace rotation is shown by a
 * horizontal flip of the front view, while the lateral view receives a flag for the 90-degree
 * case. The front view is laid out from the gusset centre outward: first the gusset
 * half-thickness, then a reinforcement plate, then the tee. A double section repeats the drawing
 * in the mirrored frame.
 */
using System;
using System.Linq;

namespace SteelFrameConnectionElements.Drawing.Brace
{
    public class TDirectBraceTDxf : SteelFrameConnectionElements.Members.TDirectBraceT
    {
        #region private methods

        /// <summary>
        /// Only Angle270 changes the front view; every other rotation draws unflipped.
        /// </summary>
        private void RotationFrontView(Dxf.IDxf Dxf)
        {
            if (BraceRotation == BraceRotationAngle.Angle270)
            {
                Dxf.FlipHorizontal();
            }
        }

        /// <summary>
        /// Distance between the centre of a reinforcement plate and its mirror across the gusset,
        /// used whole for the mirror shift and halved for a single plate.
        /// </summary>
        private double GetReinforcementFrontViewOffsetOnX()
        {
            return (ReinforcementThickness + GussetPlate.tp);
        }

        #endregion

        #region protected methods

        protected override double GetDistanceXToLeaderStartPointReinforcement()
        {
            return GetReinforcementFrontViewOffsetOnX() / 2;
        }
        protected override double GetDistanceYToLeaderStartPointReinforcement()
        {
            return ReinforcementWidth / 2;
        }

        protected override double GetExtraYOffsetForReinforcementTitle()
        {
            // The larger of the flange width and the reinforcement width sets both this title
            // offset and the gusset height below, so a plate wider than the flange still fits.
            return 1.8 * Math.Max(GetSection().bf, ReinforcementWidth);
        }

        protected override double GetGussetFrontViewHeigth()
        {
            return Math.Max(GetSection().bf, ReinforcementWidth) + GussetPlate.L1 + GussetPlate.L2;
        }

        protected override double GetReinforcementOffsetOnX()
        {
            return -DirectlyConnector.GetLengthOnGusset();
        }

      
        protected override void DrawDxfMemberFrontView(Dxf.IDxf Dxf)
        {
            Dxf.PushMatrix();
            RotationFrontView(Dxf);
            // Places the tee just outside one reinforcement plate and half the gusset. For
            // example, with thickness 10 and tp 12, it sits at 16.
            Dxf.Translate(ReinforcementThickness + GussetPlate.tp / 2, 0);
            Connector.DxfTeeConnector.dxfStandardTee(Dxf, GetSection(), MathExtensions.MathEx.INFINITE);
            if (GetIsDouble() == true)
            {
                // Flipping before the translation makes the positive shift of 2*thickness + tp act
                // in the mirrored frame. The second tee therefore lands at the mirror of the
                // first, -16 in the example above.
                Dxf.FlipHorizontal();
                Dxf.Translate(2 * ReinforcementThickness + GussetPlate.tp, 0);
                Connector.DxfTeeConnector.dxfStandardTee(Dxf, GetSection(), MathExtensions.MathEx.INFINITE);
            }
            Dxf.PopMatrix();
        }

        protected override void DrawDxfMemberLateralView(Dxf.IDxf Dxf)
        {
            ConnectionDesignFramework.Database.Section Section = GetSection();
            Dxf.dxfMemberTWeb(GetDrawingLength(), Section.bf, Section.tw, GetIsDouble(), BraceRotation == BraceRotationAngle.Angle90);
        }

        protected override void DrawDxfReinforcementDimensionsLateralView(Dxf.IDxf Dxf)
        {
            base.DrawDxfReinforcementDimensionsLateralView(Dxf);
        }

        /// <summary>
        /// Applies the same Angle270 flip as the member view before the base dimensions, so the
        /// dimensions follow the flipped plates.
        /// </summary>
        protected override void DrawDxfReinforcementDimensionsFrontView(Dxf.IDxf Dxf)
        {
            RotationFrontView(Dxf);
            base.DrawDxfReinforcementDimensionsFrontView(Dxf);
        }
        protected override void DrawDxfReinforcementFrontView(Dxf.IDxf Dxf)
        {
            Dxf.PushAll();
            base.DrawDxfReinforcementFrontView(Dxf);

            RotationFrontView(Dxf);
            // Half the offset puts the plate centre midway through its thickness beside the
            // gusset. A double section flips and moves by the full offset to mirror it.
            Dxf.Translate(GetReinforcementFrontViewOffsetOnX() / 2, 0);
            Dxf.cdxfGeneralPlate(ReinforcementThickness, ReinforcementWidth, 0, true);
            if (GetIsDouble())
            {
                Dxf.FlipHorizontal();
                Dxf.Translate(GetReinforcementFrontViewOffsetOnX(), 0);
                Dxf.cdxfGeneralPlate(ReinforcementThickness, ReinforcementWidth, 0, true);
            }
            Dxf.PopAll();
        }

        protected override void DrawDxfReinforcementLateralView(Dxf.IDxf Dxf)
        {
            base.DrawDxfReinforcementLateralView(Dxf);
        }


        protected override void DrawDxfConnectors(Dxf.IDxf Dxf)
        {
            base.DrawDxfConnectors(Dxf);
        }

        #endregion

        public TDirectBraceTDxf(ConnectionDesignFramework.Database.Section Section, BraceRotationAngle Rotation, bool DoubleSection) :
        base(Section, Rotation, DoubleSection)
        {
        }

    }

}
