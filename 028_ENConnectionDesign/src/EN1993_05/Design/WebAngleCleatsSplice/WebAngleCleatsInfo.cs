/*
 * Bundles the inputs for a pair of web angle cleats: the angle section, the material, hole and
 * slot settings, the connection position, and separate edge distances for the column side and the
 * division plate side. Values are set once in the constructor and are only read afterwards.
 * Strengths come from the material on each access. Thickness and leg length are taken from the
 * section, and the leg is chosen by the orientation flag.
 */
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements;

namespace ENConnectionDesign.EN1993_05.Design.WebAngleCleatsSplice
{
    internal struct WebAngleCleatsInfo
    {
        private readonly double m_columnSideVerticalEdgeDistance;

        private readonly double m_columnSideHorizontalEdgeDistance;

        private readonly double m_divisionPlateSideVerticalEdgeDistance;

        private readonly double m_divisionPlateSideHorizontalEdgeDistance;

        private readonly Material m_material;

        private readonly Section m_angleSection;

        private readonly HoleTypes m_holeType;

        private readonly SlotDirection m_slotDirection;

        private readonly ConnectionPosition m_connectionPosition;

        private readonly bool m_IsShortSideOnMember;

        /// <summary>
        /// The four distance parameters map in order to column vertical, column horizontal,
        /// division plate vertical and division plate horizontal edge distance, so callers must
        /// keep that argument order.
        /// </summary>
        public WebAngleCleatsInfo(Section angleSection,
                                Material material,
                                double columnLev,
                                double columnLeh,
                                double divisionPlateLev,
                                double divisionPlateLeh,
                                HoleTypes holeType,
                                SlotDirection slotDirection,
                                ConnectionPosition connectionPosition, 
                                bool IsShortSideOnMember)
        {
            m_angleSection = angleSection;
            m_material = material;

            m_columnSideVerticalEdgeDistance = columnLev;
            m_columnSideHorizontalEdgeDistance = columnLeh;

            m_divisionPlateSideVerticalEdgeDistance = divisionPlateLev;
            m_divisionPlateSideHorizontalEdgeDistance = divisionPlateLeh;

            m_holeType = holeType;
            m_slotDirection = slotDirection;
            m_connectionPosition = connectionPosition;

            // This flag is not exposed directly; it only chooses which section leg CleatLegLength
            // returns.
            m_IsShortSideOnMember = IsShortSideOnMember;
        }

        public double ColumnSideVerticalEdgeDistance => m_columnSideVerticalEdgeDistance;

        public double ColumnSideHorizontalEdgeDistance => m_columnSideHorizontalEdgeDistance;

        public double DivisionPlateSideVerticalEdgeDistance => m_divisionPlateSideVerticalEdgeDistance;

        public double DivisionPlateSideHorizontalEdgeDistance => m_divisionPlateSideHorizontalEdgeDistance;

        public HoleTypes HoleType => m_holeType;

        public SlotDirection SlotDirection => m_slotDirection;

        public ConnectionPosition ConnectionPosition => m_connectionPosition;

        public double fyn => m_material.Fy;

        public double fun => m_material.Fu;

        /// <summary>
        /// Reads T from the stored angle section each time it is asked for, so it follows whatever
        /// section was passed in.
        /// </summary>
        public double AngleThickness => m_angleSection.T;

        /// <summary>
        /// Returns the section's b dimension when IsShortSideOnMember is true and its a dimension
        /// otherwise, so the same section gives different leg lengths depending on the flag.
        /// </summary>
        public double CleatLegLength => m_IsShortSideOnMember ? m_angleSection.b : m_angleSection.a;
    }
}
