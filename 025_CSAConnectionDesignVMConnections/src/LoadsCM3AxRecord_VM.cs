/*
 * Holds one row of a loads table: a description, a ForcePerLength Axial value, two ForceLength
 * moments M33 and M22, and an integer LoadType picked from a fixed list. The constructor seeds the
 * three Quantity fields with typed zeros, while Description starts null and LoadType starts 0.
 * Each setter only stores its value, skipping the write when it equals the current one, with no
 * checks and no notification.
 */
using System;
using CSAConnectionDesign.LanguageStrings;
using General.ControlsBuilder.Annotations;
using General.Core;

namespace CSAConnectionDesignVM.Connections
{
  /// <summary>
  /// The headings cover Indexing 0 and 1 to 3; LoadType at Indexing 4 sits outside both.
  /// </summary>
  [Serializable]
  [ColumnGroupHeading(nameof(CSAStrings.LABEL_DEP_00000004), typeof(CSAStrings), 0, 0)]
  [ColumnGroupHeading(nameof(CSAStrings.LABEL_DEP_00000005), typeof(CSAStrings), 1, 3)]
  public class LoadsCM3AxRecord_VM
  {
    private string mDescription;
    private Bentley.Structural.Units.Quantity mAxial;
    private Bentley.Structural.Units.Quantity mM33;
    private Bentley.Structural.Units.Quantity mM22;
    private int mLoadType;

    public LoadsCM3AxRecord_VM()
    {
      this.mAxial = 0.0.FromDataType(DataType.ForcePerLength);
      this.mM33 = 0.0.FromDataType(DataType.ForceLength);
      this.mM22 = 0.0.FromDataType(DataType.ForceLength);
    }

    /// <summary>
    /// ValuesList and the Indexing(4) it shares with LoadType tie this list to that column. Only
    /// keys 0 and 2 are offered, so the default LoadType of 0 matches the first entry. The LoadType
    /// setter does not restrict values, so 1 or any other int passed in is still stored.
    /// </summary>
    [Indexing(4)]
    [ValuesList]
    public static DisplayedKeyValuePair<int>[] LoadTypeItems() => new DisplayedKeyValuePair<int>[2]
    {
      new DisplayedKeyValuePair<int>(0, CSAStrings.DROPDOWN_DEP_00000001),
      new DisplayedKeyValuePair<int>(2, CSAStrings.DROPDOWN_DEP_00000003)
    };

    [ColumnAttribute(nameof(CSAStrings.LABEL_DEP_00000006), typeof(CSAStrings), Width = 110.0)]
    [Indexing(0)]
    public string Description
    {
      get => this.mDescription;
      set
      {
        if (this.mDescription != null && this.mDescription.Equals(value))
          return;
        this.mDescription = value;
      }
    }

    [ColumnAttribute(nameof(CSAStrings.LABEL_DEP_00000007), typeof(CSAStrings), Width = 60.0)]
    [Indexing(1)]
    [QuantitySpecificationsAttribute(DataType.ForcePerLength, false)]
    public Bentley.Structural.Units.Quantity Axial
    {
      get => this.mAxial;
      set
      {
        if (this.mAxial.Equals(value))
          return;
        this.mAxial = value;
      }
    }

    [ColumnAttribute(nameof(CSAStrings.LABEL_DEP_0000000B), typeof(CSAStrings), Width = 60.0)]
    [Indexing(2)]
    [QuantitySpecificationsAttribute(DataType.ForceLength, false)]
    public Bentley.Structural.Units.Quantity M33
    {
      get => this.mM33;
      set
      {
        if (this.mM33.Equals(value))
          return;
        this.mM33 = value;
      }
    }

    [ColumnAttribute(nameof(CSAStrings.LABEL_DEP_0000000A), typeof(CSAStrings), Width = 60.0)]
    [Indexing(3)]
    [QuantitySpecificationsAttribute(DataType.ForceLength, false)]
    public Bentley.Structural.Units.Quantity M22
    {
      get => this.mM22;
      set
      {
        if (this.mM22.Equals(value))
          return;
        this.mM22 = value;
      }
    }

    /// <summary>
    /// Holds the integer key of an entry from LoadTypeItems rather than its displayed text.
    /// </summary>
    [Column(nameof (CSAStrings.LABEL_DEP_0000000C), typeof (CSAStrings), Width = 100.0)]
    [Indexing(4)]
    public int LoadType
    {
      get => this.mLoadType;
      set
      {
        if (this.mLoadType.Equals(value))
          return;
        this.mLoadType = value;
      }
    }
  }
}
