/*
 * Shows column load cases (axial force and two shears) as spreadsheet rows backed by a
 * SpreadSheetData of ILoadsAxV2V3Record. LoadsAxV2V3Record_VM is the row type described by the
 * column attributes. LoadsAxV2V3_VM converts between those rows and the stored records. Each read
 * of Records builds new rows from the data, and each assignment replaces mData.Data with newly
 * built LoadsAxV2V3Record objects.
 */
using System;
using System.Collections.Generic;
using General.Core;
using General.ControlsBuilder.Annotations;
using ASConnectionDesign;
using ASConnectionDesign.Connections;

namespace ASConnectionDesignVM.Connections
{
    /// <summary>
    /// Description sits alone under the first heading, at index 0. The second heading spans indexes
    /// 1 to 3, which are ColAxial, ColV2 and ColV3.
    /// </summary>
    [ColumnGroupHeading("LABEL_SER_00000004", typeof(ASConnectionDesign.LanguageStrings.ASStrings), 0, 0)]
    [ColumnGroupHeading("LABEL_SER_00000005", typeof(ASConnectionDesign.LanguageStrings.ASStrings), 1,3)]
    [Serializable]
    public class LoadsAxV2V3Record_VM
    {
       private string mDescription;
       private Bentley.Structural.Units.Quantity mColAxial;
       private Bentley.Structural.Units.Quantity mColV2;
       private Bentley.Structural.Units.Quantity mColV3;

       /// <summary>
       /// All three load quantities start from 0 as Force, the kind their QuantitySpecifications
       /// name. Description starts null.
       /// </summary>
       public LoadsAxV2V3Record_VM()
       {
          mColAxial = 0d.FromDataType(DataType.Force);
          mColV2 = 0d.FromDataType(DataType.Force);
          mColV3 = 0d.FromDataType(DataType.Force);
       }

       [Indexing(0)]
       [Column("LABEL_SER_00000006", typeof(ASConnectionDesign.LanguageStrings.ASStrings), Width = 110)]
       public string Description
       {
          get => mDescription;
          set
          {
             // Skipping Equals while the field is null avoids calling it on null. An equal value
             // returns early without a change.
             if (mDescription!=null && mDescription.Equals(value)) return;
             mDescription = value;
          }
       }

       [Indexing(1)]
       [Column("LABEL_SER_00000007", typeof(ASConnectionDesign.LanguageStrings.ASStrings), Width = 60)]
       [QuantitySpecifications(DataType.Force, false)]
       public Bentley.Structural.Units.Quantity ColAxial
       {
          get => mColAxial;
          set
          {
             if (mColAxial.Equals(value)) return;
             mColAxial = value;
          }
       }

       [Indexing(2)]
       [Column("LABEL_SER_00000008", typeof(ASConnectionDesign.LanguageStrings.ASStrings), Width = 60)]
       [QuantitySpecifications(DataType.Force, false)]
       public Bentley.Structural.Units.Quantity ColV2
       {
          get => mColV2;
          set
          {
             if (mColV2.Equals(value)) return;
             mColV2 = value;
          }
       }

       [Indexing(3)]
       [Column("LABEL_SER_00000009", typeof(ASConnectionDesign.LanguageStrings.ASStrings), Width = 60)]
       [QuantitySpecifications(DataType.Force, false)]
       public Bentley.Structural.Units.Quantity ColV3
       {
          get => mColV3;
          set
          {
             if (mColV3.Equals(value)) return;
             mColV3 = value;
          }
       }
    }

    public class LoadsAxV2V3_VM
    {
       private readonly SpreadSheetData<ILoadsAxV2V3Record> mData;

       /// <summary>
       /// Copies Description, ColAxial, ColV2 and ColV3 from each enumerated record into a new row,
       /// keeping the enumeration order.
       /// </summary>
       private LoadsAxV2V3Record_VM[] CreateRecords()
       {
          var records = new List<LoadsAxV2V3Record_VM>();
          foreach (var rec in mData)
          {
             var record = new LoadsAxV2V3Record_VM();
             record.Description = rec.Description;
             record.ColAxial = rec.ColAxial;
             record.ColV2 = rec.ColV2;
             record.ColV3 = rec.ColV3;
             records.Add(record);
          }
          return records.ToArray();
       }

       /// <summary>
       /// Builds a full replacement array sized to the incoming rows and fills it in order. It is
       /// assigned to mData.Data only after the loop, so a null row throws before the stored data
       /// changes.
       /// </summary>
       private void AssignRecords(LoadsAxV2V3Record_VM[] Records)
       {
          ILoadsAxV2V3Record[] records = new ILoadsAxV2V3Record[Records.Length];
          var count = 0;
          foreach (var rec in Records)
          {
             var record = new LoadsAxV2V3Record();
             record.Description = rec.Description;
             record.ColAxial = rec.ColAxial;
             record.ColV2 = rec.ColV2;
             record.ColV3 = rec.ColV3;
             records[count] = record;
             count++;
          }
          mData.Data = records;
       }

       public LoadsAxV2V3_VM(SpreadSheetData<ILoadsAxV2V3Record> Data)
       {
          mData = Data;
       }

       /// <summary>
       /// Returns new rows on every read, so changing a returned row does not reach mData until an
       /// array is assigned back here.
       /// </summary>
       public LoadsAxV2V3Record_VM[] Records
       {
          get => CreateRecords();
          set => AssignRecords(value);
       }
    }
}
