/*
 * Describes a member whose depth changes linearly from an initial to a final depth over its
 * length, and turns that into flange slope angles and an outline for drawing. The alignment
 * decides which flange follows the given slope. For Center, the slope is halved and each flange
 * deviates from it by beta, the angle of half the depth change. For InnerFlange and OuterFlange,
 * one flange keeps the slope and the other takes the angle that closes the depth change. Outline
 * points run top start, bottom start, bottom end, top end, with the top start at the origin and
 * depth going down in negative y.
 */
using System;
using MathExtensions.XYZ;
using static MathExtensions.MathEx;


namespace SteelFrameConnectionElements.Drawing
{
    public struct RDrawingTaperedData
    {

        #region "Fields"

        private readonly double m_initialDepth;
        private readonly double m_finalDepth;
        private readonly TaperedAlignment m_alignment;
        private readonly double m_memberLength;
        private readonly double m_slopeAngle;
        /// <summary>
        /// Stored and returned as given; none of the geometry here reads it.
        /// </summary>
        private readonly BuiltUpIFlangePosition m_builtupIFlangePosition;


        /// <summary>
        /// The drawn length is clipped to the member length, so a longer drawing stops at the
        /// member's end. The end points sit at x = L cos(s) along the corrected slope s, lowered by
        /// L tan(beta), since SinDeg over CosDeg of beta is its tangent. The bottom end point is
        /// lowered further by the depth at that length. Center example: depths 20 and 10, length
        /// 100, slope 10, drawing length 100. Then s = 5, beta ≈ 2.86, top end ≈ (99.6, 3.7) and
        /// bottom end ≈ (99.6, −6.3).
        /// </summary>
        private xyz[] CalculateCoordinates(double DrawingLength)
        {
            xyz[] tmpCoordinates = new xyz[4];
            double lDrawingLength;

            lDrawingLength = Math.Min(DrawingLength, m_memberLength);

            tmpCoordinates[0] = xyz.ZERO;
            tmpCoordinates[1] = new xyz(0, -m_initialDepth);
            tmpCoordinates[2] = new xyz(lDrawingLength * CosDeg(GetCorrectedSlopeAngle()),
                                       lDrawingLength * SinDeg(GetCorrectedSlopeAngle()) - lDrawingLength * SinDeg(GetBeta()) / CosDeg(GetBeta()) - DrawingFinalDepth(DrawingLength));
            tmpCoordinates[3] = new xyz(lDrawingLength * CosDeg(GetCorrectedSlopeAngle()),
                                       lDrawingLength * SinDeg(GetCorrectedSlopeAngle()) - lDrawingLength * SinDeg(GetBeta()) / CosDeg(GetBeta()));

            return tmpCoordinates;
        }

        /// <summary>
        /// Only Center alignment tilts the outline. Beta is atan of half the depth change over the
        /// length, in degrees; (20 − 10) / 2 / 100 gives about 2.86. Other alignments return 0.
        /// </summary>
        private double GetBeta()
        {
            if (m_alignment == TaperedAlignment.Center)
                return RadToDeg(Math.Atan((m_initialDepth - m_finalDepth) / 2 / m_memberLength));
            else
                return 0;
        }

        /// <summary>
        /// Angle of the flange that does not keep the slope: it rises by the slope's rise plus the
        /// whole depth change over the run. With depths 20 and 10, length 100 and slope 0, the
        /// result is atan(0.1) ≈ 5.71 degrees. A length under 0.1 mm, either sign, returns 0
        /// instead of dividing by that run.
        /// </summary>
        private double GetFlangeAngleDueTapered()
        {
            if (Math.Abs(m_memberLength) < 0.1 * Bentley.Structural.Units.GlobalUnitSystem.Length.mm)
            {
                return 0;
            }
            else
            {
                double tmpTanAngle;
                double tmpCatOpposite;
                double tmpCatAdjacent;

                tmpCatOpposite = m_initialDepth - m_finalDepth + m_memberLength * SinDeg(GetCorrectedSlopeAngle());
                tmpCatAdjacent = m_memberLength * CosDeg(GetCorrectedSlopeAngle());

                tmpTanAngle = tmpCatOpposite / tmpCatAdjacent;

                return RadToDeg(Math.Atan(tmpTanAngle));
            }
        }

        /// <summary>
        /// Center gives the halved slope minus beta; with the numbers above that is 5 − 2.86 ≈
        /// 2.14. InnerFlange gives the computed angle, OuterFlange gives the raw slope, and any
        /// other alignment gives 0.
        /// </summary>
        private double GetSlopeAngleTopFlange()
        {
            double lSlopeAngle;

            switch (m_alignment)
            {
                case TaperedAlignment.Center:
                    lSlopeAngle = GetCorrectedSlopeAngle() - GetBeta();
                    break;

                case TaperedAlignment.InnerFlange:
                    lSlopeAngle = GetFlangeAngleDueTapered();
                    break;

                case TaperedAlignment.OuterFlange:
                    lSlopeAngle = m_slopeAngle;
                    break;

                default:
                    lSlopeAngle = 0;
                    break;
            }

            return lSlopeAngle;
        }

        /// <summary>
        /// Mirror of the top flange. Center adds beta (about 7.86 with the same numbers),
        /// InnerFlange keeps the raw slope, and OuterFlange takes the computed angle.
        /// </summary>
        private double GetSlopeAngleBottomFlange()
        {
            double lSlopeAngle;

            switch (m_alignment)
            {
                case TaperedAlignment.Center:
                    lSlopeAngle = GetCorrectedSlopeAngle() + GetBeta();
                    break;

                case TaperedAlignment.InnerFlange:
                    lSlopeAngle = m_slopeAngle;
                    break;

                case TaperedAlignment.OuterFlange:
                    lSlopeAngle = GetFlangeAngleDueTapered();
                    break;
                default:
                    lSlopeAngle = 0;
                    break;
            }

            return lSlopeAngle;
        }

        /// <summary>
        /// Center alignment halves the given slope, so 10 becomes 5; other alignments use it
        /// unchanged.
        /// </summary>
        private double GetCorrectedSlopeAngle()
        {
            return m_slopeAngle / (m_alignment == TaperedAlignment.Center ? 2.0 : 1.0);
        }

        #endregion

        #region "Public properties"

        public RDrawingTaperedData(double InitialDepth, double FinalDepth, double MemberLength, double SlopeAngle, TaperedAlignment Alignment, BuiltUpIFlangePosition BuiltupIFlangePosition)
        {
            m_initialDepth = InitialDepth;
            m_finalDepth = FinalDepth;
            m_alignment = Alignment;
            m_memberLength = MemberLength;
            m_slopeAngle = SlopeAngle;
            m_builtupIFlangePosition = BuiltupIFlangePosition;
        }

        public double SlopeAngleBottomFlange
        {
            get { return GetSlopeAngleBottomFlange(); }
        }

        public double SlopeAngleTopFlange
        {
            get { return GetSlopeAngleTopFlange(); }
        }

        public double InitialDepth
        {
            get { return m_initialDepth; }
        }

        public double FinalDepth
        {
            get { return m_finalDepth; }
        }

        public double MemberLength
        {
            get { return m_memberLength; }
        }

        public BuiltUpIFlangePosition BuiltupIFlangePosition
        {
            get { return m_builtupIFlangePosition; }
        }

        #endregion

        #region "Public functions"

        /// <summary>
        /// Depth at the given distance from the start, interpolated linearly from initial to final
        /// depth. Any distance beyond the member length gives the final depth. With depths 20 and
        /// 10, length 100 and distance 40, the result is 10 + 60 × 10 / 100 = 16.
        /// </summary>
        public double DrawingFinalDepth(double DrawingLength)
        {
            if (m_memberLength < DrawingLength)
                return m_finalDepth;
            else
                return m_finalDepth + (m_memberLength - DrawingLength) * (m_initialDepth - m_finalDepth) / m_memberLength;
        }

        /// <summary>
        /// Shrinks the outline by the flange thicknesses. Top points move down and bottom points
        /// move up by the thickness divided by the cosine of that flange's slope, the vertical
        /// offset that gives that thickness square to the sloped flange. If the two end points then
        /// compare equal, the end depth is used up and three points are returned instead of four.
        /// </summary>
        public xyz[] PanelCoordinates(double DrawingLength, double InsetTopTf, double InsetBotTf)
        {
            xyz[] tmpCooTapered = CalculateCoordinates(DrawingLength);
            xyz[] tmpCoordinates = new xyz[4];

            tmpCoordinates[0] = tmpCooTapered[0] + new xyz(0, -InsetTopTf / CosDeg(SlopeAngleTopFlange));
            tmpCoordinates[1] = tmpCooTapered[1] + new xyz(0, InsetBotTf / CosDeg(SlopeAngleBottomFlange));
            tmpCoordinates[2] = tmpCooTapered[2] + new xyz(0, InsetBotTf / CosDeg(SlopeAngleBottomFlange));
            tmpCoordinates[3] = tmpCooTapered[3] + new xyz(0, -InsetTopTf / CosDeg(SlopeAngleTopFlange));

            if (tmpCoordinates[2] == tmpCoordinates[3])
            {
                xyz[] arrTemp = new xyz[3];
                arrTemp[0] = tmpCoordinates[0];
                arrTemp[1] = tmpCoordinates[1];
                arrTemp[2] = tmpCoordinates[2];

                return arrTemp;
            }
            else
            {
                return tmpCoordinates;
            }
        }

        #endregion

    }
}
