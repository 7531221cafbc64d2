/*
 * Holds one stiffener's fixed geometry, material strengths, weld size and weld type for the
 * panel-zone stiffener checks. The values are set once by the constructor and read through
 * properties. An implicit conversion hands the thickness, length and s to the bolted end-plate
 * design's own stiffener type.
 */
namespace ISConnectionDesign.IS800_07.Design.ColumnPanelZone
{
    using ConnectionDesignFramework.Database;
    using SteelFrameConnectionElements;

    internal struct TransverseStiffenerInfo
    {
        public TransverseStiffenerInfo(TransverseStiffenerLocation location,
                                       Material stiffenerMaterial,
                                       bool isFullDepth,
                                       double thickness,
                                       double length,
                                       double width,
                                       double cornerSnipe,
                                       double fy,
                                       double fu,
                                       double s,
                                       WeldTypeDraw weldType)
        {
            m_location = location;
            m_stiffenerMaterial = stiffenerMaterial;
            m_isFullDepth = isFullDepth;
            m_thickness = thickness;
            m_length = length;
            m_width = width;
            m_cornerSnipe = cornerSnipe;
            m_fy = fy;
            m_fu = fu;
            m_s = s;
            m_weldType = weldType;
        }

        private readonly TransverseStiffenerLocation m_location;
        private readonly Material m_stiffenerMaterial;
        private readonly bool m_isFullDepth;
        private readonly double m_thickness;
        private readonly double m_length;
        private readonly double m_width;
        private readonly double m_cornerSnipe;
        private readonly double m_fy;
        private readonly double m_fu;
        private readonly double m_s;
        private readonly WeldTypeDraw m_weldType;

        /// <summary>
        /// Only thickness, length and s carry over; location, width, snipe, strengths, material and
        /// weld type are not passed to the end-plate type.
        /// </summary>
        public static implicit operator SteelFrameConnectionElements.Design.BoltedEndPlate.TransverseStiffenerInfo(TransverseStiffenerInfo stiffener)
        {
            return new SteelFrameConnectionElements.Design.BoltedEndPlate.TransverseStiffenerInfo(stiffener.m_thickness, stiffener.m_length, stiffener.m_s);
        }

        public TransverseStiffenerLocation Location => m_location;

        public bool IsFullDepth => m_isFullDepth;

        public double Thickness => m_thickness;

        public double Length => m_length;    

        public double Width => m_width;

        public double CornerSnipe => m_cornerSnipe;

        /// <summary>
        /// fy and fu are stored as given, and the stiffener design applies its thickness-based
        /// yield limits itself.
        /// </summary>
        public double fy => m_fy;

        public double fu => m_fu;

        public double s => m_s;

        public WeldTypeDraw WeldType => m_weldType;

        /// <summary>
        /// Read from the material on each access rather than copied into a field.
        /// </summary>
        public double ElasticModulus => m_stiffenerMaterial.E;
    }
}
