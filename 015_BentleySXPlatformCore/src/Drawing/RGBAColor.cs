/*
 * Stores a colour as four readonly bytes that can be built only through static factories, which
 * set alpha to 255 unless it is given. A table of named colours comes with it, all opaque except
 * Transparent.
 */
namespace General.Core.Drawing
{
    /// <summary>
    /// A colour with 8-bit red, green, blue and alpha (opacity) channels; alpha 255 is opaque.
    /// </summary>
    public struct RGBAColor
    {
        /// <summary>
        /// Public readonly fields make the struct immutable, so a changed colour is always a new
        /// value from a factory.
        /// </summary>
        public readonly byte red;
        public readonly byte green;
        public readonly byte blue;
        public readonly byte alpha;

        /// <summary>
        /// Private, so colours come only from the factories and the named fields below.
        /// </summary>
        private RGBAColor(byte red, byte green, byte blue, byte alpha)
        {
            this.red = red;
            this.green = green;
            this.blue = blue;
            this.alpha = alpha;
        }

        /// <summary>
        /// Always opaque: alpha is set to 255.
        /// </summary>
        public static RGBAColor FromRGB(byte red, byte green, byte blue)
        {
            return new RGBAColor(red, green, blue, 255);
        }

        public static RGBAColor FromRGBa(byte red, byte green, byte blue, byte alpha)
        {
            return new RGBAColor(red, green, blue, alpha);
        }

        /// <summary>
        /// The colour with another alpha.
        /// </summary>
        public static RGBAColor FromRGBa(RGBAColor color, byte alpha)
        {
            // Keeps red, green and blue of the given colour, so FromRGBa(RGBAColor.Red, 128) is
            // red with alpha 128.
            return new RGBAColor(color.red, color.green, color.blue, alpha);
        }

        /// <summary>
        /// Each channel inverted (255 - value); alpha is kept.
        /// </summary>
        public static RGBAColor FromNegative(RGBAColor color)
        {
            // 255 minus a byte always lies in 0..255, so the byte cast never wraps: red 200
            // becomes 55, and Black turns into White.
            return new RGBAColor((byte)(255 - color.red), (byte)(255 - color.green), (byte)(255 - color.blue), color.alpha);
        }

        public override string ToString()
        {
            // For example RGBAColor.Red prints as R255 G0 B0 A255.
            return string.Format("R{0} G{1} B{2} A{3}", red, green, blue, alpha);
        }

        /// <summary>
        /// Transparent is white with alpha 0, whereas a default RGBAColor has all four channels at
        /// 0, which is transparent black.
        /// </summary>
        public static readonly RGBAColor Transparent = FromRGBa(255, 255, 255, 0);
        public static readonly RGBAColor White = FromRGBa(255, 255, 255, 255);
        public static readonly RGBAColor Black = FromRGBa(0, 0, 0, 255);
        public static readonly RGBAColor Navy = FromRGBa(0, 0, 128, 255);
        public static readonly RGBAColor Blue = FromRGBa(0, 0, 255, 255);
        public static readonly RGBAColor Purple = FromRGBa(128, 0, 128, 255);
        public static readonly RGBAColor Green = FromRGBa(0, 128, 0, 255);
        public static readonly RGBAColor Brown = FromRGBa(165, 42, 42, 255);
        public static readonly RGBAColor Silver = FromRGBa(192, 192, 192, 255);
        public static readonly RGBAColor Red = FromRGBa(255, 0, 0, 255);
        public static readonly RGBAColor DodgerBlue = FromRGBa(30, 144, 255, 255);
        public static readonly RGBAColor DarkRed = FromRGBa(139, 0, 0, 255);
        public static readonly RGBAColor DarkOrange = FromRGBa(255, 140, 0, 255);
        public static readonly RGBAColor DarkGray = FromRGBa(169, 169, 169, 255);
        public static readonly RGBAColor Olive = FromRGBa(128, 128, 0, 255);
        public static readonly RGBAColor Yellow = FromRGBa(255, 255, 0, 255);
        public static readonly RGBAColor OliveDrab = FromRGBa(107, 142, 35, 255);
        public static readonly RGBAColor Maroon = FromRGBa(128, 0, 0, 255);
        public static readonly RGBAColor DeepSkyBlue = FromRGBa(0, 191, 255, 255);
        public static readonly RGBAColor DarkSlateGray = FromRGBa(47, 79, 79, 255);
        public static readonly RGBAColor Aqua = FromRGBa(0, 255, 255, 255);
        public static readonly RGBAColor Orange = FromRGBa(255, 165, 0, 255);
        public static readonly RGBAColor Lime = FromRGBa(0, 255, 0, 255);
        public static readonly RGBAColor LightSkyBlue = FromRGBa(135, 206, 250, 255);
        public static readonly RGBAColor Gray = FromRGBa(128, 128, 128, 255);
        public static readonly RGBAColor Fuchsia = FromRGBa(255, 0, 255, 255);
        public static readonly RGBAColor LimeGreen = FromRGBa(50, 205, 50, 255);
        public static readonly RGBAColor BurlyWood = FromRGBa(222, 184, 135, 255);
        public static readonly RGBAColor LightGray = FromRGBa(211, 211, 211, 255);
        public static readonly RGBAColor Teal = FromRGBa(0, 128, 128, 255);
    }
}
