using System;
using System.Drawing;
using General.Core.Drawing;

namespace General.GraphicsCore
{
    public class GraphicsCoreGDI : GraphicsCore
    {
        public GraphicsCoreGDI() : base(false)
        {
        }

        public static Color ToColor(RGBAColor color)
        {
            return Color.FromArgb((int)color.alpha, (int)color.red, (int)color.green, (int)color.blue);
        }

        public static Brush ToBrush(RGBAColor color)
        {
            return new SolidBrush(ToColor(color));
        }

        private readonly Font m_font = new Font("Tahoma", 8);

        private void DrawTexts(System.Drawing.Bitmap bitmap)
        {
        }

        public Bitmap CreateBitmap()
        {
            IntPtr hBitmap;
            if (!TryDrawHBitmap(out hBitmap))
            {
                return null;
            }

            // The handle from TryDrawHBitmap is converted into a GDI+ bitmap; a failed draw yields
            // null rather than throwing.
            var bitmap = System.Drawing.Image.FromHbitmap(hBitmap);

            // Text is drawn after conversion so it lands on top of the rendered scene.
            DrawTexts(bitmap);

            return bitmap;
        }
    }
}
