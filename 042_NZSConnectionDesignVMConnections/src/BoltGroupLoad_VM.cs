/*
 * Converts a bolt group's load table between its stored records and editable worksheet rows.
 * BoltGroupLoadRecord_VM is one serializable row with a description, two eccentricities of data
 * type Long and three forces, and its attributes set each column's heading, width and quantity
 * type. BoltGroupLoad_VM wraps a SpreadSheetData<IBoltGroupLoadRecord>. Reading Records copies
 * every stored record into new rows, and assigning Records builds new BoltGroupLoadRecord objects
 * and replaces the stored data. A change to a row that was read reaches the data only once the
 * whole array is assigned back.
 */
using System;
using System.Collections.Generic;
using General.Core;
using General.ControlsBuilder.Annotations;
using NZSConnectionDesign;
using NZSConnectionDesign.Connections;

namespace NZSConnectionDesignVM.Connections
{
    /// <summary>
    /// The group ranges line up with the Indexing values below: 1–2 are EccentricityX and
    /// EccentricityZ, 3–4 are Vbv and Vbh, and 5 is N alone, so renumbering a column means changing
    /// these ranges too.
    /// </summary>
    [ColumnGroupHeading("LABEL_SER_00000174", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings), 1, 2)]
    [ColumnGroupHeading("LABEL_GON_00000022", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings), 3, 4)]
    [ColumnGroupHeading("LABEL_GON_00000026", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings), 5, 5)]
    [Serializable]
    public class BoltGroupLoadRecord_VM
    {
       private string mDescription;
       private Bentley.Structural.Units.Quantity mEccentricityX;
       private Bentley.Structural.Units.Quantity mEccentricityZ;
       private Bentley.Structural.Units.Quantity mVbv;
       private Bentley.Structural.Units.Quantity mVbh;
       private Bentley.Structural.Units.Quantity mN;

       public BoltGroupLoadRecord_VM()
       {
          // A new row starts at zero in the same data type that its column's
          // QuantitySpecifications names, so no quantity field is left unset.
          mEccentricityX = 0d.FromDataType(DataType.Long);
          mEccentricityZ = 0d.FromDataType(DataType.Long);
          mVbv = 0d.FromDataType(DataType.Force);
          mVbh = 0d.FromDataType(DataType.Force);
          mN = 0d.FromDataType(DataType.Force);
       }

       [Indexing(0)]
       [Column("LABEL_SER_00000006", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings), Width = 110)]
       public string Description
       {
          get => mDescription;
          set
          {
             // The null test keeps Equals from being called on an unset description; while the
             // field is null, any value is stored.
             if (mDescription!=null && mDescription.Equals(value)) return;
             mDescription = value;
          }
       }

       [Indexing(1)]
       [Column("LABEL_GON_0000001E", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings), Width = 80)]
       [QuantitySpecifications(DataType.Long, false)]
       public Bentley.Structural.Units.Quantity EccentricityX
       {
          get => mEccentricityX;
          set
          {
             if (mEccentricityX.Equals(value)) return;
             mEccentricityX = value;
          }
       }

       [Indexing(2)]
       [Column("LABEL_GON_0000001F", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings), Width = 80)]
       [QuantitySpecifications(DataType.Long, false)]
       public Bentley.Structural.Units.Quantity EccentricityZ
       {
          get => mEccentricityZ;
          set
          {
             if (mEccentricityZ.Equals(value)) return;
             mEccentricityZ = value;
          }
       }

       [Indexing(3)]
       [Column("LABEL_GON_00000020", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings), Width = 60)]
       [QuantitySpecifications(DataType.Force, false)]
       public Bentley.Structural.Units.Quantity Vbv
       {
          get => mVbv;
          set
          {
             if (mVbv.Equals(value)) return;
             mVbv = value;
          }
       }

       [Indexing(4)]
       [Column("LABEL_GON_00000021", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings), Width = 60)]
       [QuantitySpecifications(DataType.Force, false)]
       public Bentley.Structural.Units.Quantity Vbh
       {
          get => mVbh;
          set
          {
             if (mVbh.Equals(value)) return;
             mVbh = value;
          }
       }

       [Indexing(5)]
       [Column("LABEL_GON_00000027", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings), Width = 60)]
       [QuantitySpecifications(DataType.Force, false)]
       public Bentley.Structural.Units.Quantity N
       {
          get => mN;
          set
          {
             if (mN.Equals(value)) return;
             mN = value;
          }
       }
    }

    public class BoltGroupLoad_VM
    {
       /// <summary>
       /// Every read and write goes straight to this shared source, and no copy of its records is
       /// kept here.
       /// </summary>
       private readonly SpreadSheetData<IBoltGroupLoadRecord> mData;

       /// <summary>
       /// Yields one row per source record in enumeration order; an empty source gives an empty
       /// array.
       /// </summary>
       private BoltGroupLoadRecord_VM[] CreateRecords()
       {
          var records = new List<BoltGroupLoadRecord_VM>();
          foreach (var rec in mData)
          {
             var record = new BoltGroupLoadRecord_VM();
             record.Description = rec.Description;
             record.EccentricityX = rec.EccentricityX;
             record.EccentricityZ = rec.EccentricityZ;
             record.Vbv = rec.Vbv;
             record.Vbh = rec.Vbh;
             record.N = rec.N;
             records.Add(record);
          }
          return records.ToArray();
       }

       /// <summary>
       /// The new array has the length of the incoming array and keeps its row order; a null
       /// argument throws at Records.Length.
       /// </summary>
       private void AssignRecords(BoltGroupLoadRecord_VM[] Records)
       {
          IBoltGroupLoadRecord[] records = new IBoltGroupLoadRecord[Records.Length];
          var count = 0;
          foreach (var rec in Records)
          {
             var record = new BoltGroupLoadRecord();
             record.Description = rec.Description;
             record.EccentricityX = rec.EccentricityX;
             record.EccentricityZ = rec.EccentricityZ;
             record.Vbv = rec.Vbv;
             record.Vbh = rec.Vbh;
             record.N = rec.N;
             records[count] = record;
             count++;
          }
          // A single assignment replaces the whole table, so earlier records are dropped rather
          // than merged.
          mData.Data = records;
       }

       public BoltGroupLoad_VM(SpreadSheetData<IBoltGroupLoadRecord> Data)
       {
          mData = Data;
       }

       /// <summary>
       /// Each read builds a fresh array, so two reads return different row objects and an edited
       /// row must be written back through the setter.
       /// </summary>
       public BoltGroupLoadRecord_VM[] Records
       {
          get => CreateRecords();
          set => AssignRecords(value);
       }
    }
}
