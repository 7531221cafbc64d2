/*
 * Presents column force load cases as spreadsheet rows holding a description, axial force, two
 * shears, two moments and a load type key. LoadsAxV2V3M2M3Record_VM is the editable row, and
 * LoadsAxV2V3M2M3_VM converts between arrays of those rows and a shared SpreadSheetData store of
 * ILoadsAxV2V3M2M3Record. Reading Records builds fresh rows from the store each time. Assigning
 * Records builds new LoadsAxV2V3M2M3Record objects and replaces the store's Data in one step.
 */
using System;
using System.Collections.Generic;
using General.ControlsBuilder.Annotations;
using CSAConnectionDesign.LanguageStrings;
using Bentley.Structural.Units;
using General.Core;
using CSAConnectionDesign.Connections;

namespace CSAConnectionDesignVM.Connections
{
  [Serializable]
  [ColumnGroupHeading(nameof(CSAStrings.LABEL_DEP_00000004), typeof(CSAStrings), 0, 0)]
  [ColumnGroupHeading(nameof(CSAStrings.LABEL_DEP_00000005), typeof(CSAStrings), 1, 5)]
  public class LoadsAxV2V3M2M3Record_VM
  {
    private string mDescription;
    private Quantity mColAxial;
    private Quantity mColV2;
    private Quantity mColV3;
    private Quantity mColM22;
    private Quantity mColM33;
    private int mLoadType;

    /// <summary>
    /// The axial and shear columns get force zeros and M22 and M33 get moment zeros. mLoadType is
    /// not set here, so it starts at the int default of 0.
    /// </summary>
    public LoadsAxV2V3M2M3Record_VM()
    {
      mColAxial = 0.0.FromDataType(DataType.Force);
      mColV2 = 0.0.FromDataType(DataType.Force);
      mColV3 = 0.0.FromDataType(DataType.Force);
      mColM22 = 0.0.FromDataType(DataType.Moment);
      mColM33 = 0.0.FromDataType(DataType.Moment);
    }
    /// <summary>
    /// Supplies the drop-down for the load type column and shares the ColForceLoadsColumnEnum.Load
    /// index with LoadType. Each entry pairs a ColForceLoadTypeEnum value cast to int with its
    /// display string, and only Specified and Unfactored are offered here.
    /// </summary>
    [Indexing(ColForceLoadsColumnEnum.Load)]
    [ValuesList()]
    public static DisplayedKeyValuePair<int>[] LoadTypeItems()
    {
      return new DisplayedKeyValuePair<int>[] {new DisplayedKeyValuePair<int>((int)ColForceLoadTypeEnum.Specified, CSAStrings.DROPDOWN_DEP_00000001), new DisplayedKeyValuePair<int>((int)ColForceLoadTypeEnum.Unfactored, CSAStrings.DROPDOWN_DEP_00000002)};
    }
    
    [Indexing(ColForceLoadsColumnEnum.Description)]
    [Column(nameof(CSAStrings.LABEL_DEP_00000006), typeof(CSAStrings), Width = 110)]
    public string Description
    {
      get
      {
        return mDescription;
      }

      set
      {
        // An equal string is ignored, and while the field is null the value is always stored.
        if (mDescription != null && mDescription.Equals(value))
          return;
        mDescription = value;
      }
    }

    [Indexing(ColForceLoadsColumnEnum.ColAxial)]
    [Column(nameof(CSAStrings.LABEL_DEP_00000007), typeof(CSAStrings), Width = 60)]
    [QuantitySpecifications(DataType.Force)]
    public Quantity ColAxial
    {
      get
      {
        return mColAxial;
      }

      set
      {
        if (mColAxial.Equals(value))
          return;
        mColAxial = value;
      }
    }

    [Indexing(ColForceLoadsColumnEnum.ColV2)]
    [Column(nameof(CSAStrings.LABEL_DEP_00000008), typeof(CSAStrings), Width = 60)]
    [QuantitySpecifications(DataType.Force)]
    public Quantity ColV2
    {
      get
      {
        return mColV2;
      }

      set
      {
        if (mColV2.Equals(value))
          return;
        mColV2 = value;
      }
    }

    [Indexing(ColForceLoadsColumnEnum.ColV3)]
    [Column(nameof(CSAStrings.LABEL_DEP_00000009), typeof(CSAStrings), Width = 60)]
    [QuantitySpecifications(DataType.Force)]
    public Quantity ColV3
    {
      get
      {
        return mColV3;
      }

      set
      {
        if (mColV3.Equals(value))
          return;
        mColV3 = value;
      }
    }

    [Indexing(ColForceLoadsColumnEnum.ColM22)]
    [Column(nameof(CSAStrings.LABEL_DEP_0000000A), typeof(CSAStrings), Width = 60)]
    [QuantitySpecifications(DataType.Moment)]
    public Quantity ColM22
    {
      get
      {
        return mColM22;
      }

      set
      {
        if (mColM22.Equals(value))
          return;
        mColM22 = value;
      }
    }

    [Indexing(ColForceLoadsColumnEnum.ColM33)]
    [Column(nameof(CSAStrings.LABEL_DEP_0000000B), typeof(CSAStrings), Width = 60)]
    [QuantitySpecifications(DataType.Moment)]
    public Quantity ColM33
    {
      get
      {
        return mColM33;
      }

      set
      {
        if (mColM33.Equals(value))
          return;
        mColM33 = value;
      }
    }

    /// <summary>
    /// Holds the int key chosen from LoadTypeItems rather than the enum itself, and no check here
    /// limits it to that list.
    /// </summary>
    [Indexing(ColForceLoadsColumnEnum.Load)]
    [Column(nameof(CSAStrings.LABEL_DEP_0000000C), typeof(CSAStrings), Width = 100)]
    public int LoadType
    {
      get
      {
        return mLoadType;
      }

      set
      {
        if (mLoadType.Equals(value))
          return;
        mLoadType = value;
      }
    }
  }

  /// <summary>
  /// Keeps only a reference to the store, and every read and write of Records goes through it.
  /// </summary>
  public class LoadsAxV2V3M2M3_VM
  {
    private readonly SpreadSheetData<ILoadsAxV2V3M2M3Record> mData;
    /// <summary>
    /// Creates one new row per stored record in enumeration order, copying all seven fields
    /// including the load type key.
    /// </summary>
    private LoadsAxV2V3M2M3Record_VM[] CreateRecords()
    {
      List<LoadsAxV2V3M2M3Record_VM> records = new List<LoadsAxV2V3M2M3Record_VM>();
      foreach (ILoadsAxV2V3M2M3Record record in mData)
      {
        var VM = new LoadsAxV2V3M2M3Record_VM();
        VM.Description = record.Description;
        VM.ColAxial = record.ColAxial;
        VM.ColV2 = record.ColV2;
        VM.ColV3 = record.ColV3;
        VM.ColM22 = record.ColM22;
        VM.ColM33 = record.ColM33;
        VM.LoadType = record.LoadType;
        records.Add(VM);
      }
      return records.ToArray();
    }

    /// <summary>
    /// Builds the replacement array index by index so row order is kept. An empty input clears the
    /// store, and a null row throws before mData.Data is reached, leaving the old data in place.
    /// </summary>
    private void AssignRecords(LoadsAxV2V3M2M3Record_VM[] Records)
    {
      var records = new ILoadsAxV2V3M2M3Record[Records.Length];
      var count = 0;
      foreach (var vmrecord in Records)
      {
        var record = new LoadsAxV2V3M2M3Record();

        record.Description = vmrecord.Description;
        record.ColAxial = vmrecord.ColAxial;
        record.ColV2 = vmrecord.ColV2;
        record.ColV3 = vmrecord.ColV3;
        record.ColM22 = vmrecord.ColM22;
        record.ColM33 = vmrecord.ColM33;
        record.LoadType = vmrecord.LoadType;

        records[count] = record;
        count++;
      }
      mData.Data = records;
    }

    public LoadsAxV2V3M2M3_VM(SpreadSheetData<ILoadsAxV2V3M2M3Record> Data)
    {
      mData = Data;
    }

    /// <summary>
    /// Each get returns new row objects, so changes made to them are kept only after the edited
    /// array is assigned back.
    /// </summary>
    public LoadsAxV2V3M2M3Record_VM[] Records
    {
      get
      {
        return CreateRecords();
      }

      set
      {
        AssignRecords(value);
      }
    }
  }
}
