/*
 * Carries the weld on the beam side of a flange-plate connection, with its fillet arrangement and
 * separate top and bottom setbacks, all fixed in readonly fields at construction. Each getter
 * returns a stored value except Fexx, which reads the electrode strength through the stored weld
 * on every call.
 */
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements;

namespace AISCConnectionDesign.AISC360.Design.FlangePlate
{
    public struct BeamWeldDesignInfo
    {
        private readonly Weld m_weld;
        private readonly FilletArrangeType m_filletType;
        /// <summary>
        /// Top and bottom setbacks are stored independently and are not checked, so zero or
        /// negative values pass through unchanged.
        /// </summary>
        private readonly double m_topWeldSetback;
        private readonly double m_bottomWeldSetback;
        public BeamWeldDesignInfo(Weld weld, FilletArrangeType filletType, double topWeldSetback, double bottomWeldSetback)
        {
            this.m_weld = weld;
            this.m_filletType = filletType;
            this.m_topWeldSetback = topWeldSetback;
            this.m_bottomWeldSetback = bottomWeldSetback;
        }

        public Weld Weld
        {
            get { return this.m_weld; }
        }

        public FilletArrangeType FilletType
        {
            get { return this.m_filletType; }
        }

        public double Fexx
        {
            get { return this.m_weld.Fexx; }
        }

        public double TopWeldSetback
        {
            get { return this.m_topWeldSetback; }
        }

        public double BottomWeldSetback
        {
            get { return this.m_bottomWeldSetback; }
        }
    }
}
