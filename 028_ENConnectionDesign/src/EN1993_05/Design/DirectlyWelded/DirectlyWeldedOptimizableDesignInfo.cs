/*
 * Holds the weld sizes and the extension plate thickness for a directly welded connection as one
 * immutable value. Flange, web, top extension, bottom extension and stiffener welds each have
 * their own field, and the plate thickness has one. Because every field is readonly, a changed
 * size needs a new instance.
 */
namespace ENConnectionDesign.EN1993_05.Design.DirectlyWelded
{
    internal struct DirectlyWeldedOptimizableDesignInfo
    {
        /// <summary>
        /// All eight arguments are doubles passed by position, so the compiler cannot catch a
        /// swapped pair; callers must follow this order exactly.
        /// </summary>
        public DirectlyWeldedOptimizableDesignInfo(double flangeWeldSize, double webWeldSize, double topExtentionFlangeWeldSize, double topExtentionColumnWebWeldSize, double bottomExtentionFlangeWeldSize, double bottomExtentionColumnWebWeldSize, double stiffenerVerticalWebWeldSize, double extensionPlateThickness)
        {
            m_flangeWeldSize = flangeWeldSize;
            m_webWeldSize = webWeldSize;
            m_topExtentionFlangeWeldSize = topExtentionFlangeWeldSize;
            m_topExtentionColumnWebWeldSize = topExtentionColumnWebWeldSize;
            m_bottomExtentionFlangeWeldSize = bottomExtentionFlangeWeldSize;
            m_bottomExtentionColumnWebWeldSize = bottomExtentionColumnWebWeldSize;
            // The stiffenerVerticalWebWeldSize argument is stored in m_stiffenerVerticalWeldSize,
            // and StiffenerVerticalWebWeldSize returns it.
            m_stiffenerVerticalWeldSize = stiffenerVerticalWebWeldSize;
            m_extensionPlateThickness = extensionPlateThickness;
        }

        public double FlangeWeldSize => m_flangeWeldSize;
        public double WebWeldSize => m_webWeldSize;
        public double TopExtentionFlangeWeldSize => m_topExtentionFlangeWeldSize;
        public double TopExtentionColumnWebWeldSize => m_topExtentionColumnWebWeldSize;
        public double BottomExtentionFlangeWeldSize => m_bottomExtentionFlangeWeldSize;
        public double BottomExtentionColumnWebWeldSize => m_bottomExtentionColumnWebWeldSize;
        public double StiffenerVerticalWebWeldSize => m_stiffenerVerticalWeldSize;
        public double ExtensionPlateThickness => m_extensionPlateThickness;

        private readonly double m_flangeWeldSize;
        private readonly double m_webWeldSize;
        private readonly double m_topExtentionFlangeWeldSize;
        private readonly double m_topExtentionColumnWebWeldSize;
        private readonly double m_bottomExtentionFlangeWeldSize;
        private readonly double m_bottomExtentionColumnWebWeldSize;
        private readonly double m_stiffenerVerticalWeldSize;
        private readonly double m_extensionPlateThickness;
    }
}
