/*
 * Carries the cross-section dimensions of the two members joined at a beam splice, one set for the
 * left section and one for the right. Each set holds depth, top and bottom flange width, thickness
 * and k value, web thickness, k1 and shape. The constructor copies its twenty arguments into
 * readonly fields and the properties hand them back unchanged, so an instance cannot change after
 * it is built and does no unit conversion or validation.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Database;

namespace SteelFrameConnectionElements.Definitions.Connectors
{
    /// <summary>
    /// A default instance has every dimension at zero and both shapes at the enum default, and no
    /// property detects that case.
    /// </summary>
    public struct BeamSpliceGeometryInfo
    {
        /// <summary>
        /// Left section fields, in the same order as the constructor's first ten parameters.
        /// </summary>
        private readonly double m_leftSectionDepth;
        private readonly double m_leftSectionBfTop;
        private readonly double m_leftSectionBfBot;
        private readonly double m_leftSectionTfTop;
        private readonly double m_leftSectionTfBot;
        private readonly double m_leftSectionKTop;
        private readonly double m_leftSectionKBot;
        private readonly double m_leftSectionTw;
        private readonly double m_leftSectionK1;
        private readonly SectionShapes m_leftSectionShape;
        /// <summary>
        /// Right section fields, mirroring the left set one for one through the last ten
        /// parameters.
        /// </summary>
        private readonly double m_rightSectionDepth;
        private readonly double m_rightSectionBfTop;
        private readonly double m_rightSectionBfBot;
        private readonly double m_rightSectionTfTop;
        private readonly double m_rightSectionTfBot;
        private readonly double m_rightSectionKTop;
        private readonly double m_rightSectionKBot;
        private readonly double m_rightSectionTw;
        private readonly double m_rightSectionK1;
        private readonly SectionShapes m_rightSectionShape;

        /// <summary>
        /// Arguments are positional and, apart from the two shapes, all doubles, so two of them
        /// passed in the wrong order still compile and silently swap values; the left set comes
        /// first and ends with its shape, then the right set.
        /// </summary>
        public BeamSpliceGeometryInfo(double leftSectionDepth, double leftSectionBfTop, double leftSectionBfBot, 
            double leftSectionTfTop, double leftSectionTfBot, double leftSectionKTop, double leftSectionKBot, 
            double leftSectionTw, double leftSectionK1, SectionShapes leftSectionShape, double rightSectionDepth, 
            double rightSectionBfTop, double rightSectionBfBot, double rightSectionTfTop, double rightSectionTfBot, 
            double rightSectionKTop, double rightSectionKBot, double rightSectionTw, double rightSectionK1, 
            SectionShapes rightSectionShape)
        {
            m_leftSectionDepth = leftSectionDepth;
            m_leftSectionBfTop = leftSectionBfTop;
            m_leftSectionBfBot = leftSectionBfBot;
            m_leftSectionTfTop = leftSectionTfTop;
            m_leftSectionTfBot = leftSectionTfBot;
            m_leftSectionKTop = leftSectionKTop;
            m_leftSectionKBot = leftSectionKBot;
            m_leftSectionTw = leftSectionTw;
            m_leftSectionK1 = leftSectionK1;
            m_leftSectionShape = leftSectionShape;

            m_rightSectionDepth = rightSectionDepth;
            m_rightSectionBfTop = rightSectionBfTop;
            m_rightSectionBfBot = rightSectionBfBot;
            m_rightSectionTfTop = rightSectionTfTop;
            m_rightSectionTfBot = rightSectionTfBot;
            m_rightSectionKTop = rightSectionKTop;
            m_rightSectionKBot = rightSectionKBot;
            m_rightSectionTw = rightSectionTw;
            m_rightSectionK1 = rightSectionK1;
            m_rightSectionShape = rightSectionShape;
        }

        /// <summary>
        /// Each getter returns the stored constructor value as is, in whatever units the caller
        /// supplied.
        /// </summary>
        public double LeftSectionDepth
        {
            get { return m_leftSectionDepth; }
        }

        public double LeftSectionBfTop
        {
            get { return m_leftSectionBfTop; }
        }

        public double LeftSectionBfBot
        {
            get { return m_leftSectionBfBot; }
        }

        public double LeftSectionTfTop
        {
            get { return m_leftSectionTfTop; }
        }

        public double LeftSectionTfBot
        {
            get { return m_leftSectionTfBot; }
        }

        /// <summary>
        /// Returns the left section's top k value, the counterpart of RightSectionKTop.
        /// </summary>
        public double GeLeftSectionKTop
        {
            get { return m_leftSectionKTop; }
        }

        public double LeftSectionKBot
        {
            get { return m_leftSectionKBot; }
        }

        public double LeftSectionTw
        {
            get { return m_leftSectionTw; }
        }

        public double LeftSectionK1
        {
            get { return m_leftSectionK1; }
        }

        public SectionShapes LeftSectionShape
        {
            get { return m_leftSectionShape; }
        }

        /// <summary>
        /// Right section getters follow the same pattern as the left ones, each returning its
        /// stored value.
        /// </summary>
        public double RightSectionDepth
        {
            get { return m_rightSectionDepth; }
        }

        public double RightSectionBfTop
        {
            get { return m_rightSectionBfTop; }
        }

        public double RightSectionBfBot
        {
            get { return m_rightSectionBfBot; }
        }

        public double RightSectionTfTop
        {
            get { return m_rightSectionTfTop; }
        }

        public double RightSectionTfBot
        {
            get { return m_rightSectionTfBot; }
        }

        public double RightSectionKTop
        {
            get { return m_rightSectionKTop; }
        }

        public double RightSectionKBot
        {
            get { return m_rightSectionKBot; }
        }

        public double RightSectionTw
        {
            get { return m_rightSectionTw; }
        }

        public double RightSectionK1
        {
            get { return m_rightSectionK1; }
        }

        public SectionShapes RightSectionShape
        {
            get { return m_rightSectionShape; }
        }
    }
}
