/*
 * Holds three lengths, over the gusset, the column and the beam, which BraceDesign passes in that
 * order to the design code's gusset dispersion length calculation.
 */
namespace ASConnectionDesign.AS4100_1998.Design.Braces
{
    internal struct GussetDispersionWidthInfo
    {
	    private readonly double m_lGusset;
        private readonly double m_lColumn;
        private readonly double m_lBeam;

        public GussetDispersionWidthInfo(double lGusset, double lColumn, double lBeam)
        {
            m_lGusset = lGusset;
            m_lColumn = lColumn;
            m_lBeam = lBeam;
        }

        public double LengthOverGusset
        {
            get { return m_lGusset; }
        }

        public double LengthOverColumn
        {
            get { return m_lColumn; }
        }

        public double LengthOverBeam
        {
            get { return m_lBeam; }
        }
    }
}
