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

    /// <summary>
    /// The fixed unit an equation that builds its own log text writes a value in.
    /// </summary>
    public enum eUnitType
    {
        mm,
        mm3,
        /// <summary>
        /// Forces in kN.
        /// </summary>
        Force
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
            return style + DoubleExtension.ToSmartString(value) + style;
        }

        /// <summary>
        /// A plain number, as General.Core writes it.
        /// </summary>
        public static string ToSmartString(this double value)
        {
            return DoubleExtension.ToSmartString(value);
        }

        /// <summary>
        /// The value read in the fixed unit, followed by the unit in square brackets in unit style.
        /// </summary>
        public static string ToSmartString(this double value, eUnitType unit)
        {
            UnitDisplay display = unit == eUnitType.mm ? UnitDisplay.Length_mm : unit == eUnitType.mm3 ? UnitDisplay.Volume_mm3 : UnitDisplay.Force_kN;
            return value.ToSmartString(display, "~Unit1~[", "]~Unit1~");
        }
    }
}
