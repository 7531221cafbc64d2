/*
 * Models a brace of T section joined by claw angles and/or splice plates, with a rotation of 0,
 * 90, 180 or 270 degrees fixed at construction, and supplies the geometry and 3D drawing the base
 * brace class asks for. Most methods split into the rotation-0 case and the nonzero case, which
 * decides whether flange or web fastened lengths and points go to the beam side. Position then
 * mirrors point signs and swaps beam and column results. Fastened lengths are the claw-angle and
 * splice-plate lengths less twice their LeH. GetDistanceToWP takes the largest clearance candidate
 * over claw angles, splice plates, section and gusset against the frame limits. DrawBrace draws
 * the rotated base parts, then the T member and any reinforcement.
 */
using System;
using System.Linq;
using ConnectionDesignFramework.Database;
using Bentley.Structural.Units;
using MathExtensions;
using MathExtensions.XYZ;
using SteelFrameConnectionElements.Drawing._2D;
using SteelFrameConnectionElements.Drawing._3D;
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.Definitions.Elements;

namespace SteelFrameConnectionElements.Members
{
    public abstract class TBraceT : TClawedSplicedBraceDXF
    {
        #region Private
        /// <summary>
        /// Fixed at construction; GetRotation maps it to degrees.
        /// </summary>
        private readonly BraceRotationAngle m_braceRotation;
        #region Get_Beam_Column
        /// <summary>
        /// At rotation 0 the beam side takes the flange length when claw angles exist and the web
        /// length otherwise. At any other rotation it takes the web length when splice plates exist
        /// and the flange length otherwise. GetColumnFastenedLengthWithSide applies the opposite
        /// pairing.
        /// </summary>
        private double GetBeamFastenedLengthWithSide()
        {
            if (Math.Abs(Rotation) < MathEx.ZERO)
            {
                if (WithClawAngles)
                    return GetFlangeFastenedLength();
                return GetWebFastenedLength();
            }

            if (WithSplicePlates)
                return GetWebFastenedLength();
            return GetFlangeFastenedLength();
        }
        private double GetColumnFastenedLengthWithSide()
        {
            if (Math.Abs(Rotation) < MathEx.ZERO)
            {
                if (WithSplicePlates)
                    return GetWebFastenedLength();
                return GetFlangeFastenedLength();
            }

            if (WithClawAngles)
                return GetFlangeFastenedLength();
            return GetWebFastenedLength();
        }
        /// <summary>
        /// E.g. claw angle length 300 with LeH 40 gives 300 - 2 × 40 = 220.
        /// </summary>
        private double GetFlangeFastenedLength()
        {
            return GetClawAngleLength() - 2 * ClawAngles.LeH;
        }
        private double GetWebFastenedLength()
        {
            return GetSplicePlateLength() - 2 * SplicePlates.LeH;
        }
        /// <summary>
        /// Builds one candidate point for the claw angles and one for the splice plates, each left
        /// at (GetDistanceToWP(), 0) when that part is absent. It keeps the smaller x, and ties go
        /// to the claw angles. E.g. distance 500, claw 300, splice 250 and both LeH 40 give x 240
        /// and 290, so the claw point wins. UpperLeft and LowerRight then mirror y.
        /// </summary>
        private xyz GetPointFlange()
        {
            xyz Result;
            var P1 = new xyz(GetDistanceToWP(), 0);
            var P2 = new xyz(GetDistanceToWP(), 0);
            if (WithClawAngles)
            {
                P1 = new xyz(GetDistanceToWP() - GetClawAngleLength() + ClawAngles.LeH, ReinforcementThickness + GetSectionDepth() / 2 + GetClawLengthOverGusset() - ClawAngles.LeV - GetSectionCG());
            }
            if (WithSplicePlates)
            {
                P2 = new xyz(GetDistanceToWP() - GetSplicePlateLength() + SplicePlates.LeH, GetSpliceWidth() / 2 - SplicePlates.LeV - GetSectionCG());
            }
            if (P1.x < P2.x + MathEx.ZERO)
                Result = P1;
            else
                Result = P2;

            if ((Position == BracePosition.UpperLeft) || (Position == BracePosition.LowerRight))
                Result = new xyz(Result.x, -Result.y);

            return Result;
        }
        /// <summary>
        /// Here the centroid offset is added, and the splice point is used whenever splice plates
        /// exist. Otherwise the claw point is reflected about y = GetSectionCG(), e.g. y 50 with
        /// centroid 10 becomes -50 + 20 = -30.
        /// </summary>
        private xyz GetPointWeb()
        {
            xyz Result;
            var P1 = new xyz(GetDistanceToWP(), 0);
            var P2 = new xyz(GetDistanceToWP(), 0);

            if (WithClawAngles)
            {
                P1 = new xyz(GetDistanceToWP() - GetClawAngleLength() + ClawAngles.LeH, ReinforcementThickness + GetSectionDepth() / 2 + GetClawLengthOverGusset() - ClawAngles.LeV + GetSectionCG());
            }
            if (WithSplicePlates)
            {
                P2 = new xyz(GetDistanceToWP() - GetSplicePlateLength() + SplicePlates.LeH, GetSpliceWidth() / 2 - SplicePlates.LeV + GetSectionCG());
            }
            if (WithSplicePlates) Result = P2;
            else Result = new xyz(P1.x, -P1.y + 2 * GetSectionCG());

            if ((Position == BracePosition.UpperLeft) || (Position == BracePosition.LowerRight))
                Result = new xyz(Result.x, -Result.y);

            return Result;
        }
        /// <summary>
        /// Rotation 0 takes the web point and any other rotation the flange point, both with y
        /// negated; GetPointColumnWithSide takes the other point without negating.
        /// </summary>
        private xyz GetPointBeamWithSide()
        {
            xyz Result;
            if (Math.Abs(Rotation) < MathEx.ZERO)
            {
                Result = GetPointWeb();
                return new xyz(Result.x, -Result.y);
            }

            Result = GetPointFlange();
            return new xyz(Result.x, -Result.y);
        }
        private xyz GetPointColumnWithSide()
        {
            if (Math.Abs(Rotation) > MathEx.ZERO) return GetPointWeb();
            return GetPointFlange();
        }
        /// <summary>
        /// At any nonzero rotation the claw side lies below the axis, so the claw projection and reinforcement count
        /// downward. Otherwise the stem depth beyond the centroid counts downward.
        /// </summary>
        private double GetLengthDownWithSide()
        {
            if (Math.Abs(Rotation) > MathEx.ZERO)
                return GetCG() + GetClawLengthOverGusset() + ReinforcementThickness;
            return GetSectionDepth() - GetCG();
        }
        /// <summary>
        /// Mirror of GetLengthDownWithSide; at every rotation the two sum to section depth plus
        /// claw length over gusset plus reinforcement thickness.
        /// </summary>
        private double GetLengthUpWithSide()
        {
            if (Math.Abs(Rotation) > MathEx.ZERO)
                return GetSectionDepth() - GetCG();
            return GetCG() + GetClawLengthOverGusset() + ReinforcementThickness;
        }
        #endregion
        #region Drawing_Brace
        /// <summary>
        /// Rotates about the brace axis, moves along it by SetBack, and turns the section to
        /// extrude along the brace. It then centres the section on half the drawing length, offset
        /// by half the depth plus the centroid. Push/Pop confine the transforms.
        /// </summary>
        private void DrawBraceMember(Id3d d3d, bool MembersVisible)
        {
            if (!MembersVisible)
                return;

            var Section = SectionDimentions;

            d3d.PushMatrix();
            d3d.RotateAboutX(Rotation);
            d3d.Translate(SetBack, 0, 0);
            d3d.RotateAboutY(90);
            d3d.Translate(0, -Section.d / 2 - GetSectionCG(), GetDrawingLength() / 2);

            d3d.DrawSectionT(Section.d, Section.bf, Section.tw, Section.tf, Section.k, GetDrawingLength(), SteelFrameConnectionElements.SectionType.Member);
            d3d.PopMatrix();
        }
        /// <summary>
        /// Adds a further 90 degrees about X on top of the brace rotation. The plate is then
        /// centred on ReinforcementLength past SetBack and placed half its thickness beyond the
        /// section depth, shifted by the centroid.
        /// </summary>
        private void DrawBraceReinforcement(Id3d d3d)
        {
            if (!IsReinforced) return;

            d3d.PushMatrix();
            d3d.RotateAboutX(Rotation);
            d3d.RotateAboutX(90);

            d3d.Translate(ReinforcementLength / 2 + SetBack, 0, GetSectionCG() - SectionDimentions.d / 2 - ReinforcementThickness / 2);
            DrawReinforcement(d3d);
            DrawReinforcementWeld(d3d, false);
            d3d.PopMatrix();
        }
        #endregion
        #endregion
        #region Protected
        /// <summary>
        /// Any value outside the four enum cases falls back to 0.
        /// </summary>
        protected override double GetRotation()
        {
            switch (m_braceRotation)
            {
                case BraceRotationAngle.Angle0:
                    return 0;
                case BraceRotationAngle.Angle90:
                    return 90;
                case BraceRotationAngle.Angle180:
                    return 180;
                case BraceRotationAngle.Angle270:
                    return 270;
            }
            return 0;
        }
        /// <summary>
        /// Half the depth minus the signed centroid, e.g. d 200 and GetSectionCG() 30 give 70.
        /// </summary>
        protected double GetCG()
        {
            return SectionDimentions.d / 2 - GetSectionCG();
        }
        /// <summary>
        /// Each of claw angles and splice plates contributes its own length plus gusset Le, and the
        /// larger of the two connector candidates is compared with the section and gusset
        /// candidates.
        /// </summary>
        protected override double GetDistanceToWP()
        {
            double DistanceToFastenedSpanEnd;
            double LengthUpSection;
            double LengthUp;
            double LengthDown;
            double LengthDownSplicePlate;
            double LengthUpSplicePlate;

            double CorrectionClawAngle = GetClawAngleLength() + GussetPlate.Le;
            double CorrectionSplicePlate = GetSplicePlateLength() + GussetPlate.Le;

            var LimLen = GetVerticalLimit() - GetWPx();
            var LimWid = GetHorizontalLimit() - GetWPy();

            // Signed edge offsets from the brace axis: LengthUp and LengthDown bound the claw
            // side, the splice pair bounds the plate width about mid-depth, and LengthUpSection
            // marks a section edge. Their signs depend on whether rotation is 0.
            if (Math.Abs(Rotation) < MathEx.ZERO)
            {
                LengthUpSection = GetSectionDepth() / 2 - GetCG();
                LengthDownSplicePlate = -GetSpliceWidth() / 2 + GetSectionDepth() / 2 - GetCG();
                LengthUpSplicePlate = GetSpliceWidth() / 2 + GetSectionDepth() / 2 - GetCG();

                LengthDown = -GetCG();
                LengthUp = -GetCG() - GetClawLengthOverGusset();
            }
            else
            {
                LengthUpSection = -GetSectionDepth() + GetCG();
                LengthDownSplicePlate = -GetSpliceWidth() / 2 - GetSectionDepth() / 2 + GetCG();
                LengthUpSplicePlate = GetSpliceWidth() / 2 - GetSectionDepth() / 2 + GetCG();

                LengthDown = GetCG() + GetClawLengthOverGusset();
                LengthUp = GetCG();
            }

            // UpperRight and LowerLeft reverse every offset, the opposite pair from the angle
            // brace's GetDistanceToWP.
            if ((Position == BracePosition.UpperRight) || (Position == BracePosition.LowerLeft))
            {
                LengthUpSection = -LengthUpSection;
                LengthDownSplicePlate = -LengthDownSplicePlate;
                LengthUpSplicePlate = -LengthUpSplicePlate;
                LengthDown = -LengthDown;
                LengthUp = -LengthUp;
            }

            // Each Max keeps the larger distance; TanAngle turns each edge offset into the axial
            // length at which it reaches the projected vertical limit.
            DistanceToFastenedSpanEnd = LimLen / CosAngle + Math.Max(CorrectionClawAngle + Math.Max(LengthDown * TanAngle, LengthUp * TanAngle),
                                                                     CorrectionSplicePlate + Math.Max(LengthDownSplicePlate * TanAngle, LengthUpSplicePlate * TanAngle));
            DistanceToFastenedSpanEnd = Math.Max(DistanceToFastenedSpanEnd, LimLen / CosAngle + LengthUpSection * TanAngle);
            DistanceToFastenedSpanEnd = Math.Max(DistanceToFastenedSpanEnd, LimLen / CosAngle + GetLengthUp() * TanAngle);
            DistanceToFastenedSpanEnd = Math.Max(DistanceToFastenedSpanEnd, LimLen / CosAngle - GetLengthDown() * TanAngle);

            // Skipped when the horizontal limit is zero; here offsets are divided by TanAngle
            // because this limit is projected with SinAngle.
            if (Math.Abs(GetHorizontalLimit()) > MathEx.ZERO)
            {
                DistanceToFastenedSpanEnd = Math.Max(DistanceToFastenedSpanEnd, LimWid / SinAngle + Math.Max(CorrectionClawAngle + Math.Max(-LengthDown / TanAngle, -LengthUp / TanAngle),
                                                                                                             CorrectionSplicePlate + Math.Max(-LengthDownSplicePlate / TanAngle, -LengthUpSplicePlate / TanAngle)));
                DistanceToFastenedSpanEnd = Math.Max(DistanceToFastenedSpanEnd, LimWid / SinAngle - LengthUpSection / TanAngle);
                DistanceToFastenedSpanEnd = Math.Max(DistanceToFastenedSpanEnd, LimWid / SinAngle - GetLengthUp() / TanAngle);
                DistanceToFastenedSpanEnd = Math.Max(DistanceToFastenedSpanEnd, LimWid / SinAngle + GetLengthDown() / TanAngle);
            }

            return DistanceToFastenedSpanEnd;
        }
        protected override void UpdateClawAngles()
        {
            // After the base update, the claw angles take the negated centroid as eccentricity and
            // are set to one side only.
            base.UpdateClawAngles();
            ClawAngles.Eccentricity = -GetSectionCG();
            ClawAngles.JustOneSide = true;
        }
        protected override void UpdateSplicePlates()
        {
            base.UpdateSplicePlates();
            SplicePlates.Eccentricity = -GetSectionCG();
        }
        protected override double GetOutOfPlaneDepth()
        {
            return SectionDimentions.bf;
        }
        protected override xyz GetXPointBeam()
        {
            if ((Position == BracePosition.UpperLeft) || (Position == BracePosition.LowerRight))
                return GetPointColumnWithSide();
            return GetPointBeamWithSide();
        }
        protected override xyz GetXPointColumn()
        {
            if ((Position == BracePosition.UpperLeft) || (Position == BracePosition.LowerRight))
                return GetPointBeamWithSide();
            return GetPointColumnWithSide();
        }
        /// <summary>
        /// A width equal to the maximum still passes, within MathEx.ZERO.
        /// </summary>
        protected override bool GetIsReinforcementCompatible()
        {
            return (ReinforcementWidth < GetReinforcementMaxWidth() + MathEx.ZERO);
        }
        /// <summary>
        /// With claw angles the flange area is removed from the section area.
        /// </summary>
        protected override double GetWebArea()
        {
            if (WithClawAngles)
                return SectionArea - GetFlangeArea();
            return SectionArea;
        }
        protected override double GetBeamFastenedLength()
        {
            // The equality holds only when Position is neither UpperLeft nor LowerRight, since
            // both cannot be true at once; such positions use the beam-side length.
            if ((Position == BracePosition.UpperLeft) == (Position == BracePosition.LowerRight))
                return GetBeamFastenedLengthWithSide();
            return GetColumnFastenedLengthWithSide();
        }
        protected override double GetColumnFastenedLength()
        {
            if ((Position == BracePosition.UpperLeft) == (Position == BracePosition.LowerRight))
                return GetColumnFastenedLengthWithSide();
            return GetBeamFastenedLengthWithSide();
        }
        protected override double GetReinforcementMaxWidth()
        {
            // E.g. section width 8 in and weld 0.25 in give 8 + 0.5 + 1 = 9.5 in, the extra inch
            // converted through the active unit system.
            return SectionWidth + 2 * ReinforcementWeldSize + 1 * GlobalUnitSystem.Length.In;
        }
        protected override double GetReinforcementWeldSeparation()
        {
            return SectionDimentions.bf;
        }
        protected override double GetReinforcementArea()
        {
            return ReinforcementThickness * ReinforcementWidth;
        }
        protected override double GetLengthDown()
        {
            double LengthDown;
            if ((Position == BracePosition.UpperRight) || (Position == BracePosition.LowerLeft))
                LengthDown = GetLengthDownWithSide();
            else
                LengthDown = GetLengthUpWithSide();
            // UpperRight and LowerLeft use the down-side extent directly and other positions the
            // up-side one; GetLengthUp mirrors this with L1.
            return LengthDown + GussetPlate.L2;
        }
        protected override double GetLengthUp()
        {
            double LengthUp;
            if ((Position == BracePosition.UpperRight) || (Position == BracePosition.LowerLeft))
                LengthUp = GetLengthUpWithSide();
            else
                LengthUp = GetLengthDownWithSide();
            return LengthUp + GussetPlate.L1;
        }
        protected override void DrawBrace(Id3d d3d, bool MembersVisible)
        {
            // Only the base parts are drawn under this rotation; member and reinforcement apply
            // the rotation themselves, so they are drawn after PopMatrix.
            d3d.PushMatrix();
            d3d.RotateAboutX(Rotation);
            base.DrawBrace(d3d, MembersVisible);
            d3d.PopMatrix();

            DrawBraceMember(d3d, MembersVisible);
            DrawBraceReinforcement(d3d);
        }
        #endregion
        public TBraceT(Section Section, BraceRotationAngle Rotation) : base(Section)
        {
            // Rotation is fixed for the object's life.
            m_braceRotation = Rotation;
        }
    }
}
