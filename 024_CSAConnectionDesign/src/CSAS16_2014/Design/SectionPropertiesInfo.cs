using ConnectionDesignFramework.Database;

namespace CSAConnectionDesign.CSAS16_2014.Design
{
    /// <summary>
    /// Immutable section properties. The top and bottom moduli are kept separately so that sections
    /// with unequal flanges can be described.
    /// </summary>
    public struct SectionPropertiesInfo
    {
        //------------------------------------------------------
        // c o n s t r u c t o r
        //------------------------------------------------------

        public SectionPropertiesInfo(SectionShapes shape, double area, double ixx, double sxxTop, double sxxBot, double syyTop, double syyBot, double zxx, double zyy)
        {
            // Values are stored as given, with no checks. A zero or negative area or modulus
            // passes through unchanged to whatever uses it.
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

        //------------------------------------------------------
        // p u b l i c   p r o p e r t i e s
        //------------------------------------------------------

        public SectionShapes Shape { get; private set; }
        public double Area { get; private set; }
        public double Ixx { get; private set; }
        public double SxxTop { get; private set; }
        public double SxxBot { get; private set; }
        public double SyyTop { get; private set; }
        public double SyyBot { get; private set; }
        public double Zxx { get; private set; }
        public double Zyy { get; private set; }
    }
}
