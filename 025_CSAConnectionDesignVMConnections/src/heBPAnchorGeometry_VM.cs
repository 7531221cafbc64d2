/*
 * Presents anchor positions as spreadsheet rows of X and Y coordinates.
 * heBPAnchorGeometryRecord_VM is one editable row, and heBPAnchorGeometry_VM converts between row
 * arrays and a shared SpreadSheetData store. Each read of Records builds new rows from the stored
 * records. Each assignment builds new heBPAnchorGeometryRecord objects and replaces the store's
 * Data.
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
  [ColumnGroupHeading(nameof(CSAStrings.LABEL_DEP_00000001), typeof(CSAStrings), 0, 1)]
  public class heBPAnchorGeometryRecord_VM
  {
    private Quantity mXCoord;
    private Quantity mYCoord;

    /// <summary>
    /// Both coordinates start as zero Station quantities, the same data type their
    /// QuantitySpecifications name.
    /// </summary>
    public heBPAnchorGeometryRecord_VM()
    {
      mXCoord = 0.0.FromDataType(DataType.Station);
      mYCoord = 0.0.FromDataType(DataType.Station);
    }
    [Indexing(AnchorOrigColumnEnum.XCoord)]
    [Column(nameof(CSAStrings.LABEL_DEP_00000002), typeof(CSAStrings))]
    [QuantitySpecifications(DataType.Station)]
    public Quantity XCoord
    {
      get
      {
        return mXCoord;
      }

      // Equal values are ignored, and otherwise the new quantity replaces the old one.
      set
      {
        if (mXCoord.Equals(value))
          return;
        mXCoord = value;
      }
    }

    [Indexing(AnchorOrigColumnEnum.YCoord)]
    [Column(nameof(CSAStrings.LABEL_DEP_00000003), typeof(CSAStrings))]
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

  public class heBPAnchorGeometry_VM
  {
    private readonly SpreadSheetData<IheBPAnchorGeometryRecord> mData;
    /// <summary>
    /// Rows come out in the store's enumeration order, one new object per record, so edits to them
    /// do not reach the store until Records is assigned.
    /// </summary>
    private heBPAnchorGeometryRecord_VM[] CreateRecords()
    {
      List<heBPAnchorGeometryRecord_VM> records = new List<heBPAnchorGeometryRecord_VM>();
      foreach (IheBPAnchorGeometryRecord record in mData)
      {
        var VM = new heBPAnchorGeometryRecord_VM();
        VM.XCoord = record.XCoord;
        VM.YCoord = record.YCoord;
        records.Add(VM);
      }
      return records.ToArray();
    }

    /// <summary>
    /// Input order and length are kept, and the store is replaced only after every row is
    /// converted. An empty array leaves the store with no entries.
    /// </summary>
    private void AssignRecords(heBPAnchorGeometryRecord_VM[] Records)
    {
      var records = new IheBPAnchorGeometryRecord[Records.Length];
      var count = 0;
      foreach (var vmrecord in Records)
      {
        var record = new heBPAnchorGeometryRecord();

        record.XCoord = vmrecord.XCoord;
        record.YCoord = vmrecord.YCoord;

        records[count] = record;
        count++;
      }
      mData.Data = records;
    }

    public heBPAnchorGeometry_VM(SpreadSheetData<IheBPAnchorGeometryRecord> Data)
    {
      mData = Data;
    }

    public heBPAnchorGeometryRecord_VM[] Records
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
