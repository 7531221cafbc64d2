/*
 * Holds one candidate of the values a search can vary for the CS flange-plate variant: plate
 * thickness, weld size, and the number of bolt rows and columns. Values are fixed at construction,
 * so each candidate is a new instance.
 */
namespace AISCConnectionDesign.AISC360.Design.FlangePlateCS
{
    public struct OptimizableDesignInfo
    {
        private readonly double m_plateThickness;
        private readonly int m_weldD;
        private readonly int m_boltRows;
        private readonly int m_boltColumns;

        /// <summary>
        /// No checks are made, so zero or negative rows, columns or weld size are stored as given.
        /// </summary>
        public OptimizableDesignInfo(double plateTp, int weldD, int boltRows, int boltColumns)
        {
            this.m_plateThickness = plateTp;
            this.m_weldD = weldD;
            this.m_boltRows = boltRows;
            this.m_boltColumns = boltColumns;
        }
        public double PlateThickness
        {
            get { return this.m_plateThickness; }
        }

        public int WeldD
        {
            get { return this.m_weldD; }
        }

        public int BoltRows
        {
            get { return this.m_boltRows; }
        }

        public int BoltColumns
        {
            get { return this.m_boltColumns; }
        }
    }
}
