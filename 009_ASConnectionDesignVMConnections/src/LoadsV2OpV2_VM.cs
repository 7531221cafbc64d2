/*
 * Exposes a spreadsheet of records, each holding a description and two signed-force quantities (V2
 * and LeftBeamV2), as grid rows with labelled columns. LoadsV2OpV2_VM wraps the stored
 * SpreadSheetData. Reading Records copies each stored item into a new row object. Assigning
 * Records turns each row back into a LoadsV2OpV2Record and replaces the stored list in one step.
 * Edits made to rows from the getter reach the data only when an array is assigned back.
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
   /// <summary>
   /// The heading index arguments (1,1) and (2,2) match the Indexing values of V2 and LeftBeamV2.
   /// Those two columns use the same label key, and each has its own group heading entry.
   /// </summary>
   [Serializable]
   [ColumnGroupHeading(nameof(ASStrings.LABEL_SER_00000012), typeof(ASStrings), 1, 1)]
   [ColumnGroupHeading(nameof(ASStrings.LABEL_SER_00000013), typeof(ASStrings), 2, 2)]
   public class LoadsV2OpV2Record_VM
   {
      private string mDescription;
      private Quantity mV2;
      private Quantity mLeftBeamV2;

      public LoadsV2OpV2Record_VM()
      {
         // Both quantities start at zero with the signed-force data type, so a new row has typed
         // values before any load is entered.
         mV2 = 0.0.FromDataType(DataType.Signedforce);
         mLeftBeamV2 = 0.0.FromDataType(DataType.Signedforce);
      }

      [Indexing(0)]
      [Column(nameof(ASStrings.LABEL_SER_00000006), typeof(ASStrings), Width =  110)]
      public string Description
      {
         get { return mDescription; }
         set
         {
            // When the current description is null, the null-conditional call yields null and `??
            // false` turns it into false, so the value is still assigned; an equal string is
            // skipped.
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
            if (mV2.Equals(value))
               return;
            mV2 = value;
         }
      }

      [Indexing(2)]
      [Column(nameof(ASStrings.LABEL_SER_00000008), typeof(ASStrings), Width = 60)]
      [QuantitySpecifications(DataType.Signedforce)]
      public Quantity LeftBeamV2
      {
         get { return mLeftBeamV2; }
         set
         {
            if (mLeftBeamV2.Equals(value))
               return;
            mLeftBeamV2 = value;
         }
      }
   }

   public class LoadsV2OpV2_VM
   {
      private readonly SpreadSheetData<ILoadsV2OpV2Record> mData;

      private LoadsV2OpV2Record_VM[] CreateRecords()
      {
         var lRecords = new List<LoadsV2OpV2Record_VM>();
         foreach (ILoadsV2OpV2Record lItem in mData)
         {
            var lRecord = new LoadsV2OpV2Record_VM();
            lRecord.Description = lItem.Description;
            lRecord.V2 = lItem.V2;
            lRecord.LeftBeamV2 = lItem.LeftBeamV2;
            lRecords.Add(lRecord);
         }
         return lRecords.ToArray();
      }

      private void AssignRecords(LoadsV2OpV2Record_VM[] Records)
      {
         // The array is sized to the incoming row count, and i advances once per row, so every
         // slot is filled. A null Records array throws here, and an empty one stores an empty
         // list.
         var lRecords = new ILoadsV2OpV2Record[Records.Length];
         int i = 0;
         foreach (LoadsV2OpV2Record_VM lItem in Records)
         {
            var lRecord = new LoadsV2OpV2Record();
            lRecord.Description = lItem.Description;
            lRecord.V2 = lItem.V2;
            lRecord.LeftBeamV2 = lItem.LeftBeamV2;
            lRecords[i] = lRecord;
            i++;
         }
         mData.Data = lRecords;
      }

      public LoadsV2OpV2_VM(SpreadSheetData<ILoadsV2OpV2Record> Data)
      {
         mData = Data;
      }

      public LoadsV2OpV2Record_VM[] Records
      {
         // Each read builds a new array of new row objects from mData, so two reads never return
         // the same instances.
         get { return CreateRecords(); }
         set { AssignRecords(value); }
      }
   }
}
