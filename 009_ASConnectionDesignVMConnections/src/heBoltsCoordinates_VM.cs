/*
 * Shows bolt positions as spreadsheet rows of X and Y coordinates, backed by a SpreadSheetData of
 * IheBoltsCoordinatesRecord whose record types are aliased to CSAConnectionDesign.Connections.
 * heBoltsCoordinatesRecord_VM is the row type, with two Long quantity columns 60 wide.
 * heBoltsCoordinates_VM builds new rows from the stored data each time Records is read. When
 * Records is assigned, it swaps in newly built heBoltsCoordinatesRecord objects as mData.Data.
 */
using System;
using System.Collections.Generic;
using General.Core;
using General.ControlsBuilder.Annotations;
using ASConnectionDesign;
using ASConnectionDesign.Connections;
using IheBoltsCoordinatesRecord = CSAConnectionDesign.Connections.IheBoltsCoordinatesRecord;
using heBoltsCoordinatesRecord = CSAConnectionDesign.Connections.heBoltsCoordinatesRecord;

namespace ASConnectionDesignVM.Connections
{
    /// <summary>
    /// The one heading covers indexes 0 to 1, which are XCoord and YCoord.
    /// </summary>
    [ColumnGroupHeading("LABEL_SER_00000001", typeof(ASConnectionDesign.LanguageStrings.ASStrings), 0, 1)]
    [Serializable]
    public class heBoltsCoordinatesRecord_VM
    {
       private Bentley.Structural.Units.Quantity mXCoord;
       private Bentley.Structural.Units.Quantity mYCoord;

       /// <summary>
       /// XCoord and YCoord both start from 0 as Long, the kind named by their
       /// QuantitySpecifications.
       /// </summary>
       public heBoltsCoordinatesRecord_VM()
       {
          mXCoord = 0d.FromDataType(DataType.Long);
          mYCoord = 0d.FromDataType(DataType.Long);
       }

       [Indexing(0)]
       [Column("LABEL_GON_0000001A", typeof(ASConnectionDesign.LanguageStrings.ASStrings), Width = 60)]
       [QuantitySpecifications(DataType.Long, false)]
       public Bentley.Structural.Units.Quantity XCoord
       {
          get => mXCoord;
          set
          {
             // An equal value returns early here and in YCoord's setter, so the field stays
             // unchanged.
             if (mXCoord.Equals(value)) return;
             mXCoord = value;
          }
       }

       [Indexing(1)]
       [Column("LABEL_GON_0000001B", typeof(ASConnectionDesign.LanguageStrings.ASStrings), Width = 60)]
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

    public class heBoltsCoordinates_VM
    {
       private readonly SpreadSheetData<IheBoltsCoordinatesRecord> mData;

       /// <summary>
       /// Makes one new row per record in mData, in enumeration order, and copies both coordinates
       /// into it.
       /// </summary>
       private heBoltsCoordinatesRecord_VM[] CreateRecords()
       {
          var records = new List<heBoltsCoordinatesRecord_VM>();
          foreach (var rec in mData)
          {
             var record = new heBoltsCoordinatesRecord_VM();
             record.XCoord = rec.XCoord;
             record.YCoord = rec.YCoord;
             records.Add(record);
          }
          return records.ToArray();
       }

       /// <summary>
       /// Builds a replacement array with one slot per row, filled in order through count, and
       /// assigns it to mData.Data only after every row has been copied. A null row throws before
       /// the stored data changes.
       /// </summary>
       private void AssignRecords(heBoltsCoordinatesRecord_VM[] Records)
       {
          IheBoltsCoordinatesRecord[] records = new IheBoltsCoordinatesRecord[Records.Length];
          var count = 0;
          foreach (var rec in Records)
          {
             var record = new heBoltsCoordinatesRecord();
             record.XCoord = rec.XCoord;
             record.YCoord = rec.YCoord;
             records[count] = record;
             count++;
          }
          mData.Data = records;
       }

       public heBoltsCoordinates_VM(SpreadSheetData<IheBoltsCoordinatesRecord> Data)
       {
          mData = Data;
       }

       /// <summary>
       /// Each read returns detached rows, so changes are stored only when an array is assigned
       /// back here.
       /// </summary>
       public heBoltsCoordinatesRecord_VM[] Records
       {
          get => CreateRecords();
          set => AssignRecords(value);
       }
    }
}
