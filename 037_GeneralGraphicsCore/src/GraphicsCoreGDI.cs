using System;
using System.Drawing;
using System.Linq;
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
            return Color.FromArgb(color.alpha, color.red, color.green, color.blue);
        }

        public static Brush ToBrush(RGBAColor color)
        {
            return new SolidBrush(ToColor(color));
        }

        private readonly Font m_font = new Font("Tahoma", 8);

        /// <summary>
        /// Draws the texts of CreateTexts as the WPF wrapper's TextCollectionBuilder does: deepest
        /// group first, each turned by its angle about its anchor, its lines stacked and aligned on
        /// it, in the held font's face at each line's size times FontSizeFactor, in pixels.
        /// </summary>
        private void DrawTexts(System.Drawing.Bitmap bitmap)
        {
            using (var graphics = Graphics.FromImage(bitmap))
            {
                foreach (var textGroup in CreateTexts().OrderByDescending(group => group.ZDepth))
                {
                    graphics.ResetTransform();
                    graphics.TranslateTransform((float)textGroup.Point.X, (float)textGroup.Point.Y);
                    graphics.RotateTransform((float)textGroup.AngleDeg);
                    var signs = Tools.GetAligmentSigns(textGroup.HorizontalAlignment, textGroup.VerticalAlignment);
                    int totalLines = textGroup.Texts.Count;
                    int lineIndex = 0;

                    foreach (var line in textGroup.Texts)
                    {
                        using (var font = new Font(m_font.FontFamily, (float)(line.TextStyle.Size * FontSizeFactor), m_font.Style, GraphicsUnit.Pixel))
                        using (var brush = ToBrush(line.TextStyle.Color))
                        {
                            var size = graphics.MeasureString(line.Text, font);
                            // The same placement as GlyphRunBuilder, from the line's top: X = -1
                            // starts the line at the anchor, Y = 1 hangs the block below it.
                            float x = (float)(-size.Width / 2.0 - signs.X * size.Width / 2.0);
                            float y = (float)(-size.Height * totalLines / 2.0 + signs.Y * size.Height * totalLines / 2.0 + size.Height * lineIndex++);
                            graphics.DrawString(line.Text, font, brush, x, y);
                        }
                    }
                }
            }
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
