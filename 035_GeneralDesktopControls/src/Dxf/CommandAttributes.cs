/*
 * Immutable bundle of per-command line, dimension and text settings, passed to the Command
 * constructor, which copies each value into its own fields. Values are stored exactly as given.
 * Command applies the flip transform to DimSize and multiplies TextFontSize by TextZoomFactor when
 * it needs the effective height.
 */
using General.Core.Drawing;

namespace General.DesktopControls.Dxf
{
    /// <summary>
    /// As a struct, default(CommandAttributes) has zero numbers and null layer strings, and Command
    /// would copy those as they are.
    /// </summary>
    public struct CommandAttributes
    {
        private readonly int m_GroupID;
        private readonly int m_CommandId;
        private readonly string m_Layer;
        private readonly string m_LayerGroup;
        private readonly LineStyles m_LineStyle;
        private readonly LineWidth m_LineWidth;
        private readonly double m_lineScale;
        private readonly double m_ArrowHeadSize;
        private readonly DimStyles m_DimStyle;
        /// <summary>
        /// Raw dimension offset; Command later combines its sign with the flip point.
        /// </summary>
        private readonly double m_DimSize;
        /// <summary>
        /// Fonte por defecto
        /// </summary>
        private readonly double m_TextfontSize;
        /// <summary>
        /// Factor de proporción de la fonte
        /// </summary>
        private readonly double m_TextZoomFactor;
        private readonly FontFamily m_TextFont;
        private readonly FontStyles m_TextFontStyle;
        private readonly FontDecoration m_TextFontDecoration;
        private readonly FontWeights m_TextFontWeights;

        public CommandAttributes(
            int groupID,
            int commandId,
            string layer,
            string layerGroup,
            LineStyles lineStyle,
            LineWidth lineWidth,
            double lineScale,
            double arrowHeadSize,
            DimStyles dimStyle,
            double dimSize,
            double textfontSize,
            double textZoomFactor,
            FontFamily textFont,
            FontStyles textFontStyle,
            FontDecoration textFontDecoration,
            FontWeights textFontWeights)
        {
            // Arguments are positional with several adjacent doubles (lineScale, arrowHeadSize,
            // dimSize, textfontSize, textZoomFactor), so swapping two of them still compiles. Each
            // value is stored unchanged.
            m_GroupID = groupID;
            m_CommandId = commandId;
            m_Layer = layer;
            m_LayerGroup = layerGroup;
            m_LineStyle = lineStyle;
            m_LineWidth = lineWidth;
            m_lineScale = lineScale;
            m_ArrowHeadSize = arrowHeadSize;
            m_DimStyle = dimStyle;
            m_DimSize = dimSize;
            m_TextfontSize = textfontSize;
            m_TextZoomFactor = textZoomFactor;
            m_TextFont = textFont;
            m_TextFontStyle = textFontStyle;
            m_TextFontDecoration = textFontDecoration;
            m_TextFontWeights = textFontWeights;
        }

        public int GroupID => m_GroupID;

        public int CommandId => m_CommandId;

        public string Layer => m_Layer;

        public string LayerGroup => m_LayerGroup;

        public LineStyles LineStyle => m_LineStyle;

        public double LineScale => m_lineScale;

        public double ArrowHeadSize => m_ArrowHeadSize;

        public DimStyles DimStyle => m_DimStyle;

        public double DimSize => m_DimSize;

        /// <summary>
        /// Base size only; the drawn height is this times TextZoomFactor.
        /// </summary>
        public double TextFontSize => m_TextfontSize;

        public double TextZoomFactor => m_TextZoomFactor;

        public FontFamily TextFont => m_TextFont;

        public FontStyles TextFontStyle => m_TextFontStyle;

        public FontDecoration TextFontDecoration => m_TextFontDecoration;

        public FontWeights TextFontWeights => m_TextFontWeights;

        public LineWidth LineWidth => m_LineWidth;
    }
}
