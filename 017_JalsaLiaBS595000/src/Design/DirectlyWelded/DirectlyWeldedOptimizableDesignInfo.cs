/*
 * Carries the weld sizes and the extension plate thickness that a directly welded design can vary.
 * These are the flange and web welds, the extension plate's flange and column-web welds, and the
 * stiffener's vertical weld. All values are fixed once built, so trying another combination means
 * creating a new instance.
 */
namespace JalsaLia.BS5950_00.Design.DirectlyWelded
{
    internal struct DirectlyWeldedOptimizableDesignInfo
    {
        private readonly double m_flangeWeldSize;
        private readonly double m_webWeldSize;

        private readonly double  m_ExtentionFlangeWeldSize;
        private readonly double  m_ExtentionColumnWebWeldSize;
        private readonly double  m_stiffenerVerticalWeldSize;  
    
        private readonly double  m_extensionPlateThickness;

        public DirectlyWeldedOptimizableDesignInfo(
            double flangeWeldSize,
            double webWeldSize,
            double ExtentionFlangeWeldSize,
            double ExtentionColumnWebWeldSize,
            double stiffenerVerticalWebWeldSize,
            double extensionPlateThickness)
        {
            m_flangeWeldSize = flangeWeldSize;
            m_webWeldSize = webWeldSize;
            m_ExtentionFlangeWeldSize = ExtentionFlangeWeldSize;
            m_ExtentionColumnWebWeldSize = ExtentionColumnWebWeldSize;
            // The parameter named stiffenerVerticalWebWeldSize is stored here and read back
            // through StiffenerVerticalWebWeldSize.
            m_stiffenerVerticalWeldSize = stiffenerVerticalWebWeldSize;
            m_extensionPlateThickness = extensionPlateThickness;
        }

        public double FlangeWeldSize => m_flangeWeldSize;

        public double WebWeldSize => m_webWeldSize;

        public double ExtentionFlangeWeldSize => m_ExtentionFlangeWeldSize;

        public double ExtentionColumnWebWeldSize => m_ExtentionColumnWebWeldSize;

        public double StiffenerVerticalWebWeldSize => m_stiffenerVerticalWeldSize;

        public double ExtensionPlateThickness => m_extensionPlateThickness;
    }
}
