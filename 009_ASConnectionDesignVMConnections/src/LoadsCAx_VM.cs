/*
 * Shows axial load cases, each with a load type chosen from a list, as spreadsheet rows backed by
 * a SpreadSheetData of ILoadsCAxRecord. LoadsCAxRecord_VM holds a row's description, axial force
 * and integer load type. Its static LoadTypeItems supplies the choices for the load type column.
 * LoadsCAx_VM copies stored records into new rows when Records is read, and replaces mData.Data
 * with new LoadsCAxRecord objects when Records is assigned.
 */
using System;
using System.Collections.Generic;
using General.Core;
using General.ControlsBuilder.Annotations;
using ASConnectionDesign;
using ASConnectionDesign.Connections;
using ILoadsCAxRecord = CSAConnectionDesign.Connections.ILoadsCAxRecord;
using LoadsCAxRecord = CSAConnectionDesign.Connections.LoadsCAxRecord;
using ASConnectionDesign.LanguageStrings;

namespace ASConnectionDesignVM.Connections
{
    [ColumnGroupHeading("LABEL_SER_00000004", typeof(ASConnectionDesign.LanguageStrings.ASStrings), 0, 0)]
    [ColumnGroupHeading("LABEL_SER_00000005", typeof(ASConnectionDesign.LanguageStrings.ASStrings), 1,1)]
    [Serializable]
    public class LoadsCAxRecord_VM
    {
       private string mDescription;
       private Bentley.Structural.Units.Quantity mAxial;
       private int mLoadType;

       /// <summary>
       /// Axial starts from 0 as Force. LoadType keeps the int default of 0, which is the key of
       /// the first entry in LoadTypeItems.
       /// </summary>
       public LoadsCAxRecord_VM()
       {
          mAxial = 0d.FromDataType(DataType.Force);
       }

       /// <summary>
       /// Shares Indexing 2 with LoadType and offers two entries, with keys 0 and 2 and their
       /// display strings. A row's LoadType should hold one of these keys to match an entry in the
       /// list.
       /// </summary>
       [Indexing(2)]
       [ValuesList]
       public static DisplayedKeyValuePair<int>[] LoadTypeItems() => new DisplayedKeyValuePair<int>[] { new DisplayedKeyValuePair<int>(0, ASStrings.DROPDOWN_SER_00000001), new DisplayedKeyValuePair<int>(2, ASStrings.DROPDOWN_SER_00000002) };

       [Indexing(0)]
       [Column("LABEL_SER_00000006", typeof(ASConnectionDesign.LanguageStrings.ASStrings), Width = 110)]
       public string Description
       {
          get => mDescription;
          set
          {
             // The null check avoids calling Equals on null. An equal value returns early and
             // leaves the field unchanged.
             if (mDescription!=null && mDescription.Equals(value)) return;
             mDescription = value;
          }
       }

       [Indexing(1)]
       [Column("LABEL_SER_00000007", typeof(ASConnectionDesign.LanguageStrings.ASStrings), Width = 100)]
       [QuantitySpecifications(DataType.Force, false)]
       public Bentley.Structural.Units.Quantity Axial
       {
          get => mAxial;
          set
          {
             if (mAxial.Equals(value)) return;
             mAxial = value;
          }
       }

       [Indexing(2)]
       [Column("LABEL_SER_00000017", typeof(ASConnectionDesign.LanguageStrings.ASStrings), Width = 100)]
       public int LoadType
       {
          get => mLoadType;
          set
          {
             // Ints are compared with ==, so setting 2 when the field already holds 2 returns
             // without assigning.
             if (mLoadType == value) return;
             mLoadType = value;
          }
       }
    }

    public class LoadsCAx_VM
    {
       private readonly SpreadSheetData<ILoadsCAxRecord> mData;

       private LoadsCAxRecord_VM[] CreateRecords()
       {
          var records = new List<LoadsCAxRecord_VM>();
          foreach (var rec in mData)
          {
             var record = new LoadsCAxRecord_VM();
             record.Description = rec.Description;
             record.Axial = rec.Axial;
             record.LoadType = rec.LoadType;
             records.Add(record);
          }
          return records.ToArray();
       }

       /// <summary>
       /// Replaces all of the stored records with new LoadsCAxRecord objects, one per row and in
       /// the same order. Description, Axial and LoadType are copied into each one. A null row
       /// throws before mData.Data is assigned.
       /// </summary>
       private void AssignRecords(LoadsCAxRecord_VM[] Records)
       {
          ILoadsCAxRecord[] records = new ILoadsCAxRecord[Records.Length];
          var count = 0;
          foreach (var rec in Records)
          {
             var record = new LoadsCAxRecord();
             record.Description = rec.Description;
             record.Axial = rec.Axial;
             record.LoadType = rec.LoadType;
             records[count] = record;
             count++;
          }
          mData.Data = records;
       }

       public LoadsCAx_VM(SpreadSheetData<ILoadsCAxRecord> Data)
       {
          mData = Data;
       }

       /// <summary>
       /// Every read builds new rows from mData. An edit on a returned row is stored only after an
       /// array is assigned back through this setter.
       /// </summary>
       public LoadsCAxRecord_VM[] Records
       {
          get => CreateRecords();
          set => AssignRecords(value);
       }
    }
}
