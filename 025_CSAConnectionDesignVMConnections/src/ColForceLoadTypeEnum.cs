namespace CSAConnectionDesignVM.Connections
{
  /// <summary>
  /// Load types the column load rows offer in their drop-down (a row's LoadType holds the member as
  /// an int); numbered as the AS sibling's column compression rows number theirs (Specified 0,
  /// Ultimate 2).
  /// </summary>
  public enum ColForceLoadTypeEnum
  {
    Specified = 0,
    Unfactored = 1,
    Ultimate = 2
  }
}
