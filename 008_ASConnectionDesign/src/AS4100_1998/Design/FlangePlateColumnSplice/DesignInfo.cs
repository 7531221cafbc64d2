/*
 * Gathers the inputs of a flange plate column splice design (column, bolts, beam holes, plate and
 * plate holes) into one value fixed at construction.
 */
namespace ASConnectionDesign.AS4100_1998.Design.FlangePlateColumnSplice
{
    internal struct DesignInfo
    {
        private readonly BoltInfo m_boltInfo;
        private readonly ColumnInfo m_columnInfo;
        private readonly HoleInfo m_beamHolesInfo;
        private readonly PlateInfo m_plate;
        private readonly HoleInfo m_plateHoles;

        /// <summary>
        /// Column comes first and bolts second, unlike the field order; the two HoleInfo arguments
        /// share a type, so swapping the beam and plate holes compiles without error.
        /// </summary>
        public DesignInfo(ColumnInfo columnInfo, BoltInfo boltsInfo, HoleInfo beamHolesInfo, PlateInfo plate,
                          HoleInfo plateHoles)
        {
            m_columnInfo = columnInfo;
            m_beamHolesInfo = beamHolesInfo;
            m_plate = plate;
            m_plateHoles = plateHoles;
            m_boltInfo = boltsInfo;
        }



        public BoltInfo BoltInfo
        {
            get { return m_boltInfo; }
        }

        public ColumnInfo ColumnInfo
        {
            get { return m_columnInfo; }
        }

        public HoleInfo BeamHolesInfo
        {
            get { return m_beamHolesInfo; }
        }

        public HoleInfo PlateHolesInfo
        {
            get { return m_plateHoles; }
        }

        public PlateInfo PlateInfo
        {
            get { return m_plate; }
        }
    }
}
