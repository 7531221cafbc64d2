/*
 * Reads the system's horizontal and vertical DPI once, through reflection on non-public static
 * SystemParameters properties, and converts between device-independent units, inches and pixels.
 * Every conversion uses only the horizontal value; the vertical value is exposed but not used
 * here.
 */
using System.Windows;
using System.Reflection;

namespace DxfDrawing
{
    static class DpiTools
    {
        private static readonly int m_DpiX;
        private static readonly int m_DpiY;

        /// <summary>
        /// Runs once before first use. If either property is not found, GetProperty returns null
        /// and the call to GetValue throws, which surfaces as a TypeInitializationException.
        /// </summary>
        static DpiTools()
        {
            PropertyInfo dpiXProperty = typeof(SystemParameters).GetProperty("DpiX", BindingFlags.NonPublic | BindingFlags.Static);
            PropertyInfo dpiYProperty = typeof(SystemParameters).GetProperty("Dpi", BindingFlags.NonPublic | BindingFlags.Static);
            m_DpiX = (int)dpiXProperty.GetValue(null, null);
            m_DpiY = (int)dpiYProperty.GetValue(null, null);
        }

        /// <summary>
        /// Divides by the horizontal DPI: at 96 DPI, an input of 192 gives 2.
        /// </summary>
        public static double DiuToPixel(double Dius)
        {
            double pixelSizeInches = 1.0 / m_DpiX;
            return Dius * pixelSizeInches;
        }

        public static double PixelToDiu(double pixels)
        {
            double pixelSizeInches = 1.0 / m_DpiX;
            return pixels / pixelSizeInches;
        }

        public static int DpiX
        {
            get { return m_DpiX; }
        }

        public static int DpiY
        {
            get { return m_DpiY; }
        }

        public static double InToDiu(double d)
        {
            return m_DpiX * d / 1.0;
        }

        public static double DiuToIn(double d)
        {
            return 1.0 * d / m_DpiX;
        }
    }
}
