/*
 * Carries a beam's section shape and section properties (area, Ixx, top and bottom section moduli,
 * Zxx), fixed at construction because every setter is private; CopedBeamDesignInfo takes only Ixx
 * from it.
 */
using ConnectionDesignFramework.Database;

namespace ASConnectionDesign.AS4100_1998.Design
{
    public struct BeamPropertiesInfo
    {
        public BeamPropertiesInfo(SectionShapes shape, double area, double ixx, double sxxTop, double sxxBot, double zxx)
        {
            Shape = shape;
            Area = area;
            Ixx = ixx;
            SxxTop = sxxTop;
            SxxBot = sxxBot;
            Zxx = zxx;
        }

        public SectionShapes Shape { get; private set; }
        public double Area { get; private set; }
        public double Ixx { get; private set; }
        public double SxxTop { get; private set; }
        public double SxxBot { get; private set; }
        public double Zxx { get; private set; }
    }
}
