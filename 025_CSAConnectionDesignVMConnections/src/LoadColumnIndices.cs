namespace CSAConnectionDesignVM.Connections
{
  // Grid column positions that the load/coordinate rows give to [Indexing(...)]; the attribute takes an
  // int, so these are int constants. The order follows each row's ColumnGroupHeading spans.

  /// <summary>Columns of BoltGroupLoadRecord_VM: description, eccentricities (1-2), shear and angle (3-4), axial (5).</summary>
  internal static class LoadColumnEnum
  {
    public const int Description = 0;
    public const int EccentricityX = 1;
    public const int EccentricityZ = 2;
    public const int Shear = 3;
    public const int Angle = 4;
    public const int Axial = 5;
  }

  /// <summary>Columns of LoadsAxV2V3M2M3Record_VM: description, the five forces (1-5), load type.</summary>
  internal static class ColForceLoadsColumnEnum
  {
    public const int Description = 0;
    public const int ColAxial = 1;
    public const int ColV2 = 2;
    public const int ColV3 = 3;
    public const int ColM22 = 4;
    public const int ColM33 = 5;
    public const int Load = 6;
  }

  /// <summary>Columns of LoadsCAxRecord_VM: description, axial (1), load type.</summary>
  internal static class ColCompressionLoadsColumnEnum
  {
    public const int Description = 0;
    public const int CCAxial = 1;
    public const int Load = 2;
  }

  /// <summary>Columns of the anchor/bolt coordinate rows: X and Y under one heading (0-1).</summary>
  internal static class AnchorOrigColumnEnum
  {
    public const int XCoord = 0;
    public const int YCoord = 1;
  }
}
