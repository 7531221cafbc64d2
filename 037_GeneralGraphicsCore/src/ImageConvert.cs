/*
 * Places text over an image: the image becomes an ImageDrawing at the origin at its own size,
 * followed by the group, which draws on top of it; a null group returns the image unchanged.
 */
using System.Windows;
using System.Windows.Media;

namespace General.GraphicsCore
{
  public class ImageConvert
  {
    public ImageSource ToImageDrawing(ImageSource imageSoruce, DrawingGroup drawingGroup)
    {
      if (drawingGroup is null)
      {
        return imageSoruce;
      }

      var colorArea = new ImageDrawing(imageSoruce, new Rect(new Size(imageSoruce.Width, imageSoruce.Height)));
      DrawingGroup group = new DrawingGroup
      {
        Children =
        {
          colorArea,
          drawingGroup,
        }
      };

      return new DrawingImage(group);
    }
  }
}
