/*
 * Converts WPF device-independent units to device pixels. The scale is read once, in the static
 * constructor, from a temporary HwndSource's TransformToDevice matrix: 1 at 96 DPI and 1.5 at 144
 * DPI.
 */
using System.Windows.Interop;

namespace ConnectionVisualization
{
    internal static class ConverterDiuToPixel
    {
        private static readonly double mWidth;
        private static readonly double mHeight;

        static ConverterDiuToPixel()
        {
            using (HwndSource source = new HwndSource(new HwndSourceParameters()))
            {
                var matrix = source.CompositionTarget.TransformToDevice;
                mWidth = matrix.M11;
                mHeight = matrix.M22;
            }
        }

        public static double ConvertWidth(double Diu)
        {
            return Diu * mWidth;
        }
        
        public static double ConvertHeight(double Diu)
        {
            return Diu * mHeight;
        }

        /// <summary>
        /// Math.Round rounds halves to even. At a scale of 1.5, 5 units give 7.5, returned as 8,
        /// and 3 units give 4.5, returned as 4.
        /// </summary>
        public static int ConvertWidth(int Diu)
        {
            return System.Convert.ToInt32(System.Math.Round(Diu * mWidth));            
        }

        public static int ConvertHeight(int Diu)
        {
            return System.Convert.ToInt32(System.Math.Round(Diu * mHeight));            
        }
    }
}
