/*
 * Gives a fillet weld's strength, and its total length on a plate from the arrangement, the length
 * along the plate and the plate width.
 */
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;


namespace ASConnectionDesign.AS4100_1998.Design.FlangePlateColumnSplice
{
    public struct FilletWeldsInfo
    {
        /// <summary>
        /// Strength reads Fexx from this weld on each access, so the weld must be non-null.
        /// </summary>
        private readonly Weld m_weld;
        private readonly FilletArrangeType m_arrangement;
        private readonly double m_lengthOnPlate;
        private readonly double m_plateWidth;

        public FilletWeldsInfo(Weld topPlateWeld, FilletArrangeType arrangement,double lengthOnPlate,double plateWidth)
        {
            m_weld = topPlateWeld;
            m_arrangement = arrangement;
            m_lengthOnPlate = lengthOnPlate;
            m_plateWidth = plateWidth;
        }

        public double Strength
        {
            get { return m_weld.Fexx; }
        }

        public double TotalWeldLength
        {
            get
            {
                // Full adds a run across the plate width to the two runs along it: a length of 150
                // and a width of 200 give 500, while other arrangements give 300.
                if (m_arrangement == FilletArrangeType.Full)
                    return 2.0 * m_lengthOnPlate + m_plateWidth;
                else
                    return 2.0 * m_lengthOnPlate;
            }
        }
    }
}
