/*
 * Describes the single or double angle that joins a beam to its support, with separate bolt or
 * weld settings for the beam side and the support side. The public properties are thin views onto
 * private grouped fields. Each side has one bolt group, one plate-bolt set for the angle, one for
 * the member, and one weld record. CalculatedLength, the bolt counts and the leg lengths are
 * worked out on every read from those fields. They therefore follow any later change to rows,
 * spacing, section or connection type.
 */
using System;
using ConnectionDesignFramework.Database;

namespace SteelFrameConnectionElements
{
    public struct HorizontalGussetBeamCAData
    {
        /// <summary>
        /// Angle section; LegOnBeamLength, LegOnSupportLength and Thickness all read from it, so
        /// they change as soon as AngleSection is replaced.
        /// </summary>
        private Section m_section;
        private Material m_material;

        /// <summary>
        /// Beam-side split: the bolt group supplies bolt, rows, columns and spacings; the angle
        /// plate set supplies LeV, LeH, hole type and slot; the member plate set exposes only hole
        /// type and slot direction.
        /// </summary>
        private BoltGroupData m_beamBoltGroup;
        private BoltedPlateData m_beamPlateBolts;
        private BoltedPlateData m_angleBeamPlateBolts;

        /// <summary>
        /// Same three-part split as the beam side, for the bolts into the support.
        /// </summary>
        private BoltGroupData m_supportBoltGroup;
        private BoltedPlateData m_supportPlateBolts;
        private BoltedPlateData m_angleSupportPlateBolts;

        /// <summary>
        /// One weld record per side; the Weld and WeldSize properties and the D conversions all
        /// share it.
        /// </summary>
        private WeldBasicData m_beamWeld;
        private WeldBasicData m_supportWeld;

        public Section AngleSection
        {
            get { return m_section; }
            set { m_section = value; }
        }
        public Material AngleMaterial
        {
            get { return m_material; }
            set { m_material = value; }
        }
        public bool ShortLegOnBeam { get; set; }
        public bool BeamCentered { get; set; }
        public double DistanceToBeamTop { get; set; }
        public double GussetClearance { get; set; }
        public bool IsDoubleAngle { get; set; }
        public double Clearance { get; set; }
        public double Length { get; set; }
        public bool LocatedAtTop { get; set; }
        /// <summary>
        /// Only the Bolted value of these two changes CalculatedLength; any other connection type
        /// is handled there the same as not bolted.
        /// </summary>
        public ConnectionTypes BeamSideConnectionType { get; set; }
        public ConnectionTypes SupportSideConnectionType { get; set; }

        #region beam side
        public Bolt BeamSideBolts
        {
            get { return m_beamBoltGroup.Bolts; }
            set { m_beamBoltGroup.Bolts = value; }
        }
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
        /// <summary>
        /// Enters CalculatedLength twice, once for each end of the row pattern.
        /// </summary>
        public double BeamSideBoltsAngleLeV
        {
            get { return m_angleBeamPlateBolts.Lev; }
            set { m_angleBeamPlateBolts.Lev = value; }
        }
        public double BeamSideBoltsAngleLeH
        {
            get { return m_angleBeamPlateBolts.Leh; }
            set { m_angleBeamPlateBolts.Leh = value; }
        }
        public HoleTypes BeamSideBoltsAngleHoleType
        {
            get { return m_angleBeamPlateBolts.HoleType; }
            set { m_angleBeamPlateBolts.HoleType = value; }
        }
        public SlotDirection BeamSideBoltsAngleSlotDirection
        {
            get { return m_angleBeamPlateBolts.VertSlot; }
            set { m_angleBeamPlateBolts.VertSlot = value; }
        }
        public HoleTypes BeamSideBoltsMemberHoleType
        {
            get { return m_beamPlateBolts.HoleType; }
            set { m_beamPlateBolts.HoleType = value; }
        }
        public SlotDirection BeamSideBoltsMemberSlotDirection
        {
            get { return m_beamPlateBolts.VertSlot; }
            set { m_beamPlateBolts.VertSlot = value; }
        }
        #endregion
        #region support side
        public Bolt SupportSideBolts
        {
            get { return m_supportBoltGroup.Bolts; }
            set { m_supportBoltGroup.Bolts = value; }
        }
        public int SupportSideBoltNrows
        {
            get { return m_supportBoltGroup.Nrows; }
            set { m_supportBoltGroup.Nrows = value; }
        }
        public int SupportSideBoltNcols
        {
            get { return m_supportBoltGroup.Ncols; }
            set { m_supportBoltGroup.Ncols = value; }
        }
        public double SupportSideBoltsSpaH
        {
            get { return m_supportBoltGroup.SpaH; }
            set { m_supportBoltGroup.SpaH = value; }
        }
        public double SupportSideBoltsSpaV
        {
            get { return m_supportBoltGroup.SpaV; }
            set { m_supportBoltGroup.SpaV = value; }
        }
        public double SupportSideBoltsAngleLeV
        {
            get { return m_angleSupportPlateBolts.Lev; }
            set { m_angleSupportPlateBolts.Lev = value; }
        }
        public double SupportSideBoltsAngleLeH
        {
            get { return m_angleSupportPlateBolts.Leh; }
            set { m_angleSupportPlateBolts.Leh = value; }
        }
        public HoleTypes SupportSideBoltsAngleHoleType
        {
            get { return m_angleSupportPlateBolts.HoleType; }
            set { m_angleSupportPlateBolts.HoleType = value; }
        }
        public SlotDirection SupportSideBoltsAngleSlotDirection
        {
            get { return m_angleSupportPlateBolts.VertSlot; }
            set { m_angleSupportPlateBolts.VertSlot = value; }
        }
        public HoleTypes SupportSideBoltsMemberHoleType
        {
            get { return m_supportPlateBolts.HoleType; }
            set { m_supportPlateBolts.HoleType = value; }
        }
        public SlotDirection SupportSideBoltsMemberSlotDirection
        {
            get { return m_supportPlateBolts.VertSlot; }
            set { m_supportPlateBolts.VertSlot = value; }
        }
        #endregion
        #region welds
        public Weld BeamSideWeld
        {
            get { return m_beamWeld.Weld; }
            set { m_beamWeld.Weld = value; }
        }

        public double BeamSideWeldSize
        {
            get { return m_beamWeld.WeldSize; }
            set { m_beamWeld.WeldSize = value; }
        }
        /// <summary>
        /// No separate D value is stored. The getter converts the stored WeldSize through
        /// Plates.WeldTools, and the setter overwrites WeldSize with the converted value. Setting
        /// either BeamSideWeldSize or BeamSideWeldD therefore replaces the other.
        /// </summary>
        public int BeamSideWeldD
        {
            get { return Plates.WeldTools.WeldSizeToWeldD(m_beamWeld.WeldSize); }
            set { m_beamWeld.WeldSize = Plates.WeldTools.WeldDToWeldSize(value); }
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
        /// Same single-field conversion as BeamSideWeldD, applied to the support weld.
        /// </summary>
        public int SupportSideWeldD
        {
            get { return Plates.WeldTools.WeldSizeToWeldD(m_supportWeld.WeldSize); }
            set { m_supportWeld.WeldSize = Plates.WeldTools.WeldDToWeldSize(value); }
        }
        #endregion

        /// <summary>
        /// Angle length is driven by whichever sides are bolted. Length is returned only when
        /// neither side is bolted, so a set Length is ignored as soon as one side uses bolts.
        /// </summary>
        public double CalculatedLength
        {
            get
            {
                // Rows span (Nrows - 1) spacings plus one edge distance at each end. For example,
                // 3 rows at SpaV 75 with LeV 35 give 2*75 + 2*35 = 220, while a single row gives
                // just 2*LeV.
                double beamLength = (this.BeamSideBoltNrows - 1) * this.BeamSideBoltsSpaV + 2 * this.BeamSideBoltsAngleLeV;
                double supLength = (this.SupportSideBoltNrows - 1) * this.SupportSideBoltsSpaV + 2 * this.SupportSideBoltsAngleLeV;
                // When both sides are bolted the longer one wins so both patterns fit; for
                // example, beam 220 and support 155 give 220.
                if (this.BeamSideConnectionType == ConnectionTypes.Bolted && this.SupportSideConnectionType == ConnectionTypes.Bolted)
                    return Math.Max(beamLength, supLength);
                else if (this.BeamSideConnectionType == ConnectionTypes.Bolted)
                    return beamLength;
                else if (this.SupportSideConnectionType == ConnectionTypes.Bolted)
                    return supLength;
                else
                    return Length;
            }
        }
        

        /// <summary>
        /// Full rectangular pattern: 2 columns by 3 rows gives 6, and zero in either count gives 0.
        /// </summary>
        public int BeamBoltsNumber
        {
            get { return BeamSideBoltNcols * BeamSideBoltNrows; }
        }
        public int SupportBoltsNumber
        {
            get { return SupportSideBoltNcols * SupportSideBoltNrows; }
        }

        /// <summary>
        /// Picks b when ShortLegOnBeam is set and a otherwise; LegOnSupportLength makes the
        /// opposite choice, so together they cover both legs once.
        /// </summary>
        public double LegOnBeamLength
        {
            get { return ShortLegOnBeam ? m_section.b : m_section.a; }
        }
        public double LegOnSupportLength
        {
            get { return ShortLegOnBeam ? m_section.a : m_section.b; }
        }
        /// <summary>
        /// Read from section T; like the leg lengths it has no setter and follows AngleSection.
        /// </summary>
        public double Thickness
        {
            get { return m_section.T; }
        }
    }
}
