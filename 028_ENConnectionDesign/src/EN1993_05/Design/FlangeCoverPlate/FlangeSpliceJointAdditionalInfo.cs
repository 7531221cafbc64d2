namespace ENConnectionDesign.EN1993_05.Design.FlangeCoverPlate
{

    /// <summary>
    /// It stores Flange Cover Plate connection additional information.
    /// </summary>
    internal struct FlangeSpliceJointAdditionalInfo
    {
        /// <summary>
        /// The packing thickness.
        /// </summary>
        private readonly double m_packingThickness;

        /// <summary>
        /// The top bolts spacing for the extreme fasteners.
        /// </summary>
        private readonly double m_topExtremeBoltsSpacing;

        /// <summary>
        /// The bottom bolts spacing for the extreme fasteners.
        /// </summary>
        private readonly double m_bottomExtremeBoltsSpacing;

        /// <summary>
        /// The bigger connected section depth.
        /// </summary>
        private readonly double m_biggerSectionDepth;

        /// <summary>
        /// The top interior plate width.
        /// </summary>
        private readonly double m_topInteriorPlateWidth;

        /// <summary>
        /// The bottom interior plate width.
        /// </summary>
        private readonly double m_bottomInteriorPlateWidth;

        /// <summary>
        /// Wether the connected members has same serial size.
        /// </summary>
        private readonly bool m_sameSerialSize;

        public FlangeSpliceJointAdditionalInfo(
            double packingThickness,
            double topExtremeBoltsSpacing,
            double bottomExtremeBoltsSpacing,
            double biggerSectionDepth,
            double topInteriorPlateWidth,
            double bottomInteriorPlateWidth,
            bool sameSerialSize)
        {
            this.m_packingThickness = packingThickness;
            this.m_topExtremeBoltsSpacing = topExtremeBoltsSpacing;
            this.m_bottomExtremeBoltsSpacing = bottomExtremeBoltsSpacing;
            this.m_biggerSectionDepth = biggerSectionDepth;
            this.m_topInteriorPlateWidth = topInteriorPlateWidth;
            this.m_bottomInteriorPlateWidth = bottomInteriorPlateWidth;
            this.m_sameSerialSize = sameSerialSize;
        }

        /// <summary>
        /// With one extreme spacing given, top and bottom spacing are set equal.
        /// </summary>
        public FlangeSpliceJointAdditionalInfo(
            double packingThickness,
            double extremeBoltsSpacing,
            double biggerSectionDepth,
            double topInteriorPlateWidth,
            double bottomInteriorPlateWidth,
            bool sameSerialSize)
        {
            this.m_packingThickness = packingThickness;
            this.m_topExtremeBoltsSpacing = extremeBoltsSpacing;
            // Copied from the top field so both sides always match in this overload.
            this.m_bottomExtremeBoltsSpacing = this.m_topExtremeBoltsSpacing;
            this.m_biggerSectionDepth = biggerSectionDepth;
            this.m_topInteriorPlateWidth = topInteriorPlateWidth;
            this.m_bottomInteriorPlateWidth = bottomInteriorPlateWidth;
            this.m_sameSerialSize = sameSerialSize;
        }

        public double PackingThickness => this.m_packingThickness;

        public double TopExtremeBoltsSpacing => this.m_topExtremeBoltsSpacing;

        public double BottomExtremeBoltsSpacing => this.m_bottomExtremeBoltsSpacing;

        /// <summary>
        /// Held as given; nothing here compares it with the member depths.
        /// </summary>
        public double BiggerSectionDepth => this.m_biggerSectionDepth;

        public double TopInteriorPlateWidth => this.m_topInteriorPlateWidth;

        public double BottomInteriorPlateWidth => this.m_bottomInteriorPlateWidth;

        public bool SameSerialSize => this.m_sameSerialSize;
    }
}
