/*
 * Describes the weld joining a flange plate to the support: the weld itself, how it is drawn and
 * how its fillets are arranged, all set once by the constructor and read back unchanged. Fexx is
 * the one derived getter; it reads the strength from the stored weld.
 */
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements;

namespace AISCConnectionDesign.AISC360.Design.FlangePlate
{
    public struct SupportWeldDesignInfo
    {
        private readonly Weld m_weld;
        /// <summary>
        /// WeldType and FilletType are stored separately and nothing here checks that they fit
        /// together, so callers must keep them consistent.
        /// </summary>
        private readonly WeldTypeDraw m_weldType;
        private readonly FilletArrangeType m_filletType;
        public SupportWeldDesignInfo(Weld weld, WeldTypeDraw weldType, FilletArrangeType filletType)
        {
            this.m_weld = weld;
            this.m_weldType = weldType;
            this.m_filletType = filletType;
        }

        public Weld Weld
        {
            get { return this.m_weld; }
        }

        public WeldTypeDraw WeldType
        {
            get { return this.m_weldType; }
        }

        public FilletArrangeType FilletType
        {
            get { return this.m_filletType; }
        }

        public double Fexx
        {
            get { return this.m_weld.Fexx; }
        }

    }
}
