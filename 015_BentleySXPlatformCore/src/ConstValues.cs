namespace General.Core
{
  /// <summary>
  /// Style markers that equation log templates take as format arguments; each one switches its
  /// style on where it first stands and off where it stands again.
  /// </summary>
  public static class ConstValues
  {
    public const string p_Bold = "~*B~";
    public const string p_Regular = "~*B~";
    public const string p_Italic = "~*I~";
    public const string p_NotItalic = "~*I~";
  }
}
