/*
 * Builds WPF FormattedText objects from text attributes, caching one Typeface per family, style
 * and weight combination so repeated text does not rebuild them. Font size is multiplied by a zoom
 * factor, and in printing mode the brush color comes from the white-background palette. Both
 * settings are write-only and must be set before BuildFormattedText to affect its output.
 */
using System.Collections.Generic;
using System.Windows.Media;
using General.Core.Drawing;
using FontFamily = System.Windows.Media.FontFamily;

namespace DxfDrawing
{
    public class FormattedTextContainer
    {
        private SortedList<string, Typeface> m_TypefaceList = new SortedList<string, Typeface>();
        private string m_CurrentTypefaceID = string.Empty;
        private Typeface m_CurrentTypeface;
        private double m_TextZoomFactor = 1;
        private bool m_PrintingMode = false;

        #region API Private

        /// <summary>
        /// Concatenates the three enum names into the cache key: Arial, Italic and Bold give
        /// ArialItalicBold.
        /// </summary>
        private string BuildTypefaceID(EFontFamily fontFamily, FontStyles fontStyle, FontWeights fontWeight)
        {
            return fontFamily.ToString() + fontStyle.ToString() + fontWeight.ToString();
        }

        private Color ToolkitColorToMediaColor(RGBAColor color)
        {
            return m_PrintingMode ? DrawingTools.ToolkitColorToMediaColorOverWhiteBackground(color) : DrawingTools.ToolkitColorToMediaColor(color);
        }

        /// <summary>
        /// Checks the most recently created typeface first, then the sorted list. Only on a miss is
        /// a new Typeface built, added, and remembered as current; a hit in the list returns
        /// without changing the current entry.
        /// </summary>
        private Typeface GetTypeface(STextAttributes textAttributes)
        {
            string typeFaceID = BuildTypefaceID(textAttributes.TextFontFamily, textAttributes.TextFontStyle, textAttributes.TextFontWeight);

            if (m_CurrentTypefaceID == typeFaceID)
            {
                return m_CurrentTypeface;
            }

            if (m_TypefaceList.TryGetValue(typeFaceID, out Typeface typeface))
            {
                return typeface;
            }

            typeface = new Typeface(new FontFamily(DrawingTools.ToFontName(textAttributes.TextFontFamily)),
             DrawingTools.ToFontStyle(textAttributes.TextFontStyle),
             DrawingTools.ToFontWeight(textAttributes.TextFontWeight),
             System.Windows.FontStretches.Normal);

            // Add throws on a duplicate key, but this point is reached only after TryGetValue has
            // found none.
            m_TypefaceList.Add(typeFaceID, typeface);
            m_CurrentTypefaceID = typeFaceID;
            m_CurrentTypeface = typeface;

            return typeface;
        }

        private FormattedText GetFormattedText(STextAttributes textAttributes)
        {
            // A new brush is created for every call, in whichever color the printing mode selects.
            SolidColorBrush brush = new SolidColorBrush(ToolkitColorToMediaColor(textAttributes.Color));

            // The font size is scaled here, so size 10 with zoom 1.5 gives 15. Pixels per DIP is
            // fixed at 1.0.
            FormattedText formattedText = new FormattedText(textAttributes.Text,
                    System.Globalization.CultureInfo.CurrentCulture,
                    System.Windows.FlowDirection.LeftToRight,
                    GetTypeface(textAttributes),
                    textAttributes.FontSize * m_TextZoomFactor,
                    brush,
                    null,
                    TextFormattingMode.Ideal,
                    1.0);

            formattedText.SetTextDecorations(DrawingTools.ToTextDecorationCollection(textAttributes.TextFontDecoration));

            return formattedText;
        }

        #endregion API Private

        #region API Public

        public FormattedText BuildFormattedText(STextAttributes textAttributes)
        {
            return GetFormattedText(textAttributes);
        }

        #endregion API Public

        #region Properties

        public bool PrintingMode
        {
            set { m_PrintingMode = value; }
        }

        public double TextZoomFactor
        {
            set { m_TextZoomFactor = value; }
        }

        #endregion Properties
    }
}
