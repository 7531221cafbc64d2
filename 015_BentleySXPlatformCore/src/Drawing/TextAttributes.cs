using MathExtensions.XYZ;

namespace General.Core.Drawing
{
    /// <summary>
    /// A text to draw: its anchor point, font, alignment, colour and layer. ID is null for text
    /// that no one picks.
    /// </summary>
    public class TextAttributes
    {
        private readonly xyz m_location;

        public TextAttributes(xyz location, string text, double fontSize, uint? id, FontFamily textFontFamily, FontStyles textFontStyle,
                              FontWeights textFontWeight, FontDecoration textFontDecoration, HorizontalTextAlignment horizontalTextAlignment,
                              VerticalTextAlignment verticalTextAlignment, RGBAColor color, string layerGroup, string layer)
        {
            m_location = location;
            Text = text;
            FontSize = fontSize;
            ID = id;
            TextFontFamily = textFontFamily;
            TextFontStyle = textFontStyle;
            TextFontWeight = textFontWeight;
            TextFontDecoration = textFontDecoration;
            HorizontalTextAlignment = horizontalTextAlignment;
            VerticalTextAlignment = verticalTextAlignment;
            Color = color;
            LayerGroup = layerGroup;
            Layer = layer;
        }

        public string Text { get; private set; }

        public double FontSize { get; private set; }

        public uint? ID { get; private set; }

        public FontFamily TextFontFamily { get; private set; }

        public FontStyles TextFontStyle { get; private set; }

        public FontWeights TextFontWeight { get; private set; }

        public FontDecoration TextFontDecoration { get; private set; }

        public HorizontalTextAlignment HorizontalTextAlignment { get; private set; }

        public VerticalTextAlignment VerticalTextAlignment { get; private set; }

        public RGBAColor Color { get; private set; }

        public string LayerGroup { get; private set; }

        public string Layer { get; private set; }

        /// <summary>
        /// The anchor point as given.
        /// </summary>
        public xyz Location()
        {
            return m_location;
        }

        /// <summary>
        /// Top-left corner of a text box of the given size placed by the alignment on the anchor
        /// (y grows downwards): e.g. Center/Bottom moves it left by width/2 and up by height.
        /// </summary>
        public xyz Location(double width, double height)
        {
            double x = m_location.x;
            double y = m_location.y;
            if (HorizontalTextAlignment == HorizontalTextAlignment.Center) x -= width / 2;
            else if (HorizontalTextAlignment == HorizontalTextAlignment.Right) x -= width;
            if (VerticalTextAlignment == VerticalTextAlignment.Middle) y -= height / 2;
            else if (VerticalTextAlignment == VerticalTextAlignment.Bottom) y -= height;
            return new xyz(x, y, m_location.z);
        }
    }
}
