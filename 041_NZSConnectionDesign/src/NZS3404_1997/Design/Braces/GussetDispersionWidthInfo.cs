/*
 * Immutable triple of lengths over gusset, column and beam, in that constructor order, which
 * BraceDesign passes to GussetPlateDispersionLength to get the gusset dispersion width.
 */
namespace NZSConnectionDesign.NZS3404_1997.Design.Braces
{
    internal struct GussetDispersionWidthInfo
    {
        public double LengthOverGusset => m_lGusset;
        public double LengthOverColumn => m_lColumn;
        public double LengthOverBeam => m_lBeam;

        private readonly double m_lGusset;
        private readonly double m_lColumn;
        private readonly double m_lBeam;

        public GussetDispersionWidthInfo(double lGusset, double lColumn, double lBeam)
        {
            m_lGusset = lGusset;
            m_lColumn = lColumn;
            m_lBeam = lBeam;
        }
    }
}
