/*
 * Holds one section's shape, area, strong-axis inertia, elastic moduli about each axis kept
 * separately for top and bottom fibres, and plastic moduli. All values are set once by the
 * constructor and are read-only afterwards.
 */
using  ConnectionDesignFramework.Database ;

namespace AISCConnectionDesign.AISC360.Design
{
    public struct SectionPropertiesInfo
    {
        public SectionPropertiesInfo(SectionShapes shape, double area, double ixx, double sxxTop, double sxxBot, double syyTop, double syyBot, double zxx, double zyy)
            : this()
        {
            Shape = shape;
            Area = area;
            Ixx = ixx;
            SxxTop = sxxTop;
            SxxBot = sxxBot;
            SyyTop = syyTop;
            SyyBot = syyBot;
            Zxx = zxx;
            Zyy = zyy;
        }

        public SectionShapes Shape { get; private set; }
        public double Area { get; private set; }
        public double Ixx { get; private set; }
        /// <summary>
        /// Top and bottom moduli are stored apart so that sections whose extreme fibres lie at
        /// unequal distances keep both values.
        /// </summary>
        public double SxxTop { get; private set; }
        public double SxxBot { get; private set; }
        public double SyyTop { get; private set; }
        public double SyyBot { get; private set; }
        public double Zxx { get; private set; }
        public double Zyy { get; private set; }
    }
}
