/*
 * Holds the effective bearing area of a base plate together with the column data used with it.
 * Each constructor builds a BasePlateEffectiveArea from a length and width and stores the column
 * shape, column length, column width and bearing-stress flag. The first constructor takes a
 * circular flag and registers the column border as opening points on that area. The second always
 * creates a non-circular area and adds no openings. Length, Width, Area, EffectiveAreaCircular and
 * OpeningPoints are all read from the wrapped area rather than from separate fields.
 */
using MathExtensions.XYZ;
using ConnectionDesignFramework.Database;

namespace SteelFrameConnectionElements.Analysis
{
    public struct BasePlateEffectiveInfo
    {
        /// <summary>
        /// Owns the geometry behind Length, Width, Area, circularity and opening points; unlike the
        /// column fields it is not readonly.
        /// </summary>
        private BasePlateEffectiveArea m_effectiveArea;
        private readonly SectionShapes m_columnShape;
        private readonly double m_columnLength;
        private readonly double m_columnWidth;
        private readonly bool m_useBearingStressToCalculateEffectiveArea;

        private double GetArea()
        {
            return m_effectiveArea.Area;
        }

        private double GetLength()
        {
            return m_effectiveArea.Length;
        }

        private double GetWidth()
        {
            return m_effectiveArea.Width;
        }

        private xyz[] GetAreaPoints()
        {
            return m_effectiveArea.AreaPoints;
        }

        public BasePlateEffectiveInfo(
            double Length,
            double Width,
            bool EffectiveAreaCircular,
            SectionShapes ColumnShape,
            double ColumnLength,
            double ColumnWidth,
            xyz[] ColumnBorder,
            bool UseBearingStressToCalculateEffectiveArea)
        {
            m_effectiveArea = new BasePlateEffectiveArea(Length, Width, EffectiveAreaCircular);
            // Must run after the area is created; the column outline becomes the opening points
            // that OpeningPoints later returns.
            m_effectiveArea.AddOpeningPoints(ColumnBorder);

            this.m_columnShape = ColumnShape;
            this.m_columnLength = ColumnLength;
            this.m_columnWidth = ColumnWidth;
            this.m_useBearingStressToCalculateEffectiveArea = UseBearingStressToCalculateEffectiveArea;
        }

        public BasePlateEffectiveInfo(
            double Length,
            double Width,
            SectionShapes ColumnShape,
            double ColumnLength,
            double ColumnWidth,
            bool UseBearingStressToCalculateEffectiveArea)
        {
            // This overload has no circular flag or column border, so the area is always
            // rectangular and has no openings added here.
            m_effectiveArea = new BasePlateEffectiveArea(Length, Width, false);
            this.m_columnShape = ColumnShape;
            this.m_columnLength = ColumnLength;
            this.m_columnWidth = ColumnWidth;
            this.m_useBearingStressToCalculateEffectiveArea = UseBearingStressToCalculateEffectiveArea;
        }

        public double Length { get { return GetLength(); } }
        public double Width { get { return GetWidth(); } }
        public double Area { get { return GetArea(); } }
        public SectionShapes ColumnShape { get { return m_columnShape; } }
        public double ColumnLength { get { return m_columnLength; } }
        public double ColumnWidth { get { return m_columnWidth; } }
        public bool UseBearingStressToCalculateEffectiveArea { get { return m_useBearingStressToCalculateEffectiveArea; } }
        public bool EffectiveAreaCircular { get { return m_effectiveArea.IsCircular; } }
        public xyz[] OpeningPoints { get { return m_effectiveArea.OpeningPoints; } }
    } 
}
