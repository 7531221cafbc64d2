using General.Core;

namespace ISConnectionDesign.IS800_07
{
    /// <summary>
    /// How an equation value is followed by its unit in the design log.
    /// </summary>
    public enum ENTERS
    {
        /// <summary>
        /// The unit in square brackets in unit style, as the "{2}[", "]{2}" pair of the other equations.
        /// </summary>
        SQUARE_BRACKET
    }

    public static class LogFormats
    {
        public static string ToSmartString(this double value, DataType dataType, ENTERS enclosure)
        {
            return value.ToSmartString(dataType, "{2}[", "]{2}");
        }

        /// <summary>
        /// The value set in a log style (such as "~math~"): the marker opens and closes it, as the
        /// bold marker does around a result.
        /// </summary>
        public static string ToSmartString(this double value, string style)
        {
            return style + value.ToSmartString() + style;
        }
    }
}
