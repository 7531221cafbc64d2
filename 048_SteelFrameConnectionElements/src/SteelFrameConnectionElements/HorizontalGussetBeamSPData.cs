/*
 * A value struct for a plate welded on the support side and bolted on the beam side. Its public
 * properties are facades over private sub-structs: a BoltGroupData for the bolt, counts and
 * spacings, two BoltedPlateData for hole data on the plate and on the beam, and a WeldBasicData
 * for the support weld. Because the fields are structs held directly, each setter changes this
 * struct's own copy in place. The derived size properties compute the plate dimensions from the
 * bolt layout on every read.
 */
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements.Plates;

namespace SteelFrameConnectionElements
{

    public struct HorizontalGussetBeamSPData
    {
        private BoltGroupData
              m_beamBoltGroup;
        /// <summary>
        /// m_plateBeamPlateBolts supplies the plate's edge distances, hole type and slot direction;
        /// m_beamPlateBolts supplies only the hole type and slot direction in the beam.
        /// </summary>
        private BoltedPlateData
            m_beamPlateBolts,
            m_plateBeamPlateBolts;
        private WeldBasicData m_supportWeld;
        public Material Material { get; set; }

        public double Thickness { get; set; }

        public bool BeamCentered { get; set; }
        public double DistanceBeamTop { get; set; }
        public Bolt BeamSideBolts
        {
            get { return m_beamBoltGroup.Bolts; }
            set { m_beamBoltGroup.Bolts = value; }
        }

        public double BeamSideBoltsDistanceToWeld { get; set; }

        public int BeamSideBoltNrows
        {
            get { return m_beamBoltGroup.Nrows; }
            set { m_beamBoltGroup.Nrows = value; }
        }
        public int BeamSideBoltNcols
        {
            get { return m_beamBoltGroup.Ncols; }
            set { m_beamBoltGroup.Ncols = value; }
        }

        public double BeamSideBoltsSpaH
        {
            get { return m_beamBoltGroup.SpaH; }
            set { m_beamBoltGroup.SpaH = value; }
        }

        public double BeamSideBoltsSpaV
        {
            get { return m_beamBoltGroup.SpaV; }
            set { m_beamBoltGroup.SpaV = value; }
        }

        public double BeamSideBoltsPlateLeV
        {
            get { return m_plateBeamPlateBolts.Lev; }
            set { m_plateBeamPlateBolts.Lev = value; }
        }

        public double BeamSideBoltsPlateLeH
        {
            get { return m_plateBeamPlateBolts.Leh; }
            set { m_plateBeamPlateBolts.Leh = value; }
        }
        public HoleTypes BeamSideBoltsPlateHoleType
        {
            get { return m_plateBeamPlateBolts.HoleType; }
            set { m_plateBeamPlateBolts.HoleType = value; }
        }

        public SlotDirection BeamSideBoltsPlateSlotDirection
        {
            get { return m_plateBeamPlateBolts.VertSlot; }
            set { m_plateBeamPlateBolts.VertSlot = value; }

        }

        public HoleTypes BeamSideBoltsBeamHoleType
        {
            get { return m_beamPlateBolts.HoleType; }
            set { m_beamPlateBolts.HoleType = value; }
        }

        public SlotDirection BeamSideBoltsBeamSlotDirection
        {
            get { return m_beamPlateBolts.VertSlot; }
            set { m_beamPlateBolts.VertSlot = value; }
        }

        public Weld SupportSideWeld
        {
            get { return m_supportWeld.Weld; }
            set { m_supportWeld.Weld = value; }
        }
        public double SupportSideWeldSize
        {
            get { return m_supportWeld.WeldSize; }
            set { m_supportWeld.WeldSize = value; }
        }

        /// <summary>
        /// The setter converts a D value into a size and overwrites SupportSideWeldSize; the getter
        /// converts the stored size back.
        /// </summary>
        public int SupportSideWeldD
        {
            get { return WeldTools.WeldSizeToWeldD(m_supportWeld.WeldSize); }
            set { m_supportWeld.WeldSize = WeldTools.WeldDToWeldSize(value); }
        }
        /// <summary>
        /// Spacing between the outer bolt rows. For example, 3 rows at 75 give 150; a single row
        /// gives 0.
        /// </summary>
        public double BoltgroupHeight
        {
            get
            {
                return (BeamSideBoltNrows - 1) * (BeamSideBoltsSpaV);
            }
        }
        public double BoltgroupWidth
        {
            get
            {
                return (BeamSideBoltNcols - 1) * (BeamSideBoltsSpaH);
            }
        }

        /// <summary>
        /// Adds the vertical edge distance at both top and bottom, so 150 + 2 × 40 = 230.
        /// </summary>
        public double Height
        {
            get
            {
                return BoltgroupHeight + 2 * BeamSideBoltsPlateLeV;
            }
        }

        /// <summary>
        /// Uses an edge distance on one side only, plus the bolt distance to the weld on the other.
        /// For example, 2 columns at 80 with 60 to the weld and a 40 edge give 80 + 60 + 40 = 180.
        /// The first term equals BoltgroupWidth.
        /// </summary>
        public double  Width
        {
            get { return ((BeamSideBoltNcols - 1) * BeamSideBoltsSpaH + BeamSideBoltsDistanceToWeld + BeamSideBoltsPlateLeH); }
        }

        /// <summary>
        /// Assumes a full rectangular grid: rows times columns.
        /// </summary>
        public int TotalBoltsNumber
        {
            get { return BeamSideBoltNcols * BeamSideBoltNrows; }
        }
    }

}
