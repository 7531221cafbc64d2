using ConnectionDesignFramework.Database;
using System;
using SteelFrameConnectionElements;

namespace AISCConnectionDesign.AISC360.Design.FlangePlate
{
    // Reader only structure
    // When a value is required there shouldn't be a question whether a correct value has been set: i.e. no null values
    public struct BeamFPDesignInfo
    {
        readonly Material m_material;
        readonly Section m_section;
        readonly BuiltUpIFlangePosition m_flangePosition;
        readonly HoleTypes m_holeType;
        readonly SlotDirection m_slotDirection;
        /// <summary>
        /// Setback, eccentricity, cope sizes and the two angles are stored as passed, with no range
        /// or unit check.
        /// </summary>
        readonly double m_setBack, m_horizontalEccentricity, m_topCopeDepth, m_topCopeLength, m_slope, m_skew;


        private double GetTfTop()
        {
            if (m_section.Shape == SectionShapes.I)
            {
                switch (m_flangePosition)
                {
                    case BuiltUpIFlangePosition.None:
                    case BuiltUpIFlangePosition.TopFlange:
                        return m_section.tfTop;
                    case BuiltUpIFlangePosition.BottomFlange:
                        return m_section.tfBot;
                    default:
                        throw new ArgumentException("Wrong flange position");
                }
            }
            else
                return m_section.tf;
        }
        /// <summary>
        /// Mirrors GetTfTop so the top and bottom pair always come from opposite flanges; with
        /// BottomFlange, tfTop gives the section's tfBot and tfBot gives the section's tfTop.
        /// </summary>
        private double GetTfBot()
        {
            if (m_section.Shape == SectionShapes.I)
            {
                switch (m_flangePosition)
                {
                    case BuiltUpIFlangePosition.None:
                    case BuiltUpIFlangePosition.TopFlange:
                        return m_section.tfBot;
                    case BuiltUpIFlangePosition.BottomFlange:
                        return m_section.tfTop;
                    default:
                        throw new ArgumentException("Wrong flange position");
                }
            }
            else
                return m_section.tf;
        }
        /// <summary>
        /// Same selection for widths: a section with bfTop 8 and bfBot 10 placed with BottomFlange
        /// reports bfTop 10 here and bfBot 8 from GetBfBot.
        /// </summary>
        private double GetBfTop()
        {
            if (m_section.Shape == SectionShapes.I)
            {
                switch (m_flangePosition)
                {
                    case BuiltUpIFlangePosition.None:
                    case BuiltUpIFlangePosition.TopFlange:
                        return m_section.bfTop;
                    case BuiltUpIFlangePosition.BottomFlange:
                        return m_section.bfBot;
                    default:
                        throw new ArgumentException("Wrong flange position");
                }
            }
            else
                return m_section.bf;
        }
        /// <summary>
        /// Counterpart of GetBfTop; None and TopFlange keep the section's own bfBot, and non-I
        /// shapes return bf for both flanges.
        /// </summary>
        private double GetBfBot()
        {
            if (m_section.Shape == SectionShapes.I)
            {
                switch (m_flangePosition)
                {
                    case BuiltUpIFlangePosition.None:
                    case BuiltUpIFlangePosition.TopFlange:
                        return m_section.bfBot;
                    case BuiltUpIFlangePosition.BottomFlange:
                        return m_section.bfTop;
                    default:
                        throw new ArgumentException("Wrong flange position");
                }
            }
            else
                return m_section.bf;
        }

        /// <summary>
        /// Parameters arrive as Section then Material but are otherwise assigned one to one; the
        /// angles are passed before the lengths although the fields list them last.
        /// </summary>
        public BeamFPDesignInfo(Section Section, Material Material, BuiltUpIFlangePosition FlangePosition, HoleTypes holeType, SlotDirection slotDirection, double slopeAngle, double skewAngle, double setback, double horizontalEccentricity, double topCopeDepth, double topCopeLength)
        {
            m_section = Section;
            m_material = Material;
            this.m_flangePosition = FlangePosition;
            this.m_holeType = holeType;
            this.m_slotDirection = slotDirection;
            this.m_setBack = setback;
            this.m_horizontalEccentricity = horizontalEccentricity;
            this.m_topCopeDepth = topCopeDepth;
            this.m_topCopeLength = topCopeLength;
            this.m_slope = slopeAngle;
            this.m_skew = skewAngle;
        }

        public Section Section { get { return m_section; } }
        public string SectionName { get { return m_section.Name; } }
        public Material Material { get { return m_material; } }
        public HoleTypes HoleType { get { return m_holeType; } }
        public SlotDirection SlotDirection { get { return m_slotDirection; } }
        public SectionShapes Shape { get { return m_section.Shape; } }
        public double SlopeAngle { get { return m_slope; } }
        public double SkewAngle { get { return m_skew; } }

        /// <summary>
        /// Material values are read from m_material on every access rather than cached at
        /// construction.
        /// </summary>
        public double E { get { return m_material.E; } }
        public double Fy { get { return m_material.Fy; } }
        public double Fu { get { return m_material.Fu; } }
        public double Ry { get { return m_material.Ry; } }
        public string MaterialName { get { return m_material.Name; } }


        public double Area { get { return m_section.Area; } }
        public double W { get { return m_material.W; } }

        // The top flange, which is connected to the plate, can be on the top flange of the section
        // But we can use the reversed section so that its bottom flange is connected to the plate
        // These values do not depend on which flange of a section is connected to the plate
        public double bfTop { get { return GetBfTop(); } }
        /// <summary>
        /// Each of these four properties reruns its Get method on every read, so an unknown flange
        /// position surfaces here as an ArgumentException.
        /// </summary>
        public double bfBot { get { return GetBfBot(); } }
        public double tfTop { get { return GetTfTop(); } }
        public double tfBot { get { return GetTfBot(); } }

        public double tw { get { return m_section.tw; } }

        public double D { get { return m_section.d; } }
        public double K1 { get { if (m_section.Shape == SectionShapes.I) return m_section.k1; else return m_section.tw; } }

        public double Sxx { get { return m_section.Sxx; } }
        public double Zxx { get { return m_section.Zxx; } }

        /// <summary>
        /// Compares the section's raw top and bottom values, not the position-resolved ones, so the
        /// result does not depend on the flange position. Equality is exact, so tfTop 0.5 and tfBot
        /// 0.5000001 give false.
        /// </summary>
        public bool SymmetricFlanges { get { return m_section.tfTop == m_section.tfBot && m_section.bfTop == m_section.bfBot; } }

        public double SetBack { get { return m_setBack; } }
        public double HorizontalEccentricity { get { return m_horizontalEccentricity; } }
        public double TopCopeDepth { get { return m_topCopeDepth; } }
        /// <summary>
        /// Returns the top cope length stored from topCopeLength.
        /// </summary>
        public double TopeCopeLength { get { return m_topCopeLength; } }
    }

    /// <summary>
    /// Holds one bolt definition and the two bolt spacings of the group; diameter, area, grade and
    /// threads are read through the wrapped bolt on each access.
    /// </summary>
    public struct BoltGroupDesignInfo
    {
        readonly Bolt m_bolt;
        readonly double m_longitudinalSpacing, m_transverseSpacing;

        /// <summary>
        /// Spacings are stored as passed, with no check that they are positive or large enough for
        /// the bolt diameter.
        /// </summary>
        public BoltGroupDesignInfo(Bolt bolt, double longitudinalSapacing, double transverseSpacing)
        {
            this.m_bolt = bolt;
            this.m_longitudinalSpacing = longitudinalSapacing;
            this.m_transverseSpacing = transverseSpacing;
        }

        public Bolt Bolt { get { return m_bolt; } }
        public double Diameter { get { return m_bolt.Diameter; } }
        public double Area { get { return m_bolt.Area; } }

        public double LongitudinalSpacing { get { return m_longitudinalSpacing; } }
        public double TransverseSpacing { get { return m_transverseSpacing; } }


        public BoltGrade Grade { get { return m_bolt.Grade; } }
        public BoltThreads Threads { get { return m_bolt.Threads; } }
    }

    /// <summary>
    /// Describes the top and bottom plates separately, each with its own hole type, slot direction,
    /// length, width, edge distances and beam edge distance, so the two plates may differ. The
    /// additional plate sizes and the double plate flag have one value shared by both.
    /// </summary>
    public struct FlangePlateDesignInfo
    {
        private readonly Material m_plateMaterial;
        private readonly ConnectionTypes m_beamSideConnectionType;
        private readonly HoleTypes m_topHoleType,m_bottomHoleType;
        private readonly SlotDirection m_topSlotDirection, m_bottomSlotDirection;
        private readonly double m_topPlateLength, m_topPlateWidth, m_bottomPlateLength, m_bottomPlateWidth;
        private readonly double m_additionalPlateWidth, m_additionalPlateLength;
        private readonly double m_topPlateLev, m_topPlateLeh, m_beamTopEdgeDistance;
        private readonly double m_bottomPlateLev, m_bottomPlateLeh, m_beamBottomEdgeDistance;
        private readonly bool m_hasDoublePlate;
        /// <summary>
        /// The additional plate width comes before its length in the parameter list, while the body
        /// assigns length first; matching is by name, so that order has no effect.
        /// </summary>
        public FlangePlateDesignInfo(Material plateMaterial, ConnectionTypes beamSideConnectionType,
            HoleTypes topPlateHoleType, HoleTypes bottomPlateHoleType, SlotDirection topPlateSlotDirection, SlotDirection bottomPlateSlotDirection,
            double topPlateLength, double topPlateWidth, double bottomPlateLength, double bottomPlateWidth,
            double additionalPlateWidth, double additionalPlateLength,
            double topPlateLev, double topPlateLeh, double beamTopEdgeDistance,
            double bottomPlateLev, double bottomPlateLeh, double beamBottomEdgeDistance,
            bool hasDoublePlate)
        {
            this.m_plateMaterial = plateMaterial;
            this.m_beamSideConnectionType = beamSideConnectionType;
            this.m_topHoleType = topPlateHoleType;
            this.m_bottomHoleType = bottomPlateHoleType;
            this.m_topSlotDirection = topPlateSlotDirection;
            this.m_bottomSlotDirection = bottomPlateSlotDirection;
            this.m_topPlateLength = topPlateLength;
            this.m_topPlateWidth = topPlateWidth;
            this.m_bottomPlateLength = bottomPlateLength;
            this.m_bottomPlateWidth = bottomPlateWidth;
            this.m_additionalPlateLength = additionalPlateLength;
            this.m_additionalPlateWidth = additionalPlateWidth;
            this.m_topPlateLev = topPlateLev;
            this.m_topPlateLeh = topPlateLeh;
            this.m_beamTopEdgeDistance = beamTopEdgeDistance;
            this.m_bottomPlateLev = bottomPlateLev;
            this.m_bottomPlateLeh = bottomPlateLeh;
            this.m_beamBottomEdgeDistance = beamBottomEdgeDistance;
            this.m_hasDoublePlate = hasDoublePlate;
        }

        public Material PlateMaterial { get { return m_plateMaterial; } }
        public ConnectionTypes BeamSideConnectionType { get { return m_beamSideConnectionType; } }
        public HoleTypes TopHoleType { get { return m_topHoleType; } }
        public HoleTypes BottomHoleType { get { return m_bottomHoleType; } }
        public SlotDirection TopSlotDirection { get { return m_topSlotDirection; } }
        public SlotDirection BottomSlotDirection { get { return m_bottomSlotDirection; } }
        /// <summary>
        /// Only E, Fy and Fu of the plate material are exposed here, unlike the beam struct, which
        /// also passes through Ry and W.
        /// </summary>
        public double E { get { return m_plateMaterial.E; } }
        public double Fy { get { return m_plateMaterial.Fy; } }
        public double Fu { get { return m_plateMaterial.Fu; } }
        public double TopPlateLength { get { return m_topPlateLength; } }
        public double TopPlateWidth { get { return m_topPlateWidth; } }
        public double BottomPlateLength { get { return m_bottomPlateLength; } }
        public double BottomPlateWidth { get { return m_bottomPlateWidth; } }
        public double AdditionalPlateWidth { get { return m_additionalPlateWidth; } }
        public double AdditionalPlateLength { get { return m_additionalPlateLength; } }
        /// <summary>
        /// Lev and Leh for each plate are returned exactly as given to the constructor; nothing
        /// here derives them from plate length, width or bolt spacing.
        /// </summary>
        public double TopPlateLev { get { return m_topPlateLev; } }
        public double TopPlateLeh { get { return m_topPlateLeh; } }
        public double BeamTopEdgeDistance { get { return m_beamTopEdgeDistance; } }
        public double BottomPlateLev { get { return m_bottomPlateLev; } }
        public double BottomPlateLeh { get { return m_bottomPlateLeh; } }
        public double BeamBottomEdgeDistance { get { return m_beamBottomEdgeDistance; } }
        /// <summary>
        /// Only stored and returned; no other property of this struct reads it or changes its value
        /// depending on it.
        /// </summary>
        public Boolean HasDoublePlate { get { return m_hasDoublePlate; } }
    }
}
