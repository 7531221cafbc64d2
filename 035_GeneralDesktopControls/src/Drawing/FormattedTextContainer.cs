using System.Collections.Generic;
using System.Globalization;
using General.Core.Drawing;
using System.Windows;
using System.Windows.Media;
using FontFamily = General.Core.Drawing.FontFamily;
using FontStyle = System.Windows.FontStyle;
using FontStyles = General.Core.Drawing.FontStyles;
using FontWeight = System.Windows.FontWeight;
using FontWeights = General.Core.Drawing.FontWeights;
using TextAttributes = General.Core.Drawing.TextAttributes;

namespace General.DesktopControls.Drawing
{
    /// <summary>
    /// Builds FormattedText for text attributes and caches Typeface objects by family, style and
    /// weight.
    /// </summary>
    public class FormattedTextContainer
    {
        private readonly SortedList<string, Typeface> m_TypefaceList = new SortedList<string, Typeface>();
        private string m_CurrentTypefaceID = string.Empty;
        private Typeface m_CurrentTypeface;

        private bool m_PrintingMode;

        /// <summary>
        /// This visual supplies the DPI used to compute pixels per dip.
        /// </summary>
        private Visual m_visual;

        private double m_TextZoomFactor = 1;

        public FormattedTextContainer(Visual visual)
        {
            m_visual = visual;
        }

        public FormattedText BuildFormattedText(TextAttributes textAttributes)
        {
            return GetFormattedText(textAttributes);
        }

        #region private methods

        /// <summary>
        /// Create the ID for specific new typeface object
        /// </summary>
        string BuildTypefaceID(FontFamily fontFamily, FontStyles fontStyle, FontWeights fontWeight)
        {
            // The key is the three values joined as strings, with no separator between them.
            return fontFamily + fontStyle.ToString() + fontWeight;
        }


        #region FormattedText tools methods

        ///<summary>Export Color object to System.Windows.Color object</summary>
        ///<param name="color">Color to convert</param>
        /// <returns>System.Windows.Color</returns>
        Color ToolkitColorToMediaColor(RGBAColor color)
        {
            // In printing mode colours are converted as if drawn over a white background.
            if (m_PrintingMode)
                return DrawingTools.ToolkitColorToMediaColorOverWhiteBackground(color);

            return DrawingTools.ToolkitColorToMediaColor(color);
        }

        private Typeface GetTypeface(TextAttributes textAttributes)
        {
            var typefaceID = BuildTypefaceID(textAttributes.TextFontFamily, textAttributes.TextFontStyle, textAttributes.TextFontWeight);

            // En el caso de que queramos utilizar el mismo tipo que el último obtenido
            if (m_CurrentTypefaceID == typefaceID) return m_CurrentTypeface;

            // En el caso de que queramos utilizar un tipo de letra que ya se haya definido con anterioridad
            if (m_TypefaceList.TryGetValue(typefaceID, out var tmpTypeface)) return tmpTypeface;

            // En el caso de que queramos utilizar un nuevo tipo de letra (entonces lo habrá que crearlo y almacenarlo en la lista de referencia)
            tmpTypeface = new Typeface(new System.Windows.Media.FontFamily(textAttributes.TextFontFamily.ToFontName()), textAttributes.TextFontStyle.ToFontStyle(), textAttributes.TextFontWeight.ToFontWeight(), FontStretches.Normal);
            // Add is reached only for IDs not yet in the list, so no duplicate key is ever added.
            m_TypefaceList.Add(typefaceID, tmpTypeface);

            m_CurrentTypefaceID = typefaceID;
            m_CurrentTypeface = tmpTypeface;

            return tmpTypeface;
        }

        private FormattedText GetFormattedText(TextAttributes textAttributes)
        {
            //Creamos el brush para el formatted text
            var myBrush = new SolidColorBrush(ToolkitColorToMediaColor(textAttributes.Color));

            //creamos el objeto texto formateado
            var formattedText = new FormattedText(textAttributes.Text,
                CultureInfo.CurrentCulture,
                FlowDirection.LeftToRight,
                GetTypeface(textAttributes),
                textAttributes.FontSize * m_TextZoomFactor,
                myBrush,
                null,
                TextFormattingMode.Ideal,
                GetPixelsPerDip());

            //Efecto Overline Subrayar texto
            formattedText.SetTextDecorations(DrawingTools.ToTextDecorationCollection(textAttributes.TextFontDecoration));

            return formattedText;
        }
        #endregion

        #endregion

        #region DPI Methods

        ///<summary>Gets the relationship between units of measure.</summary>
        /// <returns>Pixels per Dip</returns>
        private double GetPixelsPerDip()
        {
            // Each call reads the current DPI of the visual.
            return VisualTreeHelper.GetDpi(m_visual).PixelsPerDip;
        }
        #endregion

        #region Properties

        /// <summary>
        /// Sets printing mode on
        /// </summary>
        public bool PrintingMode
        {
            set => m_PrintingMode = value;
        }

        /// <summary>
        /// Write-only; the default value is 1.
        /// </summary>
        public double TextZoomFactor { set => m_TextZoomFactor = value; }

        #endregion
    }
}
