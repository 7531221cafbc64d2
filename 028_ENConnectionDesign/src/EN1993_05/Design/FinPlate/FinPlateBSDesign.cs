/*
 * Holds, as immutable value types, the inputs a fin plate design reads: bolt group geometry and
 * grade, the plate values an optimizer may vary (thickness, bolt columns and rows, weld size), the
 * fixed plate geometry and material, and the supporting member. The first three structs copy their
 * constructor arguments into readonly fields and hand them back through getters.
 * SupportingMemberDesignInfo instead works out its flange, web and root values from the section
 * shape on every read. No state is shared between the structs, so a caller builds each one and
 * passes them separately.
 */
using System;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Optimization;
using ENConnectionDesign.EN1993_05.DesignCode;

namespace ENConnectionDesign.EN1993_05.Design.FinPlate
{
    /// <summary>
    /// Bolt group data for one design. Every value is fixed at construction, so changing a bolt
    /// input means building a new instance.
    /// </summary>
    internal struct BoltGroupDesignInfo
    {
        #region Fields

        private readonly double m_diameter;
        private readonly double m_area;
        private readonly double m_longitudinalSpacing;
        private readonly double m_transverseSpacing;
        private readonly double m_distanceToWeldLine;
        private readonly BoltGrade m_grade;
        private readonly double m_pitch;
        #endregion

        #region Constructors

        /// <summary>
        /// Arguments are stored as given, with no range checks, so a zero or negative diameter,
        /// area or spacing reaches whatever reads it. The parameter order differs from the field
        /// order: distanceToWeldLine comes first and grade last.
        /// </summary>
        public BoltGroupDesignInfo(double distanceToWeldLine, double diameter, double pitch, double area, double longitudinalSapacing, double transverseSpacing, BoltGrade grade)
        {
            m_diameter = diameter;
            m_longitudinalSpacing = longitudinalSapacing;
            m_transverseSpacing = transverseSpacing;
            m_area = area;
            m_distanceToWeldLine = distanceToWeldLine;
            m_grade = grade;
            m_pitch = pitch;
        }
        #endregion

        #region Implementation of IDesignBoltGroup

    public double Diameter { get { return m_diameter; } }
    public double Area { get { return m_area; } }
    public double Pitch { get { return m_pitch; } }

    public double LongitudinalSpacing { get { return m_longitudinalSpacing; } }
    public double TransverseSpacing { get { return m_transverseSpacing; } }
    public double DistanceToWeldLine { get { return m_distanceToWeldLine; } }
    public BoltGrade Grade { get { return m_grade; } }
    #endregion
    }

    /// <summary>
    /// Plate thickness, bolt columns and rows, and weld size are kept together as the values an
    /// optimization step may vary. It is a readonly snapshot, so a different set of values needs a
    /// new instance.
    /// </summary>
    internal struct FinPlateOptimizableDesignInfo
    {
        #region Fields

        private readonly double m_plateThickness;
        private readonly int m_boltsColumns;
        private readonly int m_boltsRows;
        private readonly double m_weldSize;
        #endregion

        #region Constructors

        public FinPlateOptimizableDesignInfo(double plateThickness, int boltsColumns, int boltsRows, double weldSize)
        {
            m_plateThickness = plateThickness;
            m_boltsColumns = boltsColumns;
            m_boltsRows = boltsRows;
            m_weldSize = weldSize;
        }
        #endregion

        #region Implementation of IOptimizableDesignPlate

        public double PlateThickness { get { return m_plateThickness; } }
        public int BoltsColumns { get { return m_boltsColumns; } }
        public int BoltsRows { get { return m_boltsRows; } }
        public double WeldSize { get { return m_weldSize; } }
        #endregion
    }

    internal struct FinPlateDesignInfo
    {
        #region Fields

        private readonly double m_verticalEdgeDistance;
        private readonly double m_horizontalEdgeDistance;
        private readonly Material m_material;
        private readonly HoleTypes m_holeType;
        private readonly SlotDirection m_slotDirection;
        private readonly ConnectionPosition m_connectionPosition;
        private readonly double m_distanceBeamTopEdge;
        private readonly double m_distanceTopGirder;
        private readonly bool m_stiffenPlate;
        #endregion

        #region Constructors

        /// <summary>
        /// lev is stored as the vertical edge distance and leh as the horizontal one. distTopEdge
        /// and distTopGirder become DistanceBeamTopEdge and DistanceTopGirder.
        /// </summary>
        public FinPlateDesignInfo(Material material, double lev, double leh, double distTopEdge, double distTopGirder, HoleTypes holeType, SlotDirection slotDirection, ConnectionPosition connectionPosition, bool stiffenPlate)
        {
            m_material = material;
            m_verticalEdgeDistance = lev;
            m_horizontalEdgeDistance = leh;
            m_distanceBeamTopEdge = distTopEdge;
            m_distanceTopGirder = distTopGirder;
            m_holeType = holeType;
            m_slotDirection = slotDirection;
            m_connectionPosition = connectionPosition;
            m_stiffenPlate = stiffenPlate;
        }
        #endregion

        #region Implementation of IDesignPlate

        public double VerticalEdgeDistance { get { return m_verticalEdgeDistance; } }
        public double HorizontalEdgeDistance { get { return m_horizontalEdgeDistance; } }
        public HoleTypes HoleType { get { return m_holeType; } }
        public SlotDirection SlotDirection { get { return m_slotDirection; } }
        public ConnectionPosition ConnectionPosition { get { return m_connectionPosition; } }

        public double DistanceBeamTopEdge { get { return m_distanceBeamTopEdge; } }
        public double DistanceTopGirder { get { return m_distanceTopGirder; } }
        public bool StiffenPlate { get { return m_stiffenPlate; } }

        /// <summary>
        /// Yield and ultimate strengths are read from the stored material on each access rather
        /// than being captured into fields at construction.
        /// </summary>
        public double fyn { get { return m_material.Fy; } }
        public double fun { get { return m_material.Fu; } }
        #endregion
    }

    internal struct SupportingMemberDesignInfo
    {
        #region Fields

        private readonly SectionIInfo m_sectionI;
        private readonly Material m_material;
        private Section m_section;
        #endregion

        #region Constructors

        public SupportingMemberDesignInfo(Section section, Material material, BuiltUpIFlangePosition flangePosition)
        {
            m_section = section;
            m_sectionI = new SectionIInfo(section, flangePosition);
            m_material = material;
        }
        #endregion

        /// <summary>
        /// Rectangular hollow sections report b as flange width and circular ones their diameter d.
        /// Any other non-I shape returns the section depth.
        /// </summary>
        private double GetBfTop()
        {
            switch (m_section.Shape)
            {
                case SectionShapes.I:
                    return m_sectionI.bfTop;
                case SectionShapes.HSS_RECT:
                    return m_section.b;
                case SectionShapes.HSS_CIRC:
                    return m_section.d;
                default:
                    return m_section.Depth;
            }
        }

        private double GetBfBottom()
        {
            switch (m_section.Shape)
            {
                case SectionShapes.I:
                    return m_sectionI.bfBot;
                case SectionShapes.HSS_RECT:
                    return m_section.b;
                case SectionShapes.HSS_CIRC:
                    return m_section.d;
                default:
                    return m_section.Depth;
            }
        }

        private double GetTfTop()
        {
            switch (m_section.Shape)
            {
                case SectionShapes.I:
                    return m_sectionI.tfTop;
                case SectionShapes.HSS_RECT:
                case SectionShapes.HSS_CIRC:
                    return m_section.T;
                default:
                    return 0;
            }
        }

        private double GetTfBottom()
        {
            switch (m_section.Shape)
            {
                case SectionShapes.I:
                    return m_sectionI.tfBot;
                case SectionShapes.HSS_RECT:
                case SectionShapes.HSS_CIRC:
                    return m_section.T;
                default:
                    return 0;
            }
        }

        private double GetTw()
        {
            switch (m_section.Shape)
            {
                case SectionShapes.I:
                    return m_sectionI.tw;
                case SectionShapes.HSS_RECT:
                case SectionShapes.HSS_CIRC:
                    return m_section.T;
                default:
                    return 0;
            }
        }

        /// <summary>
        /// For hollow sections k is taken as 1.5 times the wall thickness, so RTop below comes out
        /// as 0.5T. For a 10 mm wall, k = 15 and R = 5.
        /// </summary>
        private double GetKTop()
        {
            switch (m_section.Shape)
            {
                case SectionShapes.I:
                    return m_sectionI.kTop;
                case SectionShapes.HSS_RECT:
                case SectionShapes.HSS_CIRC:
                    return 1.5 * m_section.T;
                default:
                    return 0;
            }
        }

        private double GetKBottom()
        {
            switch (m_section.Shape)
            {
                case SectionShapes.I:
                    return m_sectionI.kBot;
                case SectionShapes.HSS_RECT:
                case SectionShapes.HSS_CIRC:
                    return 1.5 * m_section.T;
                default:
                    return 0;
            }
        }

        #region Implementation of ISupportMember

        public double Depth { get { return m_section.Depth; } }

        public double BfTop { get { return GetBfTop(); } }

        public double BfBottom { get { return GetBfBottom(); } }

        public double TfTop { get { return GetTfTop(); } }

        public double TfBottom { get { return GetTfBottom(); } }

        public double Tw { get { return GetTw(); } }

        public double KTop { get { return GetKTop(); } }

        public double KBottom { get { return GetKBottom(); } }

        public double RTop { get { return Math.Max(0, (GetKTop() - GetTfTop())); } }
        public double RBottom { get { return Math.Max(0, (GetKBottom() - GetTfBottom())); } }

        public SectionShapes Shape { get { return m_section.Shape; } }
        public double Fyn { get { return m_material.Fy; } }
        public double FreeDepth
        {
            get
            {
                if (Shape == SectionShapes.HSS_RECT || Shape == SectionShapes.HSS_CIRC)
                    return m_section.Depth;

                // This branch reads kTop and kBot from the Section itself, not the SectionIInfo
                // values that back KTop and KBottom.
                if (Shape == SectionShapes.I)
                    return m_section.Depth - m_section.kTop - m_section.kBot;

                // Any other shape throws ArgumentException, whereas the other getters here fall
                // back to the depth or to zero.
                throw new ArgumentException("Only HSS or I Sections allowed");
            }
        }

        public double Width
        {
            get
            {
                if(Shape == SectionShapes.HSS_RECT || Shape == SectionShapes.HSS_CIRC)
                    return m_section.Width;

                if (m_sectionI.FlangePosition == BuiltUpIFlangePosition.TopFlange)
                    return BfTop;
                return BfBottom;
            }
        }
        #endregion
    }
}
