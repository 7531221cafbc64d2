/*
 * Immutable record of the brace side of a directly bolted connection: plate width, material, hole
 * and slot settings, edge distances, section dimensions, weld data, setback, row limit and slope.
 * It also holds optional values that apply only to hollow-section or tee-connector ends.
 * Everything is fixed in the constructor. Material strengths and stiffness are not copied: they
 * are read from the stored Material whenever fyn, fun or E is accessed.
 */
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements;

namespace ENConnectionDesign.EN1993_05.Design.DirectlyBolted
{
    internal struct BoltedBraceDesignInfo
    {
        private readonly double m_width;
        /// <summary>
        /// Kept as a whole object so that fyn, fun and E can read Fy, Fu and E from it on demand.
        /// </summary>
        private readonly Material m_material;
        private readonly HoleTypes m_holeType;
        private readonly SlotDirection m_slotDirection;
        private readonly double m_longitudinalEdgeDistance;
        private readonly double m_transversalEdgeDistance;
        /// <summary>
        /// The nullable fields from here through m_boltedHollowBraceMaterialFyn may be null for
        /// connection layouts that do not use them. Their properties pass null through unchanged,
        /// so readers must check HasValue first.
        /// </summary>
        private readonly HollowSectionEndConnectionType? m_connectionType;
        private readonly EndTeeConnectorType? m_teeConnectorType;
        private readonly double? m_teeConnectorSectionDepth;
        private readonly double? m_teeConnectorSectionBf;
        private readonly double? m_teeConnectorSectionK;
        private readonly double? m_boltedHollowBraceSectionThickness;
        private readonly double? m_boltedHollowBraceMaterialFyn;
        private readonly double m_sectionDepth;
        private readonly double m_sectionWidth;
        private readonly double m_sectionArea;
        /// <summary>
        /// Filled from the constructor parameter availableBoltingTransversalLength and exposed as
        /// AvailableBoltingLength.
        /// </summary>
        private readonly double? m_availableBoltingLength;
        private readonly double m_verticalEccentricity;
        private readonly int m_maxRows;
        private readonly SectionShapes m_shape;
        private readonly double m_endWeldStrength;
        private readonly double m_endPlateBraceWeldClearance;
        private readonly double m_setback;
        private readonly double m_slopeAngle;
        private readonly WeldTypeDraw m_teeStemFlangeWeldType;
        /// <summary>
        /// Nullable like the tee-connector fields above; TeeCapPlateFyn returns it exactly as
        /// given.
        /// </summary>
        private readonly double? m_teeCapPlateFyn;

        /// <summary>
        /// The parameter order differs from the field order: maxRows comes after setback, and
        /// slopeAngle, shape, teeStemFlangeWeldType and teeCapPlateFyn follow it. Positional
        /// callers must match this sequence, because several adjacent double parameters would
        /// accept swapped values without a compile error.
        /// </summary>
        public BoltedBraceDesignInfo(double width, Material material, HoleTypes holeType,
            SlotDirection slotDirection, double longitudinalEdgeDistance, double transversalEdgeDistance, HollowSectionEndConnectionType? connectionType,
            EndTeeConnectorType? teeConnectorType, double? teeConnectorSectionDepth,
            double? teeConnectorSectionBf, double? teeConnectorSectionK, double? boltedHollowBraceSectionThickness, double? boltedHollowBraceMaterialFyn,
            double sectionDepth, double sectionWidth, double sectionArea, double? availableBoltingTransversalLength, 
            double verticalEccentricity, double endWeldStrength, double endPlateBraceWeldClearance, 
            double setback, int maxRows, double slopeAngle, SectionShapes shape, WeldTypeDraw teeStemFlangeWeldType,
            double? teeCapPlateFyn)
        {
            m_material = material;
            m_width = width;
            m_holeType = holeType;
            m_slotDirection = slotDirection;
            m_longitudinalEdgeDistance = longitudinalEdgeDistance;
            m_transversalEdgeDistance = transversalEdgeDistance;
            m_connectionType = connectionType;
            m_teeConnectorType = teeConnectorType;
            m_teeConnectorSectionDepth = teeConnectorSectionDepth;
            m_teeConnectorSectionBf = teeConnectorSectionBf;
            m_teeConnectorSectionK = teeConnectorSectionK;
            m_boltedHollowBraceSectionThickness = boltedHollowBraceSectionThickness;
            m_boltedHollowBraceMaterialFyn = boltedHollowBraceMaterialFyn;
            m_sectionDepth = sectionDepth;
            m_sectionWidth = sectionWidth;
            m_sectionArea = sectionArea;
            m_availableBoltingLength = availableBoltingTransversalLength;
            m_verticalEccentricity = verticalEccentricity;
            m_endWeldStrength = endWeldStrength;
            m_endPlateBraceWeldClearance = endPlateBraceWeldClearance;
            m_setback = setback;
            m_maxRows = maxRows;
            m_slopeAngle = slopeAngle;
            m_shape = shape;
            m_teeStemFlangeWeldType = teeStemFlangeWeldType;
            m_teeCapPlateFyn = teeCapPlateFyn;
        }

        public HoleTypes HoleType => m_holeType;
        public SlotDirection SlotDirection => m_slotDirection;

        public double LongitudinalEdgeDistance => m_longitudinalEdgeDistance;
        public double TransversalEdgeDistance => m_transversalEdgeDistance;
        public double Width => m_width;
        /// <summary>
        /// fyn, fun and E are the nominal Fy, Fu and E of the stored material. They are not
        /// adjusted for thickness here.
        /// </summary>
        public double fyn => m_material.Fy;
        public double fun => m_material.Fu;
        public double E => m_material.E;
        public HollowSectionEndConnectionType? ConnectionType => m_connectionType;
        public EndTeeConnectorType? TeeConnectorType => m_teeConnectorType;
        public double? TeeConnectorSectionBf => m_teeConnectorSectionBf;
        public double? TeeConnectorSectionDepth => m_teeConnectorSectionDepth;
        public double? TeeConnectorSectionK => m_teeConnectorSectionK;
        public double? BoltedHollowBraceSectionThickness => m_boltedHollowBraceSectionThickness;
        public double? BoltedHollowBraceMaterialFyn => m_boltedHollowBraceMaterialFyn;
        public double SectionDepth => m_sectionDepth;
        public double SectionWidth => m_sectionWidth;
        public double SectionArea => m_sectionArea;

        /// <summary>
        /// Returns null when no length was supplied and the stored value otherwise, so it behaves
        /// the same as returning the field directly.
        /// </summary>
        public double? AvailableBoltingLength
        {
            get
            {
                if (m_availableBoltingLength == null) return null;
                return m_availableBoltingLength.Value;
            }
        } 
        /// <summary>
        /// Upper limit on bolt rows as supplied by the caller. Nothing in this struct checks it
        /// against the geometry.
        /// </summary>
        public int MaxRows => m_maxRows;
        public SectionShapes Shape => m_shape;
        public double VerticalEccentricity => m_verticalEccentricity;
        public double EndWeldStrength => m_endWeldStrength;
        public double EndPlateBraceWeldClearance => m_endPlateBraceWeldClearance;
        public double Setback => m_setback;
        public double SlopeAngle => m_slopeAngle;
        public WeldTypeDraw TeeStemFlangeWeldType => m_teeStemFlangeWeldType;
        public double? TeeCapPlateFyn => m_teeCapPlateFyn;
    }
}
