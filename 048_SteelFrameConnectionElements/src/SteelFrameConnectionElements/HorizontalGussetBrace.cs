/*
 * Two value types for a brace at a horizontal gusset. HorizontalGussetBraceData holds the brace
 * section and placement, and it derives thickness, width and leg lengths by switching on
 * Section.Shape. Each derived property accepts only some shapes and throws for the rest, so
 * callers must know the shape first. HorizontalGussetBraceDBData holds the bolting as one bolt
 * group and two plate-bolt sets.
 */
using ConnectionDesignFramework.Database;

namespace SteelFrameConnectionElements
{
    public struct HorizontalGussetBraceData
    {
        public Section Section { get; set; }
        public Material Material { get; set; }
        public double SkewAngle { get; set; }
        public bool LongAngleLegToGusset { get; set; }
        public bool TopConnected { get; set; }
        public double Setback { get; set; }
        public bool Invert { get; set; }
        public double WorkingPointX { get; set; }
        public double WorkingPointZ { get; set; }

        public double ConnectedThickness
        {
            get
            {
                switch (Section.Shape)
                {
                    case SectionShapes.L:
                    case SectionShapes.T2L:
                        return Section.T;
                    case SectionShapes.T: 
                        return Section.tf;
                    default:
                        throw new System.ArgumentException();
                }
            }
        }

        /// <summary>
        /// Angle shapes only; other shapes throw NotSupportedException, not ArgumentException.
        /// LongAngleLegToGusset picks a, otherwise b, and NotConnectedAngleLegLength returns the
        /// other one.
        /// </summary>
        public double ConnectedAngleLegLength
        {
            get
            {
                if (Section.Shape != SectionShapes.L && Section.Shape != SectionShapes.T2L)
                    throw new System.NotSupportedException();
                return LongAngleLegToGusset ? Section.a : Section.b;
            }
        }
        public double NotConnectedAngleLegLength
        {
            get
            {
                if (Section.Shape != SectionShapes.L && Section.Shape != SectionShapes.T2L)
                    throw new System.NotSupportedException();
                return LongAngleLegToGusset ? Section.b : Section.a;
            }
        }
        /// <summary>
        /// Half the connected leg, so a leg of 100 gives 50; it throws for non-angle shapes through
        /// ConnectedAngleLegLength.
        /// </summary>
        public double AngleLegEccentricity { get { return ConnectedAngleLegLength / 2; }}

        public double ConnectedWidth
        {
            get
            {
                switch (Section.Shape)
                {
                    case SectionShapes.L:
                        return ConnectedAngleLegLength;
                    case SectionShapes.T2L:
                        return 2 * ConnectedAngleLegLength;
                    case SectionShapes.I:
                    case SectionShapes.T:
                        return Section.bf;
                    default:
                        throw new System.ArgumentException();
                }
            }
        }
        public double MaxSectionDimension
        {
            get
            {
                switch (Section.Shape)
                {
                    case SectionShapes.L:
                    case SectionShapes.T2L:
                        return System.Math.Max(Section.a, Section.b);
                    case SectionShapes.T:
                        return System.Math.Max(Section.bf, Section.d);
                    default:
                        throw new System.ArgumentException();
                }
            }
        }
        public bool IsTeeSection { get { return Section.Shape == SectionShapes.T; } }
    }

    /// <summary>
    /// Bolting between brace and gusset: one shared bolt group, a brace plate set exposing only
    /// hole type and slot, and a gusset plate set that also exposes edge distances.
    /// </summary>
    public struct HorizontalGussetBraceDBData
    {
        private BoltGroupData m_boltGroup;
        private BoltedPlateData m_bracePlateBolts;
        private BoltedPlateData m_gussetPlateBolts;

        public Bolt Bolts
        {
            get { return m_boltGroup.Bolts; }
            set { m_boltGroup.Bolts = value; }
        }
        public int Nrows
        {
            get { return m_boltGroup.Nrows; }
            set { m_boltGroup.Nrows = value; }
        }
        public int Ncols
        {
            get { return m_boltGroup.Ncols; }
            set { m_boltGroup.Ncols = value; }
        }
        public double SpaH
        {
            get { return m_boltGroup.SpaH; }
            set { m_boltGroup.SpaH = value; }
        }
        public double SpaV
        {
            get { return m_boltGroup.SpaV; }
            set { m_boltGroup.SpaV = value; }
        }
        public double GussetLeV
        {
            get { return m_gussetPlateBolts.Lev; }
            set { m_gussetPlateBolts.Lev = value; }
        }
        public double GussetLeH
        {
            get { return m_gussetPlateBolts.Leh; }
            set { m_gussetPlateBolts.Leh = value; }
        }
        public HoleTypes GussetHoleType
        {
            get { return m_gussetPlateBolts.HoleType; }
            set { m_gussetPlateBolts.HoleType = value; }
        }
        public SlotDirection GussetSlotDirection
        {
            get { return m_gussetPlateBolts.VertSlot; }
            set { m_gussetPlateBolts.VertSlot = value; }
        }
        public HoleTypes BraceHoleType
        {
            get { return m_bracePlateBolts.HoleType; }
            set { m_bracePlateBolts.HoleType = value; }
        }
        public SlotDirection BraceSlotDirection
        {
            get { return m_bracePlateBolts.VertSlot; }
            set { m_bracePlateBolts.VertSlot = value; }
        }
        /// <summary>
        /// Pattern extent only, with no edge distances added, unlike
        /// HorizontalGussetBeamCAData.CalculatedLength. For example, 4 rows at SpaV 75 give 225,
        /// and one row gives 0.
        /// </summary>
        public double CalculatedLength
        {
            get { return (Nrows - 1) * SpaV; }
        }
        /// <summary>
        /// Same rule across columns: 3 columns at SpaH 80 give 160.
        /// </summary>
        public double CalculatedWidth
        {
            get { return (Ncols - 1) * SpaH; }
        }
    }
}
