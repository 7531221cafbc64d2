/*
 * Holds one row with a description and a single V2 value of data type ForcePerLength. The
 * constructor seeds V2 with a typed zero, while Description stays null.
 */
using System;
using CSAConnectionDesign.LanguageStrings;
using General.ControlsBuilder.Annotations;
using General.Core;

namespace CSAConnectionDesignVM.Connections
{
  /// <summary>
  /// Only column 1 gets a group heading here; the Description column at Indexing 0 has none.
  /// </summary>
  [Serializable]
  [ColumnGroupHeading(nameof(CSAStrings.LABEL_DEP_00000005), typeof(CSAStrings), 1, 1)]
  public class LoadsCV2Record_VM
  {
    private string mDescription;
    private Bentley.Structural.Units.Quantity mV2;

    public LoadsCV2Record_VM() => this.mV2 = 0.0.FromDataType(DataType.ForcePerLength);

    [ColumnAttribute(nameof(CSAStrings.LABEL_DEP_00000006), typeof(CSAStrings), Width = 110.0)]
    [Indexing(0)]
    public string Description
    {
      get => this.mDescription;
      set
      {
        // While the field is null, any value is stored; otherwise an equal string skips the write.
        if (this.mDescription != null && this.mDescription.Equals(value))
          return;
        this.mDescription = value;
      }
    }

    [ColumnAttribute(nameof(CSAStrings.LABEL_DEP_00000008), typeof(CSAStrings), Width = 60.0)]
    [Indexing(1)]
    [QuantitySpecificationsAttribute(DataType.ForcePerLength, false)]
    public Bentley.Structural.Units.Quantity V2
    {
      get => this.mV2;
      set
      {
        if (this.mV2.Equals(value))
          return;
        this.mV2 = value;
      }
    }
  }
}
