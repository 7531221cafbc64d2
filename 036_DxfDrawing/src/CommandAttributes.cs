/*
 * Carries one command's settings (ids, layer names, and line, arrow, dimension and text styling)
 * as read-only values, which the first Command constructor copies into its own fields. Nothing can
 * change after construction, so a different setting needs a new value.
 */
using General.Core;
using General.Core.Drawing;

namespace DxfDrawing
{
    public struct CommandAttributes
    {

    #region "Declarations"

        private readonly int m_GroupID;
        private readonly int m_CommandId;
        private readonly string m_Layer;
        private readonly string m_LayerGroup;

        private readonly LineStyles m_LineStyle;
        private readonly LineWidth m_LineWidth;
        private readonly double m_lineScale;

        private readonly double m_ArrowHeadSize;

        private readonly EDimStyles m_DimStyle;
        private readonly double m_DimSize;

        private readonly double m_TextfontSize;
        private readonly double m_TextZoomFactor;
        private readonly EFontFamily m_TextFont;
        private readonly FontStyles m_TextFontStyle;
        private readonly EFontDecoration m_TextFontDecoration;
        private readonly FontWeights m_TextFontWeights;

    #endregion

    #region "Constructor"

        /// <summary>
        /// Takes sixteen positional arguments in a fixed order, and several neighbours share a type
        /// (lineScale and arrowHeadSize, textfontSize and textZoomFactor), so swapping them still
        /// compiles. A default(CommandAttributes) leaves both layer names null and every size and
        /// zoom at zero.
        /// </summary>
        public CommandAttributes(int groupID, int commandId, string layer, string layerGroup, LineStyles lineStyle, LineWidth lineWidth, double lineScale, double arrowHeadSize, EDimStyles dimStyle, double dimSize, double textfontSize, double textZoomFactor, EFontFamily textFont, FontStyles textFontStyle, EFontDecoration textFontDecoration, FontWeights textFontWeights)
        {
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

    #endregion

    #region "Properties"

        public int GroupID
        {
            get { return m_GroupID; }
        }

        public int CommandId
        {
            get { return m_CommandId; }
        }

        public string Layer
        {
            get { return m_Layer; }
        }

        public string LayerGroup
        {
            get { return m_LayerGroup; }
        }

        public LineStyles LineStyle
        {
            get { return m_LineStyle; }
        }

        public LineWidth LineWidth
        {
            get { return m_LineWidth; }
        }

        public double LineScale
        {
            get { return m_lineScale; }
        }

        public double ArrowHeadSize
        {
            get { return m_ArrowHeadSize; }
        }

        public EDimStyles DimStyle
        {
            get { return m_DimStyle; }
        }

        /// <summary>
        /// Raw size; Command multiplies it by both flip-point coordinates before storing it.
        /// </summary>
        public double DimSize
        {
            get { return m_DimSize; }
        }

        /// <summary>
        /// Unzoomed size; Command multiplies it by TextZoomFactor to get the text height it
        /// measures with.
        /// </summary>
        public double TextFontSize
        {
            get { return m_TextfontSize; }
        }

        public double TextZoomFactor
        {
            get { return m_TextZoomFactor; }
        }

        public EFontFamily TextFont
        {
            get { return m_TextFont; }
        }

        public FontStyles TextFontStyle
        {
            get { return m_TextFontStyle; }
        }

        public EFontDecoration TextFontDecoration
        {
            get { return m_TextFontDecoration; }
        }

        public FontWeights TextFontWeights
        {
            get { return m_TextFontWeights; }
        }

    #endregion

    }
}
