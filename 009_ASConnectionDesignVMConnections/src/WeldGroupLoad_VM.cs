/*
 * Exposes a spreadsheet of weld-group load cases as grid rows with seven columns: a description,
 * three signed forces (Fx, Fy, Fz) and three signed moments (Mx, My, Mz). WeldGroupLoad_VM wraps
 * the stored SpreadSheetData of IWeldGroupLoadRecord. Reading Records copies each stored item
 * field by field into a new WeldGroupLoadRecord_VM. Assigning Records converts each row into a new
 * WeldGroupLoadRecord and replaces the stored data with the resulting array in one assignment.
 * Rows returned by the getter are separate copies, so the usual cycle is to read, edit and then
 * assign the whole array back. The record and view-model types must be kept field for field in
 * step, in both copy methods.
 */
using System;
using System.Collections.Generic;
using General.Core;
using General.ControlsBuilder.Annotations;
using ASConnectionDesign.Connections;
using ASConnectionDesign.LanguageStrings;
using Bentley.Structural.Units;

namespace ASConnectionDesignVM.Connections
{
   [Serializable]
   [ColumnGroupHeading(nameof(ASStrings.LABEL_SER_00000004), typeof(ASStrings), 0, 6)]
   public class WeldGroupLoadRecord_VM
   {
      private string mDescription;
      private Quantity mFx;
      private Quantity mFy;
      private Quantity mFz;
      private Quantity mMx;
      private Quantity mMy;
      private Quantity mMz;

      public WeldGroupLoadRecord_VM()
      {
         // Forces start at zero with the Signedforce data type and moments with Signedmoment,
         // matching each property's QuantitySpecifications. A new row therefore starts with all
         // six components at zero in the right quantity kind.
         mFx = 0.0.FromDataType(DataType.Signedforce);
         mFy = 0.0.FromDataType(DataType.Signedforce);
         mFz = 0.0.FromDataType(DataType.Signedforce);
         mMx = 0.0.FromDataType(DataType.Signedmoment);
         mMy = 0.0.FromDataType(DataType.Signedmoment);
         mMz = 0.0.FromDataType(DataType.Signedmoment);
      }

      [Indexing(0)]
      [Column(nameof(ASStrings.LABEL_SER_00000006), typeof(ASStrings), Width =  110)]
      public string Description
      {
         get { return mDescription; }
         set
         {
            // A null current description makes the left side null, and `?? false` makes the
            // comparison false, so the value is stored; only an equal non-null string returns
            // early.
            if (mDescription?.Equals(value) ?? false)
               return;
            mDescription = value;
         }
      }

      [Indexing(1)]
      [Column(nameof(ASStrings.LABEL_CAR_0000000E), typeof(ASStrings), Width = 60)]
      [QuantitySpecifications(DataType.Signedforce)]
      public Quantity Fx
      {
         get { return mFx; }
         set
         {
            // Each quantity setter returns early when Quantity.Equals reports the new value equal
            // to the stored one; otherwise it overwrites the field.
            if (mFx.Equals(value))
               return;
            mFx = value;
         }
      }

      [Indexing(2)]
      [Column(nameof(ASStrings.LABEL_SER_000000B9), typeof(ASStrings), Width = 60)]
      [QuantitySpecifications(DataType.Signedforce)]
      public Quantity Fy
      {
         get { return mFy; }
         set
         {
            if (mFy.Equals(value))
               return;
            mFy = value;
         }
      }

      [Indexing(3)]
      [Column(nameof(ASStrings.LABEL_CAR_0000000F), typeof(ASStrings), Width = 60)]
      [QuantitySpecifications(DataType.Signedforce)]
      public Quantity Fz
      {
         get { return mFz; }
         set
         {
            if (mFz.Equals(value))
               return;
            mFz = value;
         }
      }

      [Indexing(4)]
      [Column(nameof(ASStrings.LABEL_SER_0000001D), typeof(ASStrings), Width = 60)]
      [QuantitySpecifications(DataType.Signedmoment)]
      public Quantity Mx
      {
         get { return mMx; }
         set
         {
            if (mMx.Equals(value))
               return;
            mMx = value;
         }
      }

      [Indexing(5)]
      [Column(nameof(ASStrings.LABEL_CAR_00000010), typeof(ASStrings), Width = 60)]
      [QuantitySpecifications(DataType.Signedmoment)]
      public Quantity My
      {
         get { return mMy; }
         set
         {
            if (mMy.Equals(value))
               return;
            mMy = value;
         }
      }

      [Indexing(6)]
      [Column(nameof(ASStrings.LABEL_CAR_00000011), typeof(ASStrings), Width = 60)]
      [QuantitySpecifications(DataType.Signedmoment)]
      public Quantity Mz
      {
         get { return mMz; }
         set
         {
            if (mMz.Equals(value))
               return;
            mMz = value;
         }
      }
   }

   public class WeldGroupLoad_VM
   {
      private readonly SpreadSheetData<IWeldGroupLoadRecord> mData;

      /// <summary>
      /// A foreach over mData yields the stored records in order. Each one becomes a new row with
      /// all six quantities and the description copied, so the returned array has one row per
      /// stored record.
      /// </summary>
      private WeldGroupLoadRecord_VM[] CreateRecords()
      {
         var lRecords = new List<WeldGroupLoadRecord_VM>();
         foreach (IWeldGroupLoadRecord lItem in mData)
         {
            var lRecord = new WeldGroupLoadRecord_VM();
            lRecord.Description = lItem.Description;
            lRecord.Fx = lItem.Fx;
            lRecord.Fy = lItem.Fy;
            lRecord.Fz = lItem.Fz;
            lRecord.Mx = lItem.Mx;
            lRecord.My = lItem.My;
            lRecord.Mz = lItem.Mz;
            lRecords.Add(lRecord);
         }
         return lRecords.ToArray();
      }

      private void AssignRecords(WeldGroupLoadRecord_VM[] Records)
      {
         // The array length equals the number of incoming rows, and i is advanced after each row,
         // so rows are stored in order with no gaps. A null argument throws on Records.Length, and
         // an empty array clears the stored data.
         var lRecords = new IWeldGroupLoadRecord[Records.Length];
         int i = 0;
         foreach (WeldGroupLoadRecord_VM lItem in Records)
         {
            var lRecord = new WeldGroupLoadRecord();
            lRecord.Description = lItem.Description;
            lRecord.Fx = lItem.Fx;
            lRecord.Fy = lItem.Fy;
            lRecord.Fz = lItem.Fz;
            lRecord.Mx = lItem.Mx;
            lRecord.My = lItem.My;
            lRecord.Mz = lItem.Mz;
            lRecords[i] = lRecord;
            i++;
         }
         // The stored list is replaced as a whole rather than merged, so rows left out of the
         // assigned array are dropped.
         mData.Data = lRecords;
      }

      public WeldGroupLoad_VM(SpreadSheetData<IWeldGroupLoadRecord> Data)
      {
         mData = Data;
      }

      public WeldGroupLoadRecord_VM[] Records
      {
         // Each get calls CreateRecords, so the result is rebuilt from mData on every read.
         get { return CreateRecords(); }
         set { AssignRecords(value); }
      }
   }
}
