/*
 * Shows base plate anchor positions as two-column spreadsheet rows of X and Y coordinates, backed
 * by a SpreadSheetData of IheBPAnchorGeometryRecord. The aliases bind the record types to
 * CSAConnectionDesign.Connections. heBPAnchorGeometry_VM copies the stored records into new
 * heBPAnchorGeometryRecord_VM rows on each read of Records. Assigning Records replaces mData.Data
 * with new records built from the rows.
 */
using System;
using System.Collections.Generic;
using General.Core;
using General.ControlsBuilder.Annotations;
using ASConnectionDesign;
using ASConnectionDesign.Connections;
using IheBPAnchorGeometryRecord = CSAConnectionDesign.Connections.IheBPAnchorGeometryRecord;
using heBPAnchorGeometryRecord = CSAConnectionDesign.Connections.heBPAnchorGeometryRecord;

namespace ASConnectionDesignVM.Connections
{
    /// <summary>
    /// A single heading spans indexes 0 to 1, so XCoord and YCoord share one group. Their Column
    /// attributes give no Width.
    /// </summary>
    [ColumnGroupHeading("LABEL_SER_00000001", typeof(ASConnectionDesign.LanguageStrings.ASStrings), 0, 1)]
    [Serializable]
    public class heBPAnchorGeometryRecord_VM
    {
       private Bentley.Structural.Units.Quantity mXCoord;
       private Bentley.Structural.Units.Quantity mYCoord;

       /// <summary>
       /// Both coordinates start from 0 as Long, matching their QuantitySpecifications.
       /// </summary>
       public heBPAnchorGeometryRecord_VM()
       {
          mXCoord = 0d.FromDataType(DataType.Long);
          mYCoord = 0d.FromDataType(DataType.Long);
       }

       [Indexing(0)]
       [Column("LABEL_SER_00000002", typeof(ASConnectionDesign.LanguageStrings.ASStrings))]
       [QuantitySpecifications(DataType.Long, false)]
       public Bentley.Structural.Units.Quantity XCoord
       {
          get => mXCoord;
          set
          {
             // Returns early when Equals reports the value equal to the stored one. YCoord's
             // setter does the same.
             if (mXCoord.Equals(value)) return;
             mXCoord = value;
          }
       }

       [Indexing(1)]
       [Column("LABEL_SER_00000003", typeof(ASConnectionDesign.LanguageStrings.ASStrings))]
       [QuantitySpecifications(DataType.Long, false)]
       public Bentley.Structural.Units.Quantity YCoord
       {
          get => mYCoord;
          set
          {
             if (mYCoord.Equals(value)) return;
             mYCoord = value;
          }
       }
    }

    public class heBPAnchorGeometry_VM
    {
       private readonly SpreadSheetData<IheBPAnchorGeometryRecord> mData;

       /// <summary>
       /// Copies XCoord and YCoord from each enumerated record into a new row, in order. Empty data
       /// gives an empty array.
       /// </summary>
       private heBPAnchorGeometryRecord_VM[] CreateRecords()
       {
          var records = new List<heBPAnchorGeometryRecord_VM>();
          foreach (var rec in mData)
          {
             var record = new heBPAnchorGeometryRecord_VM();
             record.XCoord = rec.XCoord;
             record.YCoord = rec.YCoord;
             records.Add(record);
          }
          return records.ToArray();
       }

       /// <summary>
       /// Sizes the new array to the incoming rows, fills it in order and then replaces mData.Data
       /// as a whole. A null array or a null row throws before that assignment.
       /// </summary>
       private void AssignRecords(heBPAnchorGeometryRecord_VM[] Records)
       {
          IheBPAnchorGeometryRecord[] records = new IheBPAnchorGeometryRecord[Records.Length];
          var count = 0;
          foreach (var rec in Records)
          {
             var record = new heBPAnchorGeometryRecord();
             record.XCoord = rec.XCoord;
             record.YCoord = rec.YCoord;
             records[count] = record;
             count++;
          }
          mData.Data = records;
       }

       public heBPAnchorGeometry_VM(SpreadSheetData<IheBPAnchorGeometryRecord> Data)
       {
          mData = Data;
       }

       /// <summary>
       /// New rows are built on every read, so coordinate edits are stored only when an array is
       /// assigned back here.
       /// </summary>
       public heBPAnchorGeometryRecord_VM[] Records
       {
          get => CreateRecords();
          set => AssignRecords(value);
       }
    }
}
