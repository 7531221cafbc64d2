/*
 * Immutable set of weld inputs for one shear connection: the weld, how the fillets are arranged,
 * the electrode strength Fexx, and the side, top and bottom weld lengths. Values are fixed by the
 * constructor and exposed through read-only getters with no validation.
 */
using SteelFrameConnectionElements;

using ConnectionDesignFramework.Database;

namespace ISConnectionDesign.IS800_07.Design.DoubleAngleCleats
{
    /// <summary>
    /// Contains all the information to design welds in a certain shear connection
    /// </summary>
    public struct WeldDesignInfo
    {
        private readonly Weld m_weld;
        private readonly FilletArrangeType m_filletType;
        private readonly double m_fexx;
        private readonly double m_sideWeldLength;
        private readonly double m_topWeldLength;
        private readonly double m_bottomWeldLength;

        /// <summary>
        /// Lengths are stored as given. Zero or negative values are kept, and nothing here checks
        /// them against the fillet arrangement.
        /// </summary>
        public WeldDesignInfo(Weld weld, FilletArrangeType filletType, double fexx, double sideWeldLength, double topWeldLength, double bottomWeldLength)
        {
            m_weld = weld;
            m_filletType = filletType;
            m_fexx = fexx;
            m_sideWeldLength = sideWeldLength;
            m_topWeldLength = topWeldLength;
            m_bottomWeldLength = bottomWeldLength;
        }

        public Weld Weld
        {
            get { return m_weld; }
        }

        public FilletArrangeType FilletType
        {
            get { return m_filletType; }
        }

        public double Fexx
        {
            get { return m_fexx; }
        }

        public double SideWeldLength
        {
            get { return m_sideWeldLength; }
        }

        public double TopWeldLength
        {
            get { return m_topWeldLength; }
        }

        public double BottomWeldLength
        {
            get { return m_bottomWeldLength; }
        }
    }
}
