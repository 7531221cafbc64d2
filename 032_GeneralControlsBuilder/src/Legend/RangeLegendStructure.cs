/*
 * Carries the data a range legend is drawn from: a title, an optional description, the maximum and
 * minimum of the range, whether the color scale is smooth, and the colors themselves. The
 * constructor fixes every value except ColorStripSize, which callers set afterwards.
 */
using General.Core.Drawing;

namespace General.ControlsBuilder.Legend
{
    public class RangeLegendStructure
    {
        private readonly string m_title;
        private readonly string m_description;
        private readonly double m_maxValue;
        private readonly double m_minValue;
        private readonly bool m_isSmooth;
        /// <summary>
        /// Neither constructor sets this, so it reads 0 until the setter is used.
        /// </summary>
        private double m_colorStripSize;
        private readonly RGBAColor[] m_colorList;

        /// <summary>
        /// Fills the description with string.Empty.
        /// </summary>
        public RangeLegendStructure(string title, double maxValue, double minValue, bool isSmooth, RGBAColor[] colorList): this(title, string.Empty, maxValue, minValue, isSmooth, colorList)
        {
        }

        /// <summary>
        /// Note the order: maxValue comes before minValue. The color array reference is stored as
        /// passed, not copied, so later changes to its entries show through ColorList.
        /// </summary>
        public RangeLegendStructure(string title, string description ,double maxValue, double minValue, bool isSmooth, RGBAColor[] colorList)
        {
            m_title = title;
            m_maxValue = maxValue;
            m_minValue = minValue;
            m_isSmooth = isSmooth;
            m_colorList = colorList;
            m_description = description;
        }

        public string Title
        {
            get { return m_title; }
        }
        public string Description
        {
            get { return m_description; }
        }

        public double MaxValue
        {
            get { return m_maxValue; }
        }

        public double MinValue
        {
            get { return m_minValue; }
        }

        public bool IsSmooth
        {
            get { return m_isSmooth; }
        }

        public double ColorStripSize
        {
            get { return m_colorStripSize; }
            set => m_colorStripSize = value;
        }
        public RGBAColor[] ColorList
        {
            get { return m_colorList; }
        }
    }
}
