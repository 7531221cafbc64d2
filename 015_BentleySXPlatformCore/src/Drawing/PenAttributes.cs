namespace General.Core.Drawing
{
    /// <summary>
    /// How a line is drawn: pattern, width, pattern scale, colour, and the layer it goes to.
    /// </summary>
    public class PenAttributes
    {
        public PenAttributes(LineStyles lineStyle, LineWidth lineWidth, double lineScale, RGBAColor color, string layerGroup, string layer)
        {
            LineStyle = lineStyle;
            LineWidth = lineWidth;
            LineScale = lineScale;
            Color = color;
            LayerGroup = layerGroup;
            Layer = layer;
        }

        public LineStyles LineStyle { get; private set; }

        public LineWidth LineWidth { get; private set; }

        public double LineScale { get; private set; }

        public RGBAColor Color { get; private set; }

        public string LayerGroup { get; private set; }

        public string Layer { get; private set; }
    }
}
