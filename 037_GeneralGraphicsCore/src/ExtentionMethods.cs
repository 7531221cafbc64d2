/*
 * Extension conversions between Core.Drawing values and the QVision wrapper's colour, mapping-mode
 * and line-style types, plus a helper that casts list values into an array.
 */
using General.QVisionWrapper;
using System;
using System.Collections.Generic;


namespace General.GraphicsCore
{
  internal static class ExtentionMethods
  {
    /// <summary>
    /// Scales each 0..255 channel to a float, so 255 becomes 1.0; alpha is dropped.
    /// </summary>
    public static CsQVrgb ToCsQVrgb(this Core.Drawing.RGBAColor color)
    {
      return new CsQVrgb(color.red / 255f, color.green / 255f, color.blue / 255f);
    }

    /// <summary>
    /// Reverses the scaling with truncation: 0.999 * 255 = 254.745, which gives 254.
    /// </summary>
    public static Core.Drawing.RGBAColor ToRGB(this CsQVrgb color)
    {
      return Core.Drawing.RGBAColor.FromRGB(
          (byte)(255f * color.Red),
          (byte)(255f * color.Green),
          (byte)(255f * color.Blue));
    }

    public static CsQvMappingMode ToCsQvMappingMode(
        this Core.Drawing.MappingMode mappingMode)
    {
      switch (mappingMode)
      {
        case Core.Drawing.MappingMode.Planar:
          return CsQvMappingMode.CS_QVMAP_REPEAT;
        case Core.Drawing.MappingMode.Spherical:
          return CsQvMappingMode.CS_QVMAP_SINGLE;
        case Core.Drawing.MappingMode.Cylindrical:
          return CsQvMappingMode.CS_QVMAP_SCALED;
        default:
          throw new ArgumentException("Invalid mapping mode");
      }
    }

    /// <summary>
    /// Packs inverted alpha, blue, green and red from high to low byte, so opaque pure red gives
    /// 0x000000FF. The shift is done in int, so an inverted alpha of 128 or more makes the result
    /// negative.
    /// </summary>
    public static long ToLong(this Core.Drawing.RGBAColor color)
    {
      int inverseAlpha = 255 - color.alpha;
      int blue = color.blue;
      int green = color.green;
      int red = color.red;
      return inverseAlpha << 24 | blue << 16 | green << 8 | red;
    }

    /// <summary>
    /// Casts each value in list order and ignores the keys; an empty list gives an empty array, and
    /// a value that is not a T throws InvalidCastException.
    /// </summary>
    public static T[] ToArray<T>
      (this IList<KeyValuePair<double, object>> list)
    {
      T[] outArray = new T[list.Count];
      for (int i = 0; i < list.Count; i++)
      {
        outArray[i] = (T)list[i].Value;
      }
      return outArray;
    }

    public static long ToLong(
        this Core.Drawing.LineStyles lineStyle)
    {
      switch (lineStyle)
      {
        case Core.Drawing.LineStyles.Continuous:
          return 0x0000000000000000L;
        case Core.Drawing.LineStyles.DashDot:
          return 0x00000000FF10FF10L;
        case Core.Drawing.LineStyles.Dashed:
          return 0x00000000F0A1F0A1L;
        case Core.Drawing.LineStyles.Dot:
          return 0x00000000F0F0F0F0L;

        case Core.Drawing.LineStyles.DashDotDot:
          return 0x0000000011111111L;

        default:
          throw new ArgumentException("Unsupported line style.");
      }
    }
  }
}
