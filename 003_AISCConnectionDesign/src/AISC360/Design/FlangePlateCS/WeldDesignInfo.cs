/*
 * Describes a single weld for the CS flange-plate variant: the weld, its fillet arrangement and
 * one setback, all fixed at construction. Unlike BeamWeldDesignInfo it keeps one setback rather
 * than separate top and bottom values, and Fexx reads through the stored weld.
 */
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements;

namespace AISCConnectionDesign.AISC360.Design.FlangePlateCS
{
    public struct WeldDesignInfo
    {
        private readonly Weld m_weld;
        private readonly FilletArrangeType m_filletType;
        /// <summary>
        /// Stored as given, so zero or negative setbacks are not rejected.
        /// </summary>
        private readonly double m_weldSetback;
        public WeldDesignInfo(Weld weld, FilletArrangeType filletType, double weldSetback)
        {
            this.m_weld = weld;
            this.m_filletType = filletType;
            this.m_weldSetback = weldSetback;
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

        public double WeldSetback
        {
            get { return this.m_weldSetback; }
        }
    }
}
