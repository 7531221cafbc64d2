/*
 * Draws a single or double angle (L) brace and its reinforcement into a DXF drawing for any of
 * four local rotations (0 to 3). The rotation decides which leg length (a or b) acts as depth, how
 * the front view is flipped, and the sign of several offsets, so most overrides branch on
 * LocalRotation. Rotations 2 and 3 place the depth on the negative y side, and rotations 1 and 3
 * swap the legs. Drawing methods save and restore the DXF matrix or state around their flips and
 * translations, and a double angle is drawn a second time after a shift and a horizontal mirror.
 */
namespace SteelFrameConnectionElements.Drawing.Brace
{
    public class TBraceLDxf : SteelFrameConnectionElements.Members.TBraceL
    {
        #region Private methods

        /// <summary>
        /// Leg used as depth: a for rotations 0 and 2, b for 1 and 3. Any other value falls back to
        /// rotation 0.
        /// </summary>
        private double GetDepthLength()
        {
            ConnectionDesignFramework.Database.Section Beam = GetSection();
            switch (LocalRotation)
            {
                case 0:
                case 2:
                    return Beam.a;
                case 1:
                case 3:
                    return Beam.b;
                default:
                    return Beam.a;
            }
        }

        /// <summary>
        /// The other leg, so GetDepthLength and GetDepthWidth always return the two different legs
        /// of the angle.
        /// </summary>
        private double GetDepthWidth()
        {
            ConnectionDesignFramework.Database.Section Beam = GetSection();
            switch (LocalRotation)
            {
                case 0:
                case 2:
                    return Beam.b;
                case 1:
                case 3:
                    return Beam.a;
                default:
                    return Beam.b;
            }
        }

        /// <summary>
        /// A horizontal flip is always applied first. Rotation 1 adds a second horizontal flip.
        /// Rotation 2 adds a vertical flip and another horizontal flip. Rotation 3 adds only a
        /// vertical flip.
        /// </summary>
        private void RotationFrontView(Dxf.IDxf Dxf)
        {
            Dxf.FlipHorizontal();
            if (LocalRotation == 2)
            {
                Dxf.FlipVertical();
                Dxf.FlipHorizontal();
            }
            if (LocalRotation == 3)
            {
                Dxf.FlipVertical();
            }
            if (LocalRotation == 1)
            {
                Dxf.FlipHorizontal();
            }
        }
      


        #endregion

        #region Private methods

        /// <summary>
        /// Adds or subtracts half the depth leg around GetCG, depending on the side. For example,
        /// with a depth leg of 100 and a CG of 28, rotations 0 and 1 give 78 and rotations 2 and 3
        /// give -22.
        /// </summary>
        private double GetDistanceToCG()
        {
            if (LocalRotation == 2 || LocalRotation == 3) {
                return -GetDepthLength() / 2 + GetCG();
            }
            else {
                return GetDepthLength() / 2 + GetCG(); 
            }
        }
       
        #endregion

        #region Protected methods
        protected override double GetGussetFrontViewHeigth()
        {
            return GussetPlate.L1 + GetDepthLength() + GussetPlate.L2;
        }

        /// <summary>
        /// Starts from half the gusset height minus L2, then drops by a full depth leg when the
        /// angle hangs below. For example, with L1 = 150, L2 = 120 and depth 100, the height is
        /// 370, which gives 65 for rotations 0 and 1 and -35 for rotations 2 and 3.
        /// </summary>
        protected override double GetGussetOnYForFrontView()
        {
            double GussetOnYForFrontView = GetGussetFrontViewHeigth() / 2 - GussetPlate.L2;
            if (LocalRotation == 2 || LocalRotation == 3)
            {
                GussetOnYForFrontView -= GetDepthLength();
            }
            return GussetOnYForFrontView;
        }


        protected override double GetReinforcementOffsetOnX()
        {
            return -DirectlyConnector.GetLengthOnGusset();
        }

        /// <summary>
        /// Bolted connections centre the reinforcement on the connector width around the CG, with
        /// the side set by GetRotationSignX. Other connector types move it only for rotations 1 and
        /// 2, by twice the CG plus the signed length on the gusset.
        /// </summary>
        protected override double GetReinforcementOffsetOnY()
        {
            if (ConnectorType == ConnectionTypes.Bolted)
            {
                return GetCG() + GetRotationSignX() * GetDirectlyConnector().GetWidth() / 2;
            }
            else
            {
                if ((LocalRotation == 1) || (LocalRotation == 2))
                {
                    return -2 * GetCG() - GetRotationSignX() * GetLengthOnGusset();
                }
                else
                {
                    return 0;
                }
            }
        }

        protected override double GetExtraYOffsetForReinforcementTitle()
        {

            return 1.8 * GetSection().a - GetCG();
        }

        protected override double GetDistanceFrontViewOffsetOnY()
        {

            // Half the depth leg is used downward for rotations 0 and 1 and upward for rotations 2
            // and 3.
            double DistanceFrontViewOffsetOnY = -GetDepthLength() / 2;
            if (LocalRotation == 2 || LocalRotation == 3)
            {
                DistanceFrontViewOffsetOnY *= -1;
            }
            return DistanceFrontViewOffsetOnY;

        }

        /// <summary>
        /// Half the plate thickness, with a negative x for rotations 0 and 3, where the plate lies
        /// on the other side after flipping.
        /// </summary>
        protected override double GetDistanceXToLeaderStartPointReinforcement()
        {
            double DistanceXToLeaderStartPointReinforcement = ReinforcementThickness / 2;
            if ((LocalRotation == 0) || (LocalRotation == 3))
            {
                DistanceXToLeaderStartPointReinforcement *= -1;
            }
            return DistanceXToLeaderStartPointReinforcement;

        }

        /// <summary>
        /// Half the depth leg with the rotation-dependent sign, moved by half the reinforcement
        /// width.
        /// </summary>
        protected override double GetDistanceYToLeaderStartPointReinforcement()
        {
            double DistanceYToLeaderStartPointReinforcement;
            if (LocalRotation == 2 || LocalRotation == 3)
            {
                DistanceYToLeaderStartPointReinforcement = -GetDepthLength() / 2;
            }
            else
            {
                DistanceYToLeaderStartPointReinforcement = GetDepthLength() / 2;
            }
            DistanceYToLeaderStartPointReinforcement += ReinforcementWidth / 2;
            return DistanceYToLeaderStartPointReinforcement;
         
        }


        protected override void DrawDxfMemberFrontView(Dxf.IDxf Dxf)
        {
            Dxf.PushMatrix();
            RotationFrontView(Dxf);
            // Moves past half the gusset and one reinforcement plate, so the angle sits outside
            // both.
            Dxf.Translate((GussetPlate.tp / 2) + (ReinforcementThickness), 0);
            ConnectionDesignFramework.Database.Section Section = GetSection();
            Dxf.dxfAngleL(GetDepthWidth(), GetDepthLength(), Section.T, GetDepthWidth(), 0);
            if (GetIsDouble() == true)
            {
                // The shift comes before the horizontal mirror, so the second angle lands on the
                // other side of the gusset, separated by twice the reinforcement separation.
                Dxf.Translate(-GussetPlate.tp - GetReinforcementSeparation() * 2, 0);
                Dxf.FlipHorizontal();
                Dxf.dxfAngleL(GetDepthWidth(), GetDepthLength(), Section.T, GetDepthWidth(), 0);
            }
            Dxf.PopMatrix();
        }

        protected override void DrawDxfReinforcementFrontView(Dxf.IDxf Dxf)
        {
            Dxf.PushAll();
            base.DrawDxfReinforcementFrontView(Dxf);

            RotationFrontView(Dxf);
            // Centres the plate beside the gusset face at half the depth leg. A double angle then
            // moves back by (tp + thickness), which puts the second plate at the mirrored centre
            // -(thickness + tp)/2.
            Dxf.Translate((ReinforcementThickness + GussetPlate.tp) / 2, GetDepthLength() / 2);
            Dxf.cdxfGeneralPlate(ReinforcementThickness, ReinforcementWidth, 0, true);
            if (GetIsDouble() == true)
            {
                Dxf.Translate(-GussetPlate.tp - ReinforcementThickness, 0);
                Dxf.FlipHorizontal();
                Dxf.cdxfGeneralPlate(ReinforcementThickness, ReinforcementWidth, 0, true);
            }
            Dxf.PopAll();
        }

        protected override void DrawDxfMemberLateralView(Dxf.IDxf Dxf)
        {
            Dxf.dxfMemberLFlange(GetDrawingLength(), GetDepthLength(), GetSection().T, GetIsDouble(), LocalRotation);
        }


       

        /// <summary>
        /// Moves the drawing by the signed CG distance so later drawing is measured from the centre
        /// of gravity.
        /// </summary>
        protected override void DxfCGTranslateOnY(Dxf.IDxf Dxf)
        {
            double Translation = GetDistanceToCG();
            Dxf.Translate(0, Translation);
        }


        protected override void DrawDxfConnectors(Dxf.IDxf Dxf)
        {
            Dxf.PushMatrix();
            if (ConnectorType == ConnectionTypes.Bolted)
            {
                // For bolted connectors, the base connector drawing is moved by half the
                // difference between the length on the gusset and the connector width, signed by
                // rotation. The pop then undoes this shift.
                Dxf.Translate(0, GetRotationSignX() * (GetLengthOnGusset() - DirectlyConnector.GetWidth()) / 2);
           
            }
            base.DrawDxfConnectors(Dxf);
            Dxf.PopMatrix();
        }

        #endregion
        public TBraceLDxf(ConnectionDesignFramework.Database.Section Section, bool LongSideOverGusset, bool BraceOSLonBeamSide):
        base(Section, LongSideOverGusset, BraceOSLonBeamSide)
        {
        }
    }
   

    

    
}
