/*
 * Describes one fillet weld group on a splice plate and derives its total length from the
 * arrangement, the weld length along the plate and the plate width.
 */
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements;

namespace ASConnectionDesign.AS4100_1998.Design.FlangePlateBeamSplice
{
    public struct FilletWeldsInfo
    {
        private readonly Weld m_weld;
        private readonly FilletArrangeType m_arrangement;
        private readonly double m_lengthOnPlate;
        private readonly double m_plateWidth;

        public FilletWeldsInfo(Weld topPlateWeld,FilletArrangeType arrangement, double lengthOnPlate, double plateWidth)
        {
            m_weld = topPlateWeld;
            m_arrangement = arrangement;
            m_lengthOnPlate = lengthOnPlate;
            m_plateWidth = plateWidth;
        }
        public double Strength => m_weld.Fexx;
        public double TotalWeldLength
        {
            get 
            {
                // A full arrangement adds the run across the plate width to the two side welds,
                // e.g. length 150 and width 200 give 500; any other arrangement gives 300.
                if (m_arrangement == FilletArrangeType.Full)
                {
                    return 2*m_lengthOnPlate + m_plateWidth;
                }
                return 2*m_lengthOnPlate;
            }

        }

    }
}
