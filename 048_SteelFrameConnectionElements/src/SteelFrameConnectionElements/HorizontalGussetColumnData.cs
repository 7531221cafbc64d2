using ConnectionDesignFramework.Database;

namespace SteelFrameConnectionElements
{
    /// <summary>
    /// Column data for a horizontal gusset; HE sections read I-shape fields, other shapes a single
    /// thickness T.
    /// </summary>
    public struct HorizontalGussetColumnData
    {
        public Section Section { get; set; }

        public Material Material { get; set; }

        public bool IsColumnEnd { get; set; }

        public SupportOrientation Orientation { get; set; }

        public double SectionWidth
        {
            get
            {
                // Width falls back to Section.Width for any shape other than HE.
                if (Section.Shape == SectionShapes.I)
                {
                    return Section.bf;
                }
                else
                {
                    return Section.Width;
                }
            }
        }

        public double SectionDepth
        {
            get { return Section.Depth; }
        }

        public double FlangeConnectedThickness
        {
            get
            {
                if (Section.Shape == SectionShapes.I)
                {
                    return Section.tfTop;
                }
                else
                {
                    // For non-HE shapes the flange and the web both use T, as one uniform wall
                    // thickness.
                    return Section.T;
                }
            }
        }

        public double WebConnectedThickness
        {
            get
            {
                if (Section.Shape == SectionShapes.I)
                {
                    return Section.tw;
                }
                else
                {
                    return Section.T;
                }
            }
        }
    }
}
