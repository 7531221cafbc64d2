/*
 * Reads the screen DPI once, through non-public static properties of SystemParameters, and
 * converts between inches, pixels and a unit scaled by DpiX. DpiY is read and exposed but no
 * conversion uses it.
 */
using System.Reflection;
using System.Windows;

namespace General.DesktopControls.Drawing
{
    internal static class DpiTools
    {
        private const double DEV_ICH = 1.0;

        private static readonly int m_DpiX;
        private static readonly int m_DpiY;

        /// <summary>
        /// The static constructor runs once, before first use, so every conversion shares the same
        /// DPI values for the life of the process.
        /// </summary>
        static DpiTools()
        {
            var dpiXProperty = typeof(SystemParameters).GetProperty("DpiX", BindingFlags.NonPublic | BindingFlags.Static);
            var dpiYProperty = typeof(SystemParameters).GetProperty("Dpi", BindingFlags.NonPublic | BindingFlags.Static);
            m_DpiX = (int)dpiXProperty.GetValue(null, null);
            m_DpiY = (int)dpiYProperty.GetValue(null, null);
        }

        /// <summary>
        /// Divides by DpiX: at 96 DPI, 96 gives 1.0.
        /// </summary>
        public static double DiuToPixel(double Dius)
        {
            double u = 1.0 / m_DpiX;
            return Dius * u;
        }

        /// <summary>
        /// Multiplies by DpiX: at 96 DPI, 1.0 gives 96.
        /// </summary>
        public static double PixelToDiu(double pixels)
        {
            double u = 1.0 / m_DpiX;
            return pixels / u;
        }

        public static int DpiX => m_DpiX;

        public static int DpiY => m_DpiY;

        /// <summary>
        /// DEV_ICH is 1.0, so this is inches times DpiX: at 96 DPI, 0.1 inch gives 9.6.
        /// </summary>
        public static double InToDiu(double d)
        {
            return m_DpiX * d / DEV_ICH;

        }

        public static double DiuToIn(double d)
        {
            return (DEV_ICH * d) / m_DpiX;
        }
    }
}
