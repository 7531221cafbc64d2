/*
 * Derives drawing geometry for a flange plate splice between a lower and an upper member: bolt
 * lengths through each flange, side-plate separations and plate positions along the splice. The
 * constructor fixes both members, the outer plate thickness and the plate size. IncludeInnerPlate
 * and IsWeldedAtOneSide then set optional state that changes later results, so call them before
 * reading any lengths. Half the depth difference between the members is added to the upper
 * member's flange thickness when its bolt lengths and separations are worked out.
 */
using Bentley.Structural.Units;
using System;

namespace SteelFrameConnectionElements.Drawing
{
    public class FlangePlateSpliceDrawingInfo
    {
        private readonly FlangePlateMemberInfo m_topMember;
        private readonly FlangePlateMemberInfo m_bottomMember;

        private readonly double m_plateThickness;

        private double m_innerPlateThickness;
        private double m_innerPlateWidth;
        /// <summary>
        /// Set only by IncludeInnerPlate. While it is false, the inner plate thickness stays zero,
        /// so the side-plate separations add nothing for it.
        /// </summary>
        private bool m_includeInnerPlate;

        private readonly double m_width;
        private readonly double m_length;
        /// <summary>
        /// Set by IsWeldedAtOneSide and never cleared. Once set, BottomLeftBoltLength and
        /// TopRightBoltLength throw instead of returning a length.
        /// </summary>
        private bool m_isWelded;

        //--------------------------------------------------------------------------------

        public FlangePlateSpliceDrawingInfo(FlangePlateMemberInfo bottomMember, FlangePlateMemberInfo topMember, double plateThickness, double width, double length)
        {
            m_topMember = topMember;
            m_bottomMember = bottomMember;
            m_width = width;
            m_length = length;
            m_plateThickness = plateThickness;
        }

       
        public void IsWeldedAtOneSide()
        {            
            m_isWelded = true;
        }

        private double LeftPlateSeparation(double currentTf)
        {
            if (m_includeInnerPlate)
            {
                // With an inner plate, this takes the larger of the upper flange plus the depth
                // difference and the lower flange. For example, a difference of 30, an upper
                // BottomTf of 12 and a lower BottomTf of 15 give max(42, 15) = 42. Without an
                // inner plate, the flange thickness passed in is returned unchanged.
                return Math.Max(DepthsDifference() + m_topMember.BottomTf, m_bottomMember.BottomTf);
            }
            return currentTf;
        }

        private double RightPlateSeparation(double currentTf)
        {
            if (m_includeInnerPlate)
            {
                // Same rule as the left side, but it uses the TopTf values of both members.
                return Math.Max(DepthsDifference() + m_topMember.TopTf, m_bottomMember.TopTf);
            }
            return currentTf;
        }

        public void IncludeInnerPlate(double thickness, double width)
        {
            m_includeInnerPlate = true;
            m_innerPlateThickness = thickness;
            m_innerPlateWidth = width;
        }

        public double DepthsDifference()
        {
            // Half of the lower depth minus the upper depth. For example, depths 310 and 250 give
            // 30. The result is negative when the upper member is deeper.
            return (m_bottomMember.Depth - m_topMember.Depth) / 2.0;
        }

        /// <summary>
        /// Half the lower member's depth plus half the outer plate thickness. For example, depth
        /// 310 and plate thickness 10 give 160.
        /// </summary>
        public double OuterPlateOffset { get { return (m_bottomMember.Depth / 2.0) + (m_plateThickness / 2.0); } }

        public double LeftPlatesVerticalAlignment(double boltedPlateLength)
        {
            // Measured from the splice centre. The left position is half the plate length back,
            // moved forward by the bolted length; the right position mirrors it. For example,
            // length 600 with bolted length 200 gives -100 and +100.
            return -m_length / 2.0 + boltedPlateLength;
        }

        public double RightPlatesVerticalAlignment(double boltedPlateLength)
        {
            return m_length / 2.0 - boltedPlateLength;
        }

        private double PlateCompoundThickness()
        {
            if (m_includeInnerPlate)
            {
                // The outer plus inner plate thickness, so the bolt lengths below pass through
                // both plates when an inner plate is present.
                return m_plateThickness + m_innerPlateThickness;
            }
            return m_plateThickness;
        }

        public double TopLeftBoltLength
        {
            get
            {
                if (m_includeInnerPlate)
                {
                    // With an inner plate, the depth difference is already inside
                    // LeftPlateSeparation, so it is not added a second time. For example, plates
                    // 10 and 8 with a separation of 42 give 60.
                    return PlateCompoundThickness() + LeftPlateSeparation(m_topMember.BottomTf);
                }
                // Without an inner plate, the depth difference is added here directly. For
                // example, 10 + 12 + 30 = 52.
                return PlateCompoundThickness() + m_topMember.BottomTf + DepthsDifference();
            }
        }


        public double BottomLeftBoltLength
        {
            get {
                if (m_isWelded)
                {
                    throw new Exception("only used when both sides are bolted");
                }
                if (m_includeInnerPlate)
                {
                    return PlateCompoundThickness() + LeftPlateSeparation(m_bottomMember.BottomTf);
                }
                // The lower member needs no depth difference, so only its own flange thickness is
                // added to the plate thickness.
                return PlateCompoundThickness() + m_bottomMember.BottomTf;
            }
        }

        public double TopRightBoltLength
        {
            get
            {
                if (m_isWelded)
                {
                    throw new Exception("only used when both sides are bolted");
                }
                if (m_includeInnerPlate)
                {
                    return PlateCompoundThickness() + RightPlateSeparation(m_topMember.TopTf);
                }
                // Same as the top-left length, but it uses the upper member's TopTf.
                return PlateCompoundThickness() + m_topMember.TopTf + DepthsDifference();
            }
        }

        public double BottomRightBoltLength
         { get {
                if (m_includeInnerPlate)
                {
                    return PlateCompoundThickness() + RightPlateSeparation(m_bottomMember.TopTf);
                }
                return PlateCompoundThickness() + m_bottomMember.TopTf;
            }
        }

        /// <summary>
        /// The plate separation from the lower member's BottomTf plus half of each plate thickness.
        /// The inner plate term is zero unless IncludeInnerPlate has run.
        /// </summary>
        public double LeftSidePlatesSeparation { get { return LeftPlateSeparation(m_bottomMember.BottomTf) + m_plateThickness / 2.0 + m_innerPlateThickness / 2.0; } }

        public double RightSidePlatesSeparation { get { return RightPlateSeparation(m_bottomMember.TopTf) + m_plateThickness / 2.0 + m_innerPlateThickness / 2.0; } }

        public bool HasInnerPlate { get { return m_includeInnerPlate; } }

        public double InnerPlateThickness { get { return m_innerPlateThickness; } }

        public double InnerPlateWidth { get { return m_innerPlateWidth; } }

        public double Width { get { return m_width; } }

        public double Length { get { return m_length; } }

        public double Thickness { get { return m_plateThickness; } }

        /// <summary>
        /// Takes the larger of the two members' Gap values.
        /// </summary>
        public double InnerPlateGap { get { return Math.Max(m_topMember.Gap, m_bottomMember.Gap); } }

    }
}
