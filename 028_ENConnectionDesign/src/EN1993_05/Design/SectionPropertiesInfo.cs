/*
 * Holds a section's shape, Area, Ixx, Iyy, top and bottom Sxx and Syy, and Zxx and Zyy as one
 * value, set only through its constructor.
 */
using ConnectionDesignFramework.Database;

namespace ENConnectionDesign.EN1993_05.Design
{
    public struct SectionPropertiesInfo
    {
        /// <summary>
        /// Nine of the ten parameters are doubles, so passing sxxBot before sxxTop or mixing the
        /// axes still compiles; call sites must keep this exact order.
        /// </summary>
        public SectionPropertiesInfo(SectionShapes shape, double area, double ixx, double iyy, double sxxTop,
            double sxxBot, double syyTop, double syyBot, double zxx, double zyy)
        {
            Shape = shape;
            Area = area;
            Ixx = ixx;
            Iyy = iyy;
            SxxTop = sxxTop;
            SxxBot = sxxBot;
            SyyTop = syyTop;
            SyyBot = syyBot;
            Zxx = zxx;
            Zyy = zyy;
        }
        #region Public Properties 
        public SectionShapes Shape { get; private set; }
        public double Area { get; private set; }
        public double Ixx { get; private set; }
        public double Iyy { get; private set; }
        public double SxxTop { get; private set; }
        public double SxxBot { get; private set; }
        public double SyyTop { get; private set; }
        public double SyyBot { get; private set; }
        public double Zxx { get; private set; }
        public double Zyy { get; private set; }
        #endregion
    }
}
