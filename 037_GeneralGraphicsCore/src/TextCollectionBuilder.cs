using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using General.Core.Drawing;

namespace General.GraphicsCore
{
  /// <summary>
  /// Draws the text groups of GraphicsCore.CreateTexts over a rendered image: each line is a glyph
  /// run placed by GlyphRunBuilder, turned by the group's angle about its anchor point.
  /// </summary>
  internal class TextCollectionBuilder
  {
    private readonly GlyphRunBuilder m_glyphRunBuilder = new GlyphRunBuilder(new DrawingVisual());

    /// <summary>
    /// The drawing spans width by height, like the image it is laid over. Groups are drawn from
    /// the deepest to the nearest, so nearer texts lie on top. A cancelled token gives null.
    /// </summary>
    public DrawingGroup DrawTextOverDrawing(double width, double height, IEnumerable<TextGroup> textGroups, CancellationTokenSource cancellationTokenSource, double fontSizeFactor)
    {
      var drawing = new DrawingGroup();
      drawing.Children.Add(new GeometryDrawing(Brushes.Transparent, null, new RectangleGeometry(new Rect(0.0, 0.0, width, height))));

      foreach (var textGroup in textGroups.OrderByDescending(group => group.ZDepth))
      {
        if (cancellationTokenSource != null && cancellationTokenSource.IsCancellationRequested)
          return null;

        var groupDrawing = new DrawingGroup();
        var transform = new TransformGroup();
        transform.Children.Add(new RotateTransform(textGroup.AngleDeg));
        transform.Children.Add(new TranslateTransform(textGroup.Point.X, textGroup.Point.Y));
        groupDrawing.Transform = transform;

        int lineIndex = 0;
        foreach (var line in textGroup.Texts)
        {
          var glyphRun = m_glyphRunBuilder.Create(line.Text, line.TextStyle.Size * fontSizeFactor, textGroup.HorizontalAlignment,
            textGroup.VerticalAlignment, lineIndex++, textGroup.Texts.Count);
          if (glyphRun == null)
            continue;
          var color = line.TextStyle.Color;
          var brush = new SolidColorBrush(Color.FromArgb(color.alpha, color.red, color.green, color.blue));
          brush.Freeze();
          groupDrawing.Children.Add(new GlyphRunDrawing(brush, glyphRun));
        }
        drawing.Children.Add(groupDrawing);
      }

      drawing.Freeze();
      return drawing;
    }

    public ImageSource DrawTextOverBitmap(BitmapSource bitmap, IEnumerable<TextGroup> textGroups, double fontSizeFactor, CancellationTokenSource cancellationTokenSource)
    {
      var texts = DrawTextOverDrawing(bitmap.Width, bitmap.Height, textGroups, cancellationTokenSource, fontSizeFactor);
      return new ImageConvert().ToImageDrawing(bitmap, texts);
    }
  }
}
