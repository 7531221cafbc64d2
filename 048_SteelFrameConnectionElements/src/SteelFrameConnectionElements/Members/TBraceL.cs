/*
 * Models a brace made of one angle, or two back-to-back angles for a T2L section, fastened
 * directly to a gusset plate, and supplies the geometry and 3D drawing the base brace class asks
 * for through its overrides. Two flags fixed at construction pick a rotation of 0, 90, 180 or 270
 * degrees. Nearly every other method branches on that Rotation to decide which leg lies on the
 * gusset and which way the centroid is offset. Position then mirrors signs or swaps beam and
 * column results. GetDistanceToWP combines these extents with the frame limits, and DrawBrace
 * draws the shifted base parts and then one angle per gusset face.
 */
using System;
using ConnectionDesignFramework.Database;
using MathExtensions;
using MathExtensions.XYZ;
using SteelFrameConnectionElements.Drawing._3D;
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.Definitions.Elements;

namespace SteelFrameConnectionElements.Members
{
    public abstract class TBraceL : TDirectlyConnectedBraceDXF
    {
        #region Private
        /// <summary>
        /// Fixed at construction; together with IsDoubleBrace it selects the rotation returned by
        /// GetRotation, and so which angle leg is taken as the length on the gusset.
        /// </summary>
        private readonly bool m_longSideOverGusset;
        /// <summary>
        /// Also fixed at construction; it turns the chosen rotation by 180 degrees, e.g. a single
        /// brace with the long side over the gusset gets 0 instead of 180.
        /// </summary>
        private readonly bool m_braceOSLonBeamSide;
        #region Drawing_Brace
        /// <summary>
        /// The drawing methods multiply the gusset-face offset by this sign, so 90 and 180 degrees
        /// put the angle and its reinforcement on the opposite face from 0 and 270.
        /// </summary>
        private double GetSign()
        {
            if ((Math.Abs(Rotation - 90) < MathEx.ZERO) || (Math.Abs(Rotation - 180) < MathEx.ZERO)) return -1;
            return 1;
        }
        /// <summary>
        /// The full leg on the gusset counts downward only at rotations other than 0 and 90. The
        /// centroid offset is subtracted, and the overhang plus half the reinforcement excess are
        /// added. With GetLengthUpWithSide the two always sum to leg plus twice the overhang plus
        /// that excess. E.g. rotation 180, leg 100, GetCG 22, overhang 10 and no reinforcement give
        /// 88 down and 32 up.
        /// </summary>
        private double GetLengthDownWithSide()
        {
            var LengthDown = GetLengthOnGusset();
            if ((Math.Abs(Rotation) < MathEx.ZERO) || (Math.Abs(Rotation - 90) < MathEx.ZERO)) LengthDown = 0;
            LengthDown = LengthDown - GetCG() + DirectlyConnector.GetOverhangLength() + (GetLengthOnGussetWithReinforcement() - GetLengthOnGusset()) / 2d;
            return LengthDown;
        }
        /// <summary>
        /// Mirror of GetLengthDownWithSide: the leg counts upward only at 0 and 90, and the
        /// centroid offset is added instead of subtracted.
        /// </summary>
        private double GetLengthUpWithSide()
        {
            var LengthUp = 0d;
            if ((Math.Abs(Rotation) < MathEx.ZERO) || (Math.Abs(Rotation - 90) < MathEx.ZERO)) LengthUp = GetLengthOnGusset();
            LengthUp = LengthUp + GetCG() + DirectlyConnector.GetOverhangLength() + (GetLengthOnGussetWithReinforcement() - GetLengthOnGusset()) / 2d;
            return LengthUp;
        }
        /// <summary>
        /// Starts from the base intersection point and shifts its y by the signed section centroid.
        /// For a bolted connector it also moves by half of (leg on gusset minus connector width),
        /// e.g. 100 and 60 move it 20 in the direction of GetRotationSignX. UpperRight and
        /// LowerLeft then mirror y.
        /// </summary>
        private xyz GetPointBeamWithSide()
        {
            var Point = GetXPoint();
            var PointWithSectorCG = new xyz(Point.x, Point.y + GetSectionCG());
            if (ConnectorType == ConnectionTypes.Bolted)
                PointWithSectorCG = new xyz(PointWithSectorCG.x, PointWithSectorCG.y - GetRotationSignX() * (GetLengthOnGusset() - DirectlyConnector.GetWidth()) / 2);

            var AuxPoint = PointWithSectorCG;

            if ((Position == BracePosition.UpperRight) || (Position == BracePosition.LowerLeft)) AuxPoint = new xyz(AuxPoint.x, -AuxPoint.y);

            return AuxPoint;
        }
        /// <summary>
        /// Same as the beam-side point except that the base point's y is negated before the
        /// centroid shift.
        /// </summary>
        private xyz GetPointColumnWithSide()
        {
            var Point = GetXPoint();
            var PointWithSectorCG = new xyz(Point.x, -Point.y + GetSectionCG());
            if (ConnectorType == ConnectionTypes.Bolted)
                PointWithSectorCG = new xyz(PointWithSectorCG.x, PointWithSectorCG.y - GetRotationSignX() * (GetLengthOnGusset() - DirectlyConnector.GetWidth()) / 2);

            var AuxPoint = PointWithSectorCG;
            if ((Position == BracePosition.UpperRight) || (Position == BracePosition.LowerLeft)) AuxPoint = new xyz(AuxPoint.x, -AuxPoint.y);

            return AuxPoint;
        }
        /// <summary>
        /// The origin moves to half the drawn length less the connector's length on the gusset, to
        /// the centroid offset across the brace, and off the gusset mid-plane by half its thickness
        /// plus the reinforcement thickness. The Y and Z rotations then orient the legs. Push/Pop
        /// keep these transforms from leaking into later drawing.
        /// </summary>
        private void DrawBrace_DrawBraceMember(Id3d d3d, double Sign, bool MembersVisible)
        {
            if (!MembersVisible)
                return;

            var Angle = SectionDimentions;

            d3d.PushMatrix();
            d3d.Translate(GetDrawingLength() / 2d - DirectlyConnector.GetLengthOnGusset(), GetCG(), Sign * GetSign() * (GussetPlate.tp / 2d + ReinforcementThickness));
            d3d.RotateAboutY(-Sign * 90);
            d3d.RotateAboutZ(Rotation);

            d3d.DrawAngle(Angle.a, Angle.b, Angle.t, Angle.k, GetDrawingLength(), SteelFrameConnectionElements.AngleType.Member);
            d3d.PopMatrix();
        }
        /// <summary>
        /// The plate centre sits half of (gusset plus reinforcement thickness) off the gusset
        /// mid-plane. Its weld is drawn a further half reinforcement thickness out, with the flag
        /// set when the face sign is negative.
        /// </summary>
        private void DrawBrace_DrawBraceReinforcement(Id3d d3d, double Sign, bool MembersVisible)
        {
            if (!IsReinforced)
                return;

            d3d.PushMatrix();
            d3d.Translate(0, -GetSectionCG(), Sign * GetSign() * (GussetPlate.tp + ReinforcementThickness) / 2);

            DrawReinforcement(d3d);
            d3d.Translate(0, 0, Sign * GetSign() * ReinforcementThickness / 2);
            DrawReinforcementWeld(d3d, (Sign * GetSign() < 0));

            d3d.PopMatrix();
        }
        private void DrawBrace_DrawOneSideL(Id3d d3d, double Sign, bool MembersVisible)
        {
            DrawBrace_DrawBraceMember(d3d, Sign, MembersVisible);
            DrawBrace_DrawBraceReinforcement(d3d, Sign, MembersVisible);
        }
        /// <summary>
        /// Gives the face of the first angle, which is the only angle for a single brace.
        /// </summary>
        private double DrawBrace_GetInvertedSign()
        {
            if (Invert) return -1;
            return 1;
        }
        #endregion
        #endregion
        #region Protected
        /// <summary>
        /// For the same flags, single and double braces get rotations 180 degrees apart. E.g. long
        /// side over gusset with BraceOSLonBeamSide set gives 180 for a double brace and 0 for a
        /// single one.
        /// </summary>
        protected override double GetRotation()
        {
            if (IsDoubleBrace)
            {
                if (m_longSideOverGusset)
                {
                    if (m_braceOSLonBeamSide) return 180;
                    return 0;
                }
                else
                {
                    if (m_braceOSLonBeamSide) return 270;
                    return 90;
                }
            }
            else
            {
                if (m_longSideOverGusset)
                {
                    if (m_braceOSLonBeamSide) return 0;
                    return 180;
                }
                else
                {
                    if (m_braceOSLonBeamSide) return 90;
                    return 270;
                }
            }
        }
        /// <summary>
        /// Centroid offset measured from the middle of the leg on the gusset, e.g. rotation 0 with
        /// a = 100 and GetSectionCGy() = 28 gives -50 + 28 = -22, and 180 gives +22. A rotation
        /// outside the four right angles returns 0.
        /// </summary>
        protected double GetCG()
        {
            var Dimentions = SectionDimentions;
            var a = Dimentions.a;
            var b = Dimentions.b;

            if (Math.Abs(Rotation) < MathEx.ZERO) return -a / 2 + GetSectionCGy();
            if (Math.Abs(Rotation - 90) < MathEx.ZERO) return -b / 2 + GetSectionCGx();
            if (Math.Abs(Rotation - 180) < MathEx.ZERO) return a / 2 - GetSectionCGy();
            if (Math.Abs(Rotation - 270) < MathEx.ZERO) return b / 2 - GetSectionCGx();
            return 0;
        }
        /// <summary>
        /// Sets the direction of the bolted-connector shift used both in DrawBrace and in the
        /// intersection points.
        /// </summary>
        protected double GetRotationSignX()
        {
            if ((Math.Abs(Rotation - 270) < MathEx.ZERO) || (Math.Abs(Rotation - 180) < MathEx.ZERO)) return -1;
            return 1;
        }
        /// <summary>
        /// Uses CGy when leg a lies on the gusset (0, 180) and CGx otherwise; the value is negative
        /// at 0 and 90.
        /// </summary>
        protected override double GetSectionCG()
        {
            if (Math.Abs(Rotation) < MathEx.ZERO) return -GetSectionCGy();
            if (Math.Abs(Rotation - 90) < MathEx.ZERO) return -GetSectionCGx();
            if (Math.Abs(Rotation - 180) < MathEx.ZERO) return GetSectionCGy();
            if (Math.Abs(Rotation - 270) < MathEx.ZERO) return GetSectionCGx();
            return 0;
        }
        /// <summary>
        /// Distance along the brace from the work point to the end of its fastened span. It is
        /// taken as the largest of several candidates measured against the vertical limit and, when
        /// set, the horizontal limit.
        /// </summary>
        protected override double GetDistanceToWP()
        {
            double DistanceToFastenedSpanEnd;
            double LengthUp;
            double LengthDown;

            // Added to the candidates that start from the angle edges rather than from the gusset
            // extents.
            double Correction = DirectlyConnector.GetLengthOnGusset() + GussetPlate.Le;

            // Signed offsets of the two angle edges from the brace axis: at 0 and 90 the leg
            // extends to the up side, otherwise to the down side, and the overhang widens both.
            if ((Math.Abs(Rotation) < MathEx.ZERO) || (Math.Abs(Rotation - 90) < MathEx.ZERO))
            {
                LengthDown = GetCG() - DirectlyConnector.GetOverhangLength();
                LengthUp = GetLengthOnGussetWithReinforcement() + GetCG() + DirectlyConnector.GetOverhangLength();
            }
            else
            {
                LengthUp = GetCG() + DirectlyConnector.GetOverhangLength();
                LengthDown = -GetLengthOnGussetWithReinforcement() + GetCG() - DirectlyConnector.GetOverhangLength();
            }

            // UpperLeft and LowerRight reverse the sign of both edge offsets.
            if ((Position == BracePosition.UpperLeft) || (Position == BracePosition.LowerRight))
            {
                LengthDown = -LengthDown;
                LengthUp = -LengthUp;
            }

            // Dividing a limit by CosAngle or SinAngle projects it onto the brace axis. TanAngle
            // turns each edge offset into the extra axial length at which that edge reaches the
            // limit.
            var LimLen = GetVerticalLimit() - GetWPx();
            var LimWid = GetHorizontalLimit() - GetWPy();

            // The angle-edge candidate comes first, then the gusset extents from GetLengthUp and
            // GetLengthDown; each Max keeps the larger distance.
            DistanceToFastenedSpanEnd = LimLen / CosAngle + Correction + Math.Max(LengthUp * TanAngle, LengthDown * TanAngle);
            DistanceToFastenedSpanEnd = Math.Max(DistanceToFastenedSpanEnd, LimLen / CosAngle + GetLengthUp() * TanAngle);
            DistanceToFastenedSpanEnd = Math.Max(DistanceToFastenedSpanEnd, LimLen / CosAngle - GetLengthDown() * TanAngle);

            // A zero horizontal limit skips these candidates, leaving only the vertical ones.
            if (Math.Abs(GetHorizontalLimit()) > MathEx.ZERO)
            {
                DistanceToFastenedSpanEnd = Math.Max(DistanceToFastenedSpanEnd, LimWid / SinAngle + Correction + Math.Max(-LengthUp / TanAngle, -LengthDown / TanAngle));
                DistanceToFastenedSpanEnd = Math.Max(DistanceToFastenedSpanEnd, LimWid / SinAngle - GetLengthUp() / TanAngle);
                DistanceToFastenedSpanEnd = Math.Max(DistanceToFastenedSpanEnd, LimWid / SinAngle + GetLengthDown() / TanAngle);
            }

            return DistanceToFastenedSpanEnd;
        }
        protected override double GetBraceFaceThickness()
        {
            return SectionDimentions.t;
        }
        protected override bool GetIsDouble()
        {
            return (SectionShape == SectionShapes.T2L);
        }
        /// <summary>
        /// Leg a lies on the gusset at 0 and 180 degrees and leg b at 90 and 270;
        /// GetOutOfPlaneDepth returns the other leg.
        /// </summary>
        protected override double GetLengthOnGusset()
        {
            if ((Math.Abs(Rotation) < MathEx.ZERO) || (Math.Abs(Rotation - 180) < MathEx.ZERO)) return SectionDimentions.a;
            return SectionDimentions.b;
        }
        protected override double GetOutOfPlaneDepth()
        {
            if ((Math.Abs(Rotation) < MathEx.ZERO) || (Math.Abs(Rotation - 180) < MathEx.ZERO)) return SectionDimentions.b;
            return SectionDimentions.a;
        }
        /// <summary>
        /// UpperRight and LowerLeft use the down-side extent directly, other positions the up-side
        /// one, and gusset L2 is added; GetLengthUp mirrors this with L1.
        /// </summary>
        protected override double GetLengthDown()
        {
            double LengthDown;
            if ((Position == BracePosition.UpperRight) || (Position == BracePosition.LowerLeft))
                LengthDown = GetLengthDownWithSide();
            else
                LengthDown = GetLengthUpWithSide();
            LengthDown += GussetPlate.L2;
            return LengthDown;
        }
        protected override double GetLengthUp()
        {
            double LengthUp;
            if ((Position == BracePosition.UpperRight) || (Position == BracePosition.LowerLeft))
                LengthUp = GetLengthUpWithSide();
            else
                LengthUp = GetLengthDownWithSide();
            LengthUp += GussetPlate.L1;
            return LengthUp;
        }
        /// <summary>
        /// UpperRight and LowerLeft take the beam-side point; other positions swap it with
        /// GetXPointColumn.
        /// </summary>
        protected override xyz GetXPointBeam()
        {
            if ((Position == BracePosition.UpperRight) || (Position == BracePosition.LowerLeft))
                return GetPointBeamWithSide();
            else
                return GetPointColumnWithSide();
        }
        protected override xyz GetXPointColumn()
        {
            if ((Position == BracePosition.UpperRight) || (Position == BracePosition.LowerLeft))
                return GetPointColumnWithSide();
            else
                return GetPointBeamWithSide();
        }
        /// <summary>
        /// Returns a moment of inertia, not a radius. It is the bounding rectangle d by (2b + tpg),
        /// minus two empty (d - t) by (b - t) rectangles with their parallel-axis terms, minus the
        /// gap. E.g. t 10, d 100, b 80, tpg 20 give 48,600,000 - 2 × 21,630,000 - 66,667 ≈
        /// 5,273,333.
        /// </summary>
        protected double GetRadiusOfGyrationYY_DoubleAngleMomentOfInertia(double t, double d, double b, double tpg)
        {
            double Icon = d * Math.Pow(2 * b + tpg, 3) / 12;
            double Iaux = (d - t) * Math.Pow(b - t, 3) / 12 + (d - t) * (b - t) * Math.Pow(tpg / 2 + t + (b - t) / 2, 2);
            double Igp = d * Math.Pow(tpg, 3) / 12;

            return Icon - 2.0 * Iaux - Igp;
        }
        protected override double GetRadiusOfGyrationYY()
        {
            if (!IsDoubleBrace) return base.GetRadiusOfGyrationYY();

            // The gap between the angles is the gusset thickness plus both reinforcement plates,
            // and the radius is sqrt(I / area).
            return Math.Sqrt(GetRadiusOfGyrationYY_DoubleAngleMomentOfInertia(SectionDimentions.t, InPlaneDepth, OutOfPlaneDepth, GussetPlate.tp + 2.0 * ReinforcementThickness) / SectionArea);
        }
        protected override double GetInPlaneDepth()
        {
            return GetLengthOnGusset();
        }
        /// <summary>
        /// For a bolted connector only the base parts are shifted, inside Push/Pop, by half of (leg
        /// on gusset minus connector width), so the angles drawn after it are not moved. A double
        /// brace adds a second angle on the opposite face.
        /// </summary>
        protected override void DrawBrace(Id3d d3d, bool MembersVisible)
        {
            d3d.PushMatrix();

            if (ConnectorType == ConnectionTypes.Bolted) 
            {
                d3d.Translate(0, GetRotationSignX() * (GetLengthOnGusset() - DirectlyConnector.GetWidth()) / 2, 0);
            }
            base.DrawBrace(d3d, MembersVisible);
            d3d.PopMatrix();
            DrawBrace_DrawOneSideL(d3d, DrawBrace_GetInvertedSign(), MembersVisible);
            if (!IsDoubleBrace) return;

            DrawBrace_DrawOneSideL(d3d, -DrawBrace_GetInvertedSign(), MembersVisible);
        }
        #endregion
        /// <summary>
        /// Rotation and everything derived from it follow from these two flags and cannot change
        /// afterwards.
        /// </summary>
        public TBraceL(Section Section, bool LongSideOverGusset, bool BraceOSLonBeamSide) : base(Section)
        {
            m_longSideOverGusset = LongSideOverGusset;
            m_braceOSLonBeamSide = BraceOSLonBeamSide;
        }
    }
}
