/*
 * Holds eight colour values as the strings they were given and turns one into a WPF Color through
 * ColorConverter each time its Color property is read. The *String properties hand back the raw
 * text unchanged. The parameterless instance leaves every string null with HasCustomColors false,
 * so callers should check that flag before reading any Color property.
 */
using System.Windows.Media;
#nullable enable
namespace General.ControlsBuilder.RibbonToolbar
{
    /// <summary>
    /// Custom colors to use as a replacement of the MS office standard colors.
    /// </summary>
    public class CustomColors
    {
        private string? m_accent;
        private string? m_accentMouseOver;
        private string? m_alternativeColor;
        private string? m_basicColor;
        private string? m_markerColor;
        private string? m_markerInvertedColor;
        private string? m_mouseOverColor;
        private string? m_mousePressedColor;
        private bool m_hasCustomColors;

        /// <summary>
        /// Parses WPF colour syntax such as "#FF0000", which gives A=255, R=255, G=0, B=0, or a
        /// named colour such as "Red". A string the converter cannot parse makes the calling getter
        /// throw.
        /// </summary>
        private Color ConvertToColor(string? hexString)
        {
            return (Color)System.Windows.Media.ColorConverter.ConvertFromString(hexString);
        }

        /// <summary>
        /// Marks the instance as carrying no replacement colours; all strings remain null.
        /// </summary>
        public CustomColors() 
        {
            m_hasCustomColors = false;
        }
        /// <summary>
        /// Arguments are stored in order without validation; the last one, pressedColor, backs
        /// MousePressed.
        /// </summary>
        public CustomColors(
            string accent,
            string accentMouseOver,
            string alternativeColor,
            string basicColor,
            string markerColor,
            string markerInvertedColor,
            string mouseOverColor,
            string pressedColor)
        {
            // Set even when the strings are empty or malformed; it only records which constructor
            // ran.
            m_hasCustomColors = true;
            m_accent = accent;
            m_accentMouseOver = accentMouseOver;
            m_alternativeColor = alternativeColor;
            m_basicColor = basicColor;
            m_markerColor = markerColor;
            m_markerInvertedColor = markerInvertedColor;
            m_mouseOverColor = mouseOverColor;
            m_mousePressedColor = pressedColor;
        }

        public bool HasCustomColors { get { return m_hasCustomColors; } }

        /// <summary>
        /// The value is not cached, so each read parses the string again.
        /// </summary>
        public Color Accent { get { return ConvertToColor(m_accent); } }

        public Color AccentMouseOver { get { return ConvertToColor(m_accentMouseOver); } }

        public Color Alternative { get { return ConvertToColor(m_alternativeColor); } }

        public Color Basic { get { return ConvertToColor(m_basicColor); } }

        public Color Marker { get { return ConvertToColor(m_markerColor); } }

        public Color MarkerInverted { get { return ConvertToColor(m_markerInvertedColor); } }

        public Color MouseOver { get { return ConvertToColor(m_mouseOverColor); } }

        public Color MousePressed { get { return ConvertToColor(m_mousePressedColor); } }

        /// <summary>
        /// Returns exactly the text passed in, or null on a default instance.
        /// </summary>
        public string? AccentString { get { return m_accent; } }

        public string? AccentMouseOverString { get { return m_accentMouseOver; } }

        public string? AlternativeString { get { return m_alternativeColor; } }

        public string? BasicString { get { return m_basicColor; } }

        public string? MarkerString { get { return m_markerColor; } }

        public string? MarkerInvertedString { get { return m_markerInvertedColor; } }

        public string? MouseOverString { get { return m_mouseOverColor; } }

        public string? MousePressedString { get { return m_mousePressedColor; } }
    }
}
