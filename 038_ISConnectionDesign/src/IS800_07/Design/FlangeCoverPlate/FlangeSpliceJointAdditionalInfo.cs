/*
 * Holds splice quantities taken from the joined members and the packing: packing thickness and
 * extreme bolt spacing for each flange, the depth of the bigger section, interior plate widths for
 * each flange, and whether both sides share a serial size. One constructor takes separate top and
 * bottom extreme bolt spacings. The other takes a single spacing and uses it for both flanges.
 */
namespace ISConnectionDesign.IS800_07.Design.FlangeCoverPlate
{
    internal struct FlangeSpliceJointAdditionalInfo
    {
        public FlangeSpliceJointAdditionalInfo
            (double topPackingThickness, double bottomPackingThickness, double topExtremeBoltsSpacing, double bottomExtremeBoltsSpacing, double biggerSectionDepth, double topInteriorPlateWidth, double bottomInteriorPlateWidth, bool sameSerialSize)
        {
            m_topPackingThickness = topPackingThickness;
            m_bottomPackingThickness = bottomPackingThickness;
            m_topExtremeBoltsSpacing = topExtremeBoltsSpacing;
            m_bottomExtremeBoltsSpacing = bottomExtremeBoltsSpacing;
            m_biggerSectionDepth = biggerSectionDepth;
            m_topInteriorPlateWidth = topInteriorPlateWidth;
            m_bottomInteriorPlateWidth = bottomInteriorPlateWidth;
            m_sameSerialSize = sameSerialSize;
        }
        /// <summary>
        /// Used when both flanges share one bolt layout. The single spacing is stored in the top
        /// field and then copied into the bottom field.
        /// </summary>
        public FlangeSpliceJointAdditionalInfo
          (double topPackingThickness, double bottomPackingThickness, double extremeBoltsSpacing, double biggerSectionDepth, double topInteriorPlateWidth, double bottomInteriorPlateWidth, bool sameSerialSize)
        {
            m_topPackingThickness = topPackingThickness;
            m_bottomPackingThickness = bottomPackingThickness;
            m_topExtremeBoltsSpacing = extremeBoltsSpacing;
            // This reads the top field that was just assigned, so it must stay after the line
            // above. For a spacing of 240, both properties return 240.
            m_bottomExtremeBoltsSpacing = m_topExtremeBoltsSpacing;
            m_biggerSectionDepth = biggerSectionDepth;
            m_topInteriorPlateWidth = topInteriorPlateWidth;
            m_bottomInteriorPlateWidth = bottomInteriorPlateWidth;
            m_sameSerialSize = sameSerialSize;
        }

        public double TopPackingThickness => m_topPackingThickness;
        public double BottomPackingThickness => m_bottomPackingThickness;
        public double TopExtremeBoltsSpacing => m_topExtremeBoltsSpacing;
        public double BottomExtremeBoltsSpacing => m_bottomExtremeBoltsSpacing;
        /// <summary>
        /// A single depth covers the whole joint rather than one value per flange.
        /// </summary>
        public double BiggerSectionDepth => m_biggerSectionDepth;
        public double TopInteriorPlateWidth => m_topInteriorPlateWidth;
        public double BottomInteriorPlateWidth => m_bottomInteriorPlateWidth;
        /// <summary>
        /// Stored exactly as given; no comparison of the two sections happens here.
        /// </summary>
        public bool SameSerialSize => m_sameSerialSize;

        private readonly double m_topPackingThickness;
        private readonly double m_bottomPackingThickness;
        private readonly double m_topExtremeBoltsSpacing;
        private readonly double m_bottomExtremeBoltsSpacing;
        private readonly double m_biggerSectionDepth;
        private readonly double m_topInteriorPlateWidth;
        private readonly double m_bottomInteriorPlateWidth;
        private readonly bool m_sameSerialSize;
    }
}
