/*
 * Exposes a spreadsheet of records, each a description plus one signed-force V2 quantity, as grid
 * rows. LoadsV2_VM copies every stored ILoadsV2Record into a new LoadsV2Record_VM when Records is
 * read. It rebuilds the whole stored list from LoadsV2Record objects when Records is assigned.
 * Changing a row taken from the getter does not change mData until an array is assigned back.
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
   [ColumnGroupHeading(nameof(ASStrings.LABEL_SER_0000000C), typeof(ASStrings), 1, 1)]
   public class LoadsV2Record_VM
   {
      private string mDescription;
      private Quantity mV2;

      public LoadsV2Record_VM()
      {
         mV2 = 0.0.FromDataType(DataType.Signedforce);
      }

      [Indexing(0)]
      [Column(nameof(ASStrings.LABEL_SER_00000006), typeof(ASStrings), Width =  110)]
      public string Description
      {
         get { return mDescription; }
         set
         {
            // Null-safe comparison: a null current description compares as unequal, so the first
            // assignment always stores the value.
            if (mDescription?.Equals(value) ?? false)
               return;
            mDescription = value;
         }
      }

      [Indexing(1)]
      [Column(nameof(ASStrings.LABEL_SER_00000008), typeof(ASStrings), Width = 60)]
      [QuantitySpecifications(DataType.Signedforce)]
      public Quantity V2
      {
         get { return mV2; }
         set
         {
            // Assignment is skipped when the new quantity equals the current one by
            // Quantity.Equals.
            if (mV2.Equals(value))
               return;
            mV2 = value;
         }
      }
   }

   public class LoadsV2_VM
   {
      private readonly SpreadSheetData<ILoadsV2Record> mData;

      private LoadsV2Record_VM[] CreateRecords()
      {
         var lRecords = new List<LoadsV2Record_VM>();
         foreach (ILoadsV2Record lItem in mData)
         {
            var lRecord = new LoadsV2Record_VM();
            lRecord.Description = lItem.Description;
            lRecord.V2 = lItem.V2;
            lRecords.Add(lRecord);
         }
         return lRecords.ToArray();
      }

      private void AssignRecords(LoadsV2Record_VM[] Records)
      {
         // The output array has one slot per input row, and the counter i keeps pace with the
         // foreach, so the order of rows is kept. Passing null throws on Records.Length.
         var lRecords = new ILoadsV2Record[Records.Length];
         int i = 0;
         foreach (LoadsV2Record_VM lItem in Records)
         {
            var lRecord = new LoadsV2Record();
            lRecord.Description = lItem.Description;
            lRecord.V2 = lItem.V2;
            lRecords[i] = lRecord;
            i++;
         }
         mData.Data = lRecords;
      }

      public LoadsV2_VM(SpreadSheetData<ILoadsV2Record> Data)
      {
         mData = Data;
      }

      public LoadsV2Record_VM[] Records
      {
         // Every read produces fresh copies, so callers must assign the edited array back through
         // the setter to store their changes.
         get { return CreateRecords(); }
         set { AssignRecords(value); }
      }
   }
}
