using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Design;
using System;

namespace ISConnectionDesign.IS800_07.Design.EndPlate
{
    /// <summary>
    /// Struct model containing the data required to design end plate connections at any in-plane orientation of the end plate. Input parameters which could not be changed by code
    /// checks should be passed through this struct.
    /// </summary>
    internal struct EndPlateDesignInfo
    {
        /// <summary>
        /// Initializes a new instance of <see cref="EndPlateDesignInfo"/> with the parameters provided by the user.
        /// </summary>
        public EndPlateDesignInfo(Material material, double tp, double length, double width, bool isFullDepth,
               double verticalEdgeDistance, double horizontalEdgeDistance, double topEdgeDistanceForTopConnectionPosition,
               double innerTopBoltBeamFlangeDistance, double flushExtensionLength, HoleTypes holeType, SlotDirection slotDirection,
               ConnectionPosition connectionPosition)
        {
            // The user's plate thickness is kept as the starting value; the Thickness setter is
            // the only way it can change after construction.
            m_material = material;
            m_thinckness = tp;
            m_length = length;
            m_width = width;
            m_isFullDepth = isFullDepth;
            m_verticalEdgeDistance = verticalEdgeDistance;
            m_horizontalEdgeDistance = horizontalEdgeDistance;
            m_topEdgeDistanceForTopConnectionPosition = topEdgeDistanceForTopConnectionPosition;
            m_innerTopBoltBeamFlangeDistance = innerTopBoltBeamFlangeDistance;
            m_flushExtensionLength = flushExtensionLength;
            m_holeType = holeType;
            m_slotDirection = slotDirection;
            m_connectionPosition = connectionPosition;
        }

        #region public properties

        /// <summary>
        /// The thickness of the end plate.
        /// </summary>
        public double Thickness
        {
            // Because this is a struct, setting Thickness on a copy (for example one returned from
            // a property or held in a readonly field) leaves the original value unchanged.
            get
            {
                return m_thinckness;
            }
            // This is the only writable member, so code checks may step the plate thickness while
            // every other input stays fixed.
            set
            {
                m_thinckness = value;
            }
        }

        /// <summary>
        /// The length of the end plate. This is used when the end plate is not full depth and fixed as input.
        /// </summary>
        public double Length
        {
            get
            {
                return m_length;
            }
        }

        /// <summary>
        /// The width of the end plate in the direction of connection between the end plate and a column. This is used when the end plate is not full width and fixed as input.
        /// </summary>
        public double Width
        {
            get
            {
                return m_width;
            }
        }

        /// <summary>
        /// True if the full depth of the beam web is to be provided for the connection between the end plate and beam.
        /// </summary>
        public bool IsFullDepth
        {
            get
            {
                return m_isFullDepth;
            }
        }

        /// <summary>
        /// Edge distances are returned as given, with no check that they are positive or fit on the
        /// plate.
        /// </summary>
        public double VerticalEdgeDistance
        {
            get
            {
                return m_verticalEdgeDistance;
            }
        }

        public double HorizontalEdgeDistance
        {
            get
            {
                return m_horizontalEdgeDistance;
            }
        }

        /// <summary>
        /// This is held for every connection position, but the name ties it to the top connection
        /// position only.
        /// </summary>
        public double TopEdgeDistanceForTopConnectionPosition
        {
            get
            {
                return m_topEdgeDistanceForTopConnectionPosition;
            }
        }

        public double InnerTopBoltBeamFlangeDistance
        {
            get
            {
                return m_innerTopBoltBeamFlangeDistance;
            }
        }

        /// <summary>
        /// The flush extension length of the end plate from the outer flange of the beam, in the direction of beam depth.
        /// </summary>
        public double FlushExtensionLength
        {
            get
            {
                return m_flushExtensionLength;
            }
        }

        public HoleTypes HoleType
        {
            get
            {
                return m_holeType;
            }
        }

        /// <summary>
        /// The direction of the oversized hole or slot.
        /// </summary>
        public SlotDirection SlotDirection
        {
            get
            {
                return m_slotDirection;
            }
        }

        public ConnectionPosition ConnectionPosition
        {
            get
            {
                return m_connectionPosition;
            }
        }

        /// <summary>
        /// Yield and ultimate strengths are read from the material each time, so they follow
        /// whatever the material object holds.
        /// </summary>
        public double fy
        {
            get { return m_material.Fy; }
        }

        public double fu
        {
            get { return m_material.Fu; }
        }

        #endregion

        #region private fields

        /// <summary>
        /// This is the only field not marked readonly, which matches the writable Thickness
        /// property.
        /// </summary>
        private double m_thinckness;
        private readonly double m_length;
        private readonly double m_width;
        private readonly bool m_isFullDepth;
        private readonly double m_verticalEdgeDistance;
        private readonly double m_horizontalEdgeDistance;
        private readonly double m_innerTopBoltBeamFlangeDistance;
        private readonly double m_flushExtensionLength;
        private readonly double m_topEdgeDistanceForTopConnectionPosition;
        private readonly Material m_material;
        private readonly HoleTypes m_holeType;
        private readonly SlotDirection m_slotDirection;
        private readonly ConnectionPosition m_connectionPosition;

        #endregion
    }

    /// <summary>
    /// Struct model containing the optimizable data design data required to design end plate connections.
    /// </summary>
    internal struct EndPlateOptimizableDesignInfo
    {
        /// <summary>
        /// Initializes a new instance of <see cref="EndPlateOptimizableDesignInfo"/> with the parameters provided by the user.
        /// </summary>
        public EndPlateOptimizableDesignInfo(double endPlateThickness,
                                             double beamWeldSize,
                                             int supportBoltRows)
        {
            // These are stored exactly as passed; a row count of zero or less is not rejected
            // here.
            m_endPlateThickness = endPlateThickness;
            m_beamWeldSize = beamWeldSize;
            m_supportBoltRows = supportBoltRows;
        }

        #region public properties

        public double EndPlateThickness
        {
            get
            {
                return m_endPlateThickness;
            }
        }

        public double BeamWeldSize
        {
            get
            {
                return m_beamWeldSize;
            }
        }

        public int SupportBoltRows
        {
            get
            {
                return m_supportBoltRows;
            }
        }

        #endregion

        #region private fields

        private readonly double m_endPlateThickness;
        private readonly double m_beamWeldSize;
        private readonly int m_supportBoltRows;

        #endregion
    }

    /// <summary>
    /// Struct model containing the data required to carry out design checks on the support to which the end plate is welded.
    /// </summary>
    internal struct SupportDesignInfo
    {
        /// <summary>
        /// Initializes a new instance of <see cref="SupportDesignInfo"/> with the parameters provided by the user.
        /// </summary>
        public SupportDesignInfo(Section section, Material material, double LeV, double LeH, HoleTypes holeType, SlotDirection slotDirection, BuiltUpIFlangePosition flangePosition, bool isColumnEnd)
        {
            // The I-section view is built once here from the section and flange position, and the
            // getters below read I-section sizes from it.
            m_section = section;
            m_sectionI = new SectionIInfo(section, flangePosition);
            m_material = material;
            m_LeV = LeV;
            m_LeH = LeH;
            m_holeType = holeType;
            m_slotDirection = slotDirection;
            m_isColumnEnd = isColumnEnd;
        }

        #region public properties

        public double HorizontalEdgeDistance
        {
            get
            {
                return m_LeH;
            }
        }

        /// <summary>
        /// Read straight from the section, so it does not depend on the shape branches below.
        /// </summary>
        public double ThickestElement
        {
            get
            {
                return m_section.ThickestElement;
            }
        }

        /// <summary>
        /// Yield strength of the support material, passed through without change.
        /// </summary>
        public double Fyn
        {
            get
            {
                return m_material.Fy;
            }
        }

        public double Tw
        {
            get
            {
                return GetTw();
            }
        }

        public double Depth
        {
            get
            {
                return m_section.Depth;
            }
        }

        public HoleTypes HoleType
        {
            get
            {
                return m_holeType;
            }
        }

        public SlotDirection SlotDirection
        {
            get
            {
                return m_slotDirection;
            }
        }

        public SectionShapes Shape
        {
            get
            {
                return m_section.Shape;
            }
        }

        public double T
        {
            get
            {
                return m_section.T;
            }
        }

        /// <summary>
        /// A is the section width and B is the section depth; B gives the same value as Depth.
        /// </summary>
        public double A
        {
            get
            {
                return m_section.Width;
            }
        }

        public double B
        {
            get
            {
                return m_section.Depth;
            }
        }

        public double TfTop
        {
            get
            {
                return GetTfTop();
            }
        }

        public double TfBottom
        {
            get
            {
                return GetTfBottom();
            }
        }

        /// <summary>
        /// This subtracts both flange thicknesses from the full depth, so fillet radii are not
        /// taken off. For example, depth 300 with flanges of 10.2 and 10.2 gives 279.6.
        /// </summary>
        public double FreeDepthBetweenFillets
        {
            get
            {
                return m_section.Depth - GetTfTop() - GetTfBottom();
            }
        }

        /// <summary>
        /// The result is clamped at zero so a k value smaller than the flange thickness never gives
        /// a negative radius. For example, k 30 and tf 12 give 18. For HSS, k is 1.5T, so T 10
        /// gives k 15 and RTop 5.
        /// </summary>
        public double RTop
        {
            get
            {
                return Math.Max(0.0, GetKTop() - GetTfTop());
            }
        }

        public double RBottom
        {
            get
            {
                return Math.Max(0.0, GetKBottom() - GetTfBottom());
            }
        }

        /// <summary>
        /// It is the distance "b" (Table 2, IS 800:2007) between the toes of the fillets in I-sections, while
        /// in RHS and SHS sections it is the full depth of the section.
        /// </summary>
        public double FreeDepth
        {
            get
            {
                if (Shape == SectionShapes.HSS_RECT || Shape == SectionShapes.HSSSquare)
                    return m_section.Depth;
                else if (Shape == SectionShapes.I)
                    return m_section.Depth - m_section.kTop - m_section.kBot;
                else
                    throw new ArgumentException("Only HSS or I Sections allowed");
            }
        }

        /// <summary>
        /// Unlike FreeDepth, this never throws. Any non-HSS shape whose flange position is not Top
        /// falls through to the bottom flange width.
        /// </summary>
        public double Width
        {
            get
            {
                if (Shape == SectionShapes.HSS_RECT || Shape == SectionShapes.HSSSquare)
                    return m_section.Width;
                else if (m_sectionI.FlangePosition == BuiltUpIFlangePosition.TopFlange)
                    return GetBfTop();
                else
                    return GetBfBottom();
            }
        }

        public bool IsColumnEnd
        {
            get
            {
                return m_isColumnEnd;
            }
        }

        #endregion

        #region private functions

        private double GetBfTop()
        {
            switch (m_section.Shape)
            {
                case SectionShapes.I:
                    return m_sectionI.bfTop;
                case SectionShapes.HSS_RECT:
                    return m_section.b;
                case SectionShapes.HSSSquare:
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
                case SectionShapes.HSSSquare:
                    return m_section.d;
                default:
                    return m_section.Depth;
            }
        }

        /// <summary>
        /// For HSS the k distance is taken as 1.5 times the wall thickness. Unsupported shapes give
        /// 0, so RTop and RBottom come out as 0.
        /// </summary>
        private double GetKTop()
        {
            switch (m_section.Shape)
            {
                case SectionShapes.I:
                    return m_sectionI.kTop;
                case SectionShapes.HSS_RECT:
                case SectionShapes.HSSSquare:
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
                case SectionShapes.HSSSquare:
                    return 1.5 * m_section.T;
                default:
                    return 0;
            }
        }

        private double GetTfTop()
        {
            switch (m_section.Shape)
            {
                case SectionShapes.I:
                    return m_sectionI.tfBot;
                case SectionShapes.HSS_RECT:
                    return m_section.T;
                case SectionShapes.HSSSquare:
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
                    return m_section.T;
                case SectionShapes.HSSSquare:
                    return m_section.T;
                default:
                    return 0;
            }
        }

        /// <summary>
        /// Unsupported shapes return 0 instead of throwing, so Tw can be 0 for them.
        /// </summary>
        private double GetTw()
        {
            switch (m_section.Shape)
            {
                case SectionShapes.I:
                    return m_sectionI.tw;
                case SectionShapes.HSS_RECT:
                case SectionShapes.HSSSquare:
                    return m_section.T;
                default:
                    return 0;
            }
        }

        #endregion

        #region private fields

        private readonly SectionIInfo m_sectionI;
        private readonly Section m_section;
        private readonly Material m_material;
        /// <summary>
        /// This is kept alongside the horizontal edge distance, but no property in this struct
        /// returns it.
        /// </summary>
        private readonly double m_LeV;
        private readonly double m_LeH;
        private readonly HoleTypes m_holeType;
        private readonly SlotDirection m_slotDirection;
        private readonly bool m_isColumnEnd;

        #endregion
    }
}
