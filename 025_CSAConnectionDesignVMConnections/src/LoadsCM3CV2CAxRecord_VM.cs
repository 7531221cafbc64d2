/*
 * Holds one row of a loads table: a description, a ForcePerLength Axial value, a ForceLength M33
 * moment and a ForcePerLength V22 value. The constructor seeds the three Quantities with typed
 * zeros and leaves Description null. The setters just store the value, skipping the write when it
 * equals the current one.
 */
using System;
using CSAConnectionDesign.LanguageStrings;
using General.ControlsBuilder.Annotations;
using General.Core;

namespace CSAConnectionDesignVM.Connections
{
  /// <summary>
  /// By Indexing value, the 1 to 3 heading spans Axial, M33 and V22, and the 0,0 heading covers
  /// only Description.
  /// </summary>
  [Serializable]
  [ColumnGroupHeading(nameof(CSAStrings.LABEL_DEP_00000004), typeof(CSAStrings), 0, 0)]
  [ColumnGroupHeading(nameof(CSAStrings.LABEL_DEP_00000005), typeof(CSAStrings), 1, 3)]
  public class LoadsCM3CV2CAxRecord_VM
  {
    private string mDescription;
    private Bentley.Structural.Units.Quantity mAxial;
    private Bentley.Structural.Units.Quantity mM33;
    private Bentley.Structural.Units.Quantity mV22;

    public LoadsCM3CV2CAxRecord_VM()
    {
      this.mAxial = 0.0.FromDataType(DataType.ForcePerLength);
      this.mM33 = 0.0.FromDataType(DataType.ForceLength);
      this.mV22 = 0.0.FromDataType(DataType.ForcePerLength);
    }

    [ColumnAttribute(nameof(CSAStrings.LABEL_DEP_00000006), typeof(CSAStrings), Width = 110.0)]
    [Indexing(0)]
    public string Description
    {
      get => this.mDescription;
      set
      {
        // While the field is null, any value is stored; otherwise an equal string skips the write,
        // and null clears it.
        if (this.mDescription != null && this.mDescription.Equals(value))
          return;
        this.mDescription = value;
      }
    }

    [Column(nameof (CSAStrings.LABEL_DEP_00000007), typeof (CSAStrings), Width = 60.0)]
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

    /// <summary>
    /// V22 reuses LABEL_DEP_00000008, the label used by the V2 columns of the other records, with
    /// the same ForcePerLength data type.
    /// </summary>
    [ColumnAttribute(nameof(CSAStrings.LABEL_DEP_00000008), typeof(CSAStrings), Width = 60.0)]
    [Indexing(3)]
    [QuantitySpecificationsAttribute(DataType.ForcePerLength, false)]
    public Bentley.Structural.Units.Quantity V22
    {
      get => this.mV22;
      set
      {
        if (this.mV22.Equals(value))
          return;
        this.mV22 = value;
      }
    }
  }
}
