/*
 * Holds the weld data for a welded brace end: one weld size, plus separate weld lengths at the toe
 * and at the heel, all fixed at construction and read through getters.
 */
using SteelFrameConnectionElements.Design;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;

namespace  CSAConnectionDesign.CSAS16_2014.Design.Braces
{
    struct WeldedBraceInfo
    {
        readonly double m_weldSize;
        readonly double m_weldLengthToe;
        readonly double m_weldLengthHeel;

        public WeldedBraceInfo(double weldSize,
                               double weldLengthToe,
                               double weldLengthHeel)
        {
            m_weldSize = weldSize;
            m_weldLengthToe = weldLengthToe;
            m_weldLengthHeel = weldLengthHeel;
        }

        public double WeldSize { get { return m_weldSize; } }
        public double WeldLengthToe { get { return m_weldLengthToe; } }
        public double WeldLengthHeel { get { return m_weldLengthHeel; } }
    }
}
