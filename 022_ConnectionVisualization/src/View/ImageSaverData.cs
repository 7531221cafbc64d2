/*
 * Holds the settings of an image export: target file, horizontal and vertical values, format and
 * two aspect ratio factors. All of these are read-only outside the struct.
 */
namespace ConnectionVisualization.View
{
  public struct ImageSaverData
  {
    /// <summary>
    /// The vertical aspect factor comes before the horizontal one in the parameter list. Chaining
    /// to this() zero-initializes the struct, so its auto-properties can be assigned here.
    /// </summary>
    public ImageSaverData(string FileName,double HorizValue, double VertValue, FormatImage Format,double verticalAspectRatioFactor, double horizontalAspectRatioFactor)
      : this()
    {
      this.FileName = FileName;
      HorizontalValue = HorizValue;
      VerticalValue = VertValue;
      this.Format = Format;
      VerticalAspectRatioFactor = verticalAspectRatioFactor;
      HorizontalAspectRatioFactor = horizontalAspectRatioFactor;
    }

    public string FileName { get; private set; }

    public double HorizontalValue { get; private set; }

    public double VerticalValue { get; private set; }

    public FormatImage Format { get; private set; }

    public double VerticalAspectRatioFactor { get; private set; }

    public double HorizontalAspectRatioFactor { get; private set; }


  }
}
