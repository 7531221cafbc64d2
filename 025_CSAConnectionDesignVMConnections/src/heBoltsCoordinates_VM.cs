/*
 * Presents bolt coordinates as spreadsheet rows of X and Y values. heBoltsCoordinatesRecord_VM is
 * one editable row, and heBoltsCoordinates_VM copies between row arrays and a shared
 * SpreadSheetData store of IheBoltsCoordinatesRecord. Reading Records returns new rows each time,
 * so edits take effect only when an array is assigned back.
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
  /// <summary>
  /// Both columns use AnchorOrigColumnEnum values for their Indexing and are 60 wide.
  /// </summary>
  [Serializable]
  [ColumnGroupHeading(nameof(CSAStrings.LABEL_DEP_00000001), typeof(CSAStrings), 0, 1)]
  public class heBoltsCoordinatesRecord_VM
  {
    private Quantity mXCoord;
    private Quantity mYCoord;

    /// <summary>
    /// Each coordinate starts as a zero Station quantity.
    /// </summary>
    public heBoltsCoordinatesRecord_VM()
    {
      mXCoord = 0.0.FromDataType(DataType.Station);
      mYCoord = 0.0.FromDataType(DataType.Station);
    }
    [Indexing(AnchorOrigColumnEnum.XCoord)]
    [Column(nameof(CSAStrings.LABEL_GON_0000001A), typeof(CSAStrings), Width = 60)]
    [QuantitySpecifications(DataType.Station)]
    public Quantity XCoord
    {
      get
      {
        return mXCoord;
      }

      set
      {
        if (mXCoord.Equals(value))
          return;
        mXCoord = value;
      }
    }

    [Indexing(AnchorOrigColumnEnum.YCoord)]
    [Column(nameof(CSAStrings.LABEL_GON_0000001B), typeof(CSAStrings), Width = 60)]
    [QuantitySpecifications(DataType.Station)]
    public Quantity YCoord
    {
      get
      {
        return mYCoord;
      }

      set
      {
        if (mYCoord.Equals(value))
          return;
        mYCoord = value;
      }
    }
  }

  public class heBoltsCoordinates_VM
  {
    private readonly SpreadSheetData<IheBoltsCoordinatesRecord> mData;
    /// <summary>
    /// Copies each stored record into a fresh row in enumeration order, and an empty store yields
    /// an empty array.
    /// </summary>
    private heBoltsCoordinatesRecord_VM[] CreateRecords()
    {
      List<heBoltsCoordinatesRecord_VM> records = new List<heBoltsCoordinatesRecord_VM>();
      foreach (IheBoltsCoordinatesRecord record in mData)
      {
        var VM = new heBoltsCoordinatesRecord_VM();
        VM.XCoord = record.XCoord;
        VM.YCoord = record.YCoord;
        records.Add(VM);
      }
      return records.ToArray();
    }

    /// <summary>
    /// Builds the replacement array in input order and assigns it once at the end, so a null row
    /// throws before the stored coordinates change.
    /// </summary>
    private void AssignRecords(heBoltsCoordinatesRecord_VM[] Records)
    {
      var records = new IheBoltsCoordinatesRecord[Records.Length];
      var count = 0;
      foreach (var vmrecord in Records)
      {
        var record = new heBoltsCoordinatesRecord();

        record.XCoord = vmrecord.XCoord;
        record.YCoord = vmrecord.YCoord;

        records[count] = record;
        count++;
      }
      mData.Data = records;
    }

    public heBoltsCoordinates_VM(SpreadSheetData<IheBoltsCoordinatesRecord> Data)
    {
      mData = Data;
    }

    public heBoltsCoordinatesRecord_VM[] Records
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
