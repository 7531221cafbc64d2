/*
 * Five pairs of classes move connection load tables between a `SpreadSheetData` store and editable
 * row objects. Each `*Record_VM` class is one serializable grid row; its `Indexing` and `Column`
 * attributes set the column order, labels and widths, and its `QuantitySpecifications` attributes
 * tag each quantity as a force or a moment. Each `*_VM` wrapper holds one data store, and its
 * `Records` property is the only way data passes in either direction. Reading `Records` builds
 * fresh row copies from the store on every call. Writing `Records` builds new domain records and
 * replaces the store's contents all at once.
 */
using System;
using System.Collections.Generic;
using General.ControlsBuilder.Annotations;
using General.Core;

namespace GBConnectionDesignVM.Connections {
   /// <exclude>Excluded</exclude>
   [Serializable]
   [ColumnGroupHeading("LABEL_RCL_00000009", typeof(GBConnectionDesign.LanguageStrings.GBStrings), 1, 2)]
   [ColumnGroupHeading("LABEL_RCL_0000000A", typeof(GBConnectionDesign.LanguageStrings.GBStrings), 3, 4)]
   [ColumnGroupHeading("LABEL_RCL_00000001", typeof(GBConnectionDesign.LanguageStrings.GBStrings), 5, 6)]
   public class LoadsStiffenerMRecord_VM {
      /// <summary>
      /// Starts as null because the constructor leaves it unset; the `Description` setter checks
      /// for null before calling `Equals`.
      /// </summary>
      private string mDescription;
      private Bentley.Structural.Units.Quantity mAxial;
      private Bentley.Structural.Units.Quantity mM33;
      private Bentley.Structural.Units.Quantity mLeftBeamAxial;
      private Bentley.Structural.Units.Quantity mLeftBeamM3;
      private Bentley.Structural.Units.Quantity mColAxial;
      private Bentley.Structural.Units.Quantity mColV2;

      /// <exclude>Excluded</exclude>
      public LoadsStiffenerMRecord_VM() {
         // Each quantity starts as zero with the data type its column declares: `Force` for the
         // axial and shear columns, `Moment` for `M33` and `LeftBeamM3`. A new row therefore holds
         // typed zeros, and the setters' `Equals` calls have a non-null field to compare against.
         mAxial = 0.0.FromDataType(General.Core.DataType.Force);
         mM33 = 0.0.FromDataType(General.Core.DataType.Moment);
         mLeftBeamAxial = 0.0.FromDataType(General.Core.DataType.Force);
         mLeftBeamM3 = 0.0.FromDataType(General.Core.DataType.Moment);
         mColAxial = 0.0.FromDataType(General.Core.DataType.Force);
         mColV2 = 0.0.FromDataType(General.Core.DataType.Force);
      }
      /// <exclude>Excluded</exclude>
      [General.Core.Indexing(0)]
      [Column("LABEL_RCL_00000002", typeof(GBConnectionDesign.LanguageStrings.GBStrings), Width = 110)]
      public string Description {
         get { return mDescription; }
         set {
            // The null test keeps `Equals` from being called on a null field. Setting a non-null
            // value when the field is null always assigns it, and an equal value returns early, so
            // the setter only ever stores a different string.
            if (mDescription != null && mDescription.Equals(value))
               return;
            mDescription = value;
         }
      }

      /// <exclude>Excluded</exclude>
      [General.Core.Indexing(1)]
      [Column("LABEL_RCL_00000003", typeof(GBConnectionDesign.LanguageStrings.GBStrings), Width = 60)]
      [General.Core.QuantitySpecifications(General.Core.DataType.Force, false)]
      public Bentley.Structural.Units.Quantity Axial {
         get { return mAxial; }
         set {
            // When the incoming quantity equals the current one, the method returns without
            // assigning; the stored value already matches. This setter has no other side effect,
            // so the early return only skips a write.
            if (mAxial.Equals(value))
               return;
            mAxial = value;
         }
      }

      /// <exclude>Excluded</exclude>
      [General.Core.Indexing(2)]
      [Column("LABEL_RCL_00000005", typeof(GBConnectionDesign.LanguageStrings.GBStrings), Width = 60)]
      [General.Core.QuantitySpecifications(General.Core.DataType.Moment, false)]
      public Bentley.Structural.Units.Quantity M33 {
         get { return mM33; }
         set {
            // Same equality guard as `Axial`. Here the column is typed as a moment, so a value
            // copied in from the store is expected to carry moment units.
            if (mM33.Equals(value))
               return;
            mM33 = value;
         }
      }

      /// <exclude>Excluded</exclude>
      [General.Core.Indexing(3)]
      [Column("LABEL_RCL_00000003", typeof(GBConnectionDesign.LanguageStrings.GBStrings), Width = 60)]
      [General.Core.QuantitySpecifications(General.Core.DataType.Force, false)]
      public Bentley.Structural.Units.Quantity LeftBeamAxial {
         // The `Indexing` values 1–2, 3–4 and 5–6 line up with the three number pairs on the
         // class's column group headings. Renumbering a column without also changing those pairs
         // would move it out of its group.
         get { return mLeftBeamAxial; }
         set {
            if (mLeftBeamAxial.Equals(value))
               return;
            mLeftBeamAxial = value;
         }
      }

      /// <exclude>Excluded</exclude>
      [General.Core.Indexing(4)]
      [Column("LABEL_RCL_00000005", typeof(GBConnectionDesign.LanguageStrings.GBStrings), Width = 60)]
      [General.Core.QuantitySpecifications(General.Core.DataType.Moment, false)]
      public Bentley.Structural.Units.Quantity LeftBeamM3 {
         // Grouped with `LeftBeamAxial` under the heading that spans indices 3 and 4. It uses the
         // same moment label as `M33` at index 2.
         get { return mLeftBeamM3; }
         set {
            if (mLeftBeamM3.Equals(value))
               return;
            mLeftBeamM3 = value;
         }
      }

      /// <exclude>Excluded</exclude>
      [General.Core.Indexing(5)]
      [Column("LABEL_RCL_00000003", typeof(GBConnectionDesign.LanguageStrings.GBStrings), Width = 60)]
      [General.Core.QuantitySpecifications(General.Core.DataType.Force, false)]
      public Bentley.Structural.Units.Quantity ColAxial {
         // `ColAxial` and `ColV2` at indices 5 and 6 form the third column group. `ColV2` uses the
         // shear label that the other row types also use for `V2`.
         get { return mColAxial; }
         set {
            if (mColAxial.Equals(value))
               return;
            mColAxial = value;
         }
      }

      /// <exclude>Excluded</exclude>
      [General.Core.Indexing(6)]
      [Column("LABEL_RCL_00000004", typeof(GBConnectionDesign.LanguageStrings.GBStrings), Width = 60)]
      [General.Core.QuantitySpecifications(General.Core.DataType.Force, false)]
      public Bentley.Structural.Units.Quantity ColV2 {
         // Last column of the stiffener row; `CreateRecords` and `AssignRecords` below copy it
         // last.
         get { return mColV2; }
         set {
            if (mColV2.Equals(value))
               return;
            mColV2 = value;
         }
      }
   }

   /// <exclude>Excluded</exclude>
   public class LoadsStiffenerM_VM {
      /// <summary>
      /// The one store this wrapper reads from and writes to. It is readonly, so the wrapper is
      /// bound to the instance given to the constructor, and no copy of the rows is cached here.
      /// </summary>
      private readonly General.Core.SpreadSheetData<GBConnectionDesign.Connections.ILoadsStiffenerMRecord> mData;

      /// <summary>
      /// Walks the store in its enumeration order and builds one new row object for each record.
      /// The seven values go in by reference assignment through the row setters, and the rows come
      /// back as an array in the same order. An empty store gives an empty array.
      /// </summary>
      private LoadsStiffenerMRecord_VM[] CreateRecords() {
         List<LoadsStiffenerMRecord_VM> aTemp = new List<LoadsStiffenerMRecord_VM>();
         // Enumerates the store directly, so the constructor's `Data` argument must not be null
         // for a read to succeed.
         foreach (GBConnectionDesign.Connections.ILoadsStiffenerMRecord aRecord in mData) {
            LoadsStiffenerMRecord_VM vmRecord = new LoadsStiffenerMRecord_VM();
            // Each value goes through the row's setter, which compares it with the zero set by the
            // row constructor. For example, an incoming `Axial` of zero force equal to that
            // default is skipped, and the default zero stays.
            vmRecord.Description = aRecord.Description;
            vmRecord.Axial = aRecord.Axial;
            vmRecord.M33 = aRecord.M33;
            vmRecord.LeftBeamAxial = aRecord.LeftBeamAxial;
            vmRecord.LeftBeamM3 = aRecord.LeftBeamM3;
            vmRecord.ColAxial = aRecord.ColAxial;
            vmRecord.ColV2 = aRecord.ColV2;
            aTemp.Add(vmRecord);
         }
         return aTemp.ToArray();
      }

      /// <summary>
      /// Converts rows back into domain records in array order, builds a complete replacement
      /// array, and only then assigns it to the store. The store is left unchanged until every row
      /// has been copied.
      /// </summary>
      private void AssignRecords(LoadsStiffenerMRecord_VM[] Records) {
         // The array is sized from `Records.Length`, so a null argument fails here before anything
         // is written. A zero-length argument produces an empty array that still replaces the
         // store's contents.
         GBConnectionDesign.Connections.ILoadsStiffenerMRecord[] aTemp = new GBConnectionDesign.Connections.ILoadsStiffenerMRecord[Records.Length];
         int i = 0;
         foreach (LoadsStiffenerMRecord_VM vmRecord in Records) {
            // A new concrete `LoadsStiffenerMRecord` is created for each row and held through the
            // interface type. No domain record that was in the store before is reused or changed.
            GBConnectionDesign.Connections.LoadsStiffenerMRecord aRecord = new GBConnectionDesign.Connections.LoadsStiffenerMRecord();
            aRecord.Description = vmRecord.Description;
            aRecord.Axial = vmRecord.Axial;
            aRecord.M33 = vmRecord.M33;
            aRecord.LeftBeamAxial = vmRecord.LeftBeamAxial;
            aRecord.LeftBeamM3 = vmRecord.LeftBeamM3;
            aRecord.ColAxial = vmRecord.ColAxial;
            aRecord.ColV2 = vmRecord.ColV2;
            // Post-increment puts the first row at index 0. After the loop, `i` equals
            // `Records.Length`, so every slot has been filled.
            aTemp[i++] = aRecord;
         }
         // This is a wholesale replacement, not a merge. Assigning two rows to a store holding
         // five leaves exactly those two, in the order given.
         mData.Data = aTemp;
      }

      /// <exclude>Excluded</exclude>
      public LoadsStiffenerM_VM(General.Core.SpreadSheetData<GBConnectionDesign.Connections.ILoadsStiffenerMRecord> Data) {
         // Stores the reference without checking it. A null here only shows up later, when
         // `Records` is read or written.
         mData = Data;
      }

      /// <exclude>Excluded</exclude>
      public LoadsStiffenerMRecord_VM[] Records {
         // Every read builds new row objects. So `Records[0].Axial = x` changes only a temporary
         // copy: to change the store, read the array, edit it, and assign it back.
         get { return CreateRecords(); }
         // Assigning the array, even one that was just read and edited, runs the full rebuild in
         // `AssignRecords`.
         set { AssignRecords(value); }
      }
   }

   /// <exclude>Excluded</exclude>
   [Serializable]
   [ColumnGroupHeading("LABEL_RCL_00000008", typeof(GBConnectionDesign.LanguageStrings.GBStrings), 1, 2)]
   public class LoadsV2AxRecord_VM {
      /// <summary>
      /// Same row pattern as the stiffener row, with only an axial force and a shear force. The
      /// single group heading spans indices 1 and 2, which are both quantity columns.
      /// </summary>
      private string mDescription;
      private Bentley.Structural.Units.Quantity mAxial;
      private Bentley.Structural.Units.Quantity mV2;

      /// <exclude>Excluded</exclude>
      public LoadsV2AxRecord_VM() {
         // Both quantities are forces, so both start as zero `Force` values for the `Equals`
         // guards below.
         mAxial = 0.0.FromDataType(General.Core.DataType.Force);
         mV2 = 0.0.FromDataType(General.Core.DataType.Force);
      }
      /// <exclude>Excluded</exclude>
      [General.Core.Indexing(0)]
      [Column("LABEL_RCL_00000002", typeof(GBConnectionDesign.LanguageStrings.GBStrings), Width = 110)]
      public string Description {
         get { return mDescription; }
         set {
            // Null-safe guard: a null field always takes the new value, and an equal string is not
            // stored again.
            if (mDescription != null && mDescription.Equals(value))
               return;
            mDescription = value;
         }
      }

      /// <exclude>Excluded</exclude>
      [General.Core.Indexing(1)]
      [Column("LABEL_RCL_00000003", typeof(GBConnectionDesign.LanguageStrings.GBStrings), Width = 60)]
      [General.Core.QuantitySpecifications(General.Core.DataType.Force, false)]
      public Bentley.Structural.Units.Quantity Axial {
         get { return mAxial; }
         set {
            // Same early return on an equal quantity. The field is non-null from construction, so
            // `Equals` has an object to call on.
            if (mAxial.Equals(value))
               return;
            mAxial = value;
         }
      }

      /// <exclude>Excluded</exclude>
      [General.Core.Indexing(2)]
      [Column("LABEL_RCL_00000004", typeof(GBConnectionDesign.LanguageStrings.GBStrings), Width = 60)]
      [General.Core.QuantitySpecifications(General.Core.DataType.Force, false)]
      public Bentley.Structural.Units.Quantity V2 {
         get { return mV2; }
         set {
            // Shear column at index 2, closing the group heading span 1 to 2.
            if (mV2.Equals(value))
               return;
            mV2 = value;
         }
      }
   }

   /// <exclude>Excluded</exclude>
   public class LoadsV2Ax_VM {
      /// <summary>
      /// Bound once by the constructor. Both `Records` accessors go through it.
      /// </summary>
      private readonly General.Core.SpreadSheetData<GBConnectionDesign.Connections.ILoadsV2AxRecord> mData;

      /// <summary>
      /// Copies `Description`, `Axial` and `V2` from each store record into a new row, preserving
      /// store order. An empty store returns an empty array.
      /// </summary>
      private LoadsV2AxRecord_VM[] CreateRecords() {
         List<LoadsV2AxRecord_VM> aTemp = new List<LoadsV2AxRecord_VM>();
         foreach (GBConnectionDesign.Connections.ILoadsV2AxRecord aRecord in mData) {
            LoadsV2AxRecord_VM vmRecord = new LoadsV2AxRecord_VM();
            vmRecord.Description = aRecord.Description;
            vmRecord.Axial = aRecord.Axial;
            vmRecord.V2 = aRecord.V2;
            aTemp.Add(vmRecord);
         }
         return aTemp.ToArray();
      }

      /// <summary>
      /// Builds one new `LoadsV2AxRecord` per row into an array sized from the argument, then
      /// replaces the store's contents. A null argument fails at `Length` before the store is
      /// touched.
      /// </summary>
      private void AssignRecords(LoadsV2AxRecord_VM[] Records) {
         GBConnectionDesign.Connections.ILoadsV2AxRecord[] aTemp = new GBConnectionDesign.Connections.ILoadsV2AxRecord[Records.Length];
         int i = 0;
         foreach (LoadsV2AxRecord_VM vmRecord in Records) {
            GBConnectionDesign.Connections.LoadsV2AxRecord aRecord = new GBConnectionDesign.Connections.LoadsV2AxRecord();
            aRecord.Description = vmRecord.Description;
            aRecord.Axial = vmRecord.Axial;
            aRecord.V2 = vmRecord.V2;
            aTemp[i++] = aRecord;
         }
         // Replaces the store's records as a whole: rows left out of the argument are gone after
         // this line.
         mData.Data = aTemp;
      }

      /// <exclude>Excluded</exclude>
      public LoadsV2Ax_VM(General.Core.SpreadSheetData<GBConnectionDesign.Connections.ILoadsV2AxRecord> Data) {
         // No null check; the store must be non-null for `Records` to work.
         mData = Data;
      }

      /// <exclude>Excluded</exclude>
      public LoadsV2AxRecord_VM[] Records {
         // Every get creates new rows, so edits to the returned objects reach the store only when
         // the array is assigned back.
         get { return CreateRecords(); }
         set { AssignRecords(value); }
      }
   }

   /// <exclude>Excluded</exclude>
   [Serializable]
   [ColumnGroupHeading("LABEL_RCL_00000008", typeof(GBConnectionDesign.LanguageStrings.GBStrings), 1, 3)]
   public class LoadsV2M3AxRecord_VM {
      /// <summary>
      /// Adds a moment column to the axial and shear row. The group heading's span of 1 to 3 covers
      /// all three quantity columns.
      /// </summary>
      private string mDescription;
      private Bentley.Structural.Units.Quantity mAxial;
      private Bentley.Structural.Units.Quantity mV2;
      private Bentley.Structural.Units.Quantity mM33;

      /// <exclude>Excluded</exclude>
      public LoadsV2M3AxRecord_VM() {
         // Two force zeros and one moment zero, one for each quantity column's declared data type.
         mAxial = 0.0.FromDataType(General.Core.DataType.Force);
         mV2 = 0.0.FromDataType(General.Core.DataType.Force);
         mM33 = 0.0.FromDataType(General.Core.DataType.Moment);
      }
      /// <exclude>Excluded</exclude>
      [General.Core.Indexing(0)]
      [Column("LABEL_RCL_00000002", typeof(GBConnectionDesign.LanguageStrings.GBStrings), Width = 110)]
      public string Description {
         get { return mDescription; }
         set {
            // Same null-safe string guard as the other row types.
            if (mDescription != null && mDescription.Equals(value))
               return;
            mDescription = value;
         }
      }

      /// <exclude>Excluded</exclude>
      [General.Core.Indexing(1)]
      [Column("LABEL_RCL_00000003", typeof(GBConnectionDesign.LanguageStrings.GBStrings), Width = 60)]
      [General.Core.QuantitySpecifications(General.Core.DataType.Force, false)]
      public Bentley.Structural.Units.Quantity Axial {
         get { return mAxial; }
         set {
            // Equal quantities return early. Otherwise the new value replaces the field.
            if (mAxial.Equals(value))
               return;
            mAxial = value;
         }
      }

      /// <exclude>Excluded</exclude>
      [General.Core.Indexing(2)]
      [Column("LABEL_RCL_00000004", typeof(GBConnectionDesign.LanguageStrings.GBStrings), Width = 60)]
      [General.Core.QuantitySpecifications(General.Core.DataType.Force, false)]
      public Bentley.Structural.Units.Quantity V2 {
         get { return mV2; }
         set {
            // Shear force at index 2, in the middle of the three-column group.
            if (mV2.Equals(value))
               return;
            mV2 = value;
         }
      }

      /// <exclude>Excluded</exclude>
      [General.Core.Indexing(3)]
      [Column("LABEL_RCL_00000005", typeof(GBConnectionDesign.LanguageStrings.GBStrings), Width = 60)]
      [General.Core.QuantitySpecifications(General.Core.DataType.Moment, false)]
      public Bentley.Structural.Units.Quantity M33 {
         get { return mM33; }
         set {
            // Moment at index 3, the last column in the heading span.
            if (mM33.Equals(value))
               return;
            mM33 = value;
         }
      }
   }

   /// <exclude>Excluded</exclude>
   public class LoadsV2M3Ax_VM {
      /// <summary>
      /// The store for three-quantity rows, fixed at construction.
      /// </summary>
      private readonly General.Core.SpreadSheetData<GBConnectionDesign.Connections.ILoadsV2M3AxRecord> mData;

      /// <summary>
      /// Four values are copied for each record, in store order. Reading twice gives two separate
      /// sets of row objects with equal contents.
      /// </summary>
      private LoadsV2M3AxRecord_VM[] CreateRecords() {
         List<LoadsV2M3AxRecord_VM> aTemp = new List<LoadsV2M3AxRecord_VM>();
         foreach (GBConnectionDesign.Connections.ILoadsV2M3AxRecord aRecord in mData) {
            LoadsV2M3AxRecord_VM vmRecord = new LoadsV2M3AxRecord_VM();
            vmRecord.Description = aRecord.Description;
            vmRecord.Axial = aRecord.Axial;
            vmRecord.V2 = aRecord.V2;
            vmRecord.M33 = aRecord.M33;
            aTemp.Add(vmRecord);
         }
         return aTemp.ToArray();
      }

      /// <summary>
      /// Fills a new array with new `LoadsV2M3AxRecord` objects, then assigns it to the store in
      /// one step. An empty argument clears the store's records.
      /// </summary>
      private void AssignRecords(LoadsV2M3AxRecord_VM[] Records) {
         GBConnectionDesign.Connections.ILoadsV2M3AxRecord[] aTemp = new GBConnectionDesign.Connections.ILoadsV2M3AxRecord[Records.Length];
         int i = 0;
         foreach (LoadsV2M3AxRecord_VM vmRecord in Records) {
            GBConnectionDesign.Connections.LoadsV2M3AxRecord aRecord = new GBConnectionDesign.Connections.LoadsV2M3AxRecord();
            aRecord.Description = vmRecord.Description;
            aRecord.Axial = vmRecord.Axial;
            aRecord.V2 = vmRecord.V2;
            aRecord.M33 = vmRecord.M33;
            aTemp[i++] = aRecord;
         }
         // The previous contents of the store are replaced, not merged.
         mData.Data = aTemp;
      }

      /// <exclude>Excluded</exclude>
      public LoadsV2M3Ax_VM(General.Core.SpreadSheetData<GBConnectionDesign.Connections.ILoadsV2M3AxRecord> Data) {
         // Stores the reference as given.
         mData = Data;
      }

      /// <exclude>Excluded</exclude>
      public LoadsV2M3AxRecord_VM[] Records {
         // Read-edit-assign is required: changes to a row in a returned array are not seen by the
         // store.
         get { return CreateRecords(); }
         set { AssignRecords(value); }
      }
   }

   /// <exclude>Excluded</exclude>
   [Serializable]
   [ColumnGroupHeading("LABEL_RCL_00000008", typeof(GBConnectionDesign.LanguageStrings.GBStrings), 1, 2)]
   public class LoadsV2M3Record_VM {
      /// <summary>
      /// Shear and moment row with no axial column. Its group heading spans indices 1 to 2.
      /// </summary>
      private string mDescription;
      private Bentley.Structural.Units.Quantity mV2;
      private Bentley.Structural.Units.Quantity mM33;

      /// <exclude>Excluded</exclude>
      public LoadsV2M3Record_VM() {
         // The shear field starts as a zero force and the moment field as a zero moment.
         mV2 = 0.0.FromDataType(General.Core.DataType.Force);
         mM33 = 0.0.FromDataType(General.Core.DataType.Moment);
      }
      /// <exclude>Excluded</exclude>
      [General.Core.Indexing(0)]
      [Column("LABEL_RCL_00000002", typeof(GBConnectionDesign.LanguageStrings.GBStrings), Width = 110)]
      public string Description {
         get { return mDescription; }
         set {
            // Skips the write when the incoming description equals a non-null current value.
            if (mDescription != null && mDescription.Equals(value))
               return;
            mDescription = value;
         }
      }

      /// <exclude>Excluded</exclude>
      [General.Core.Indexing(1)]
      [Column("LABEL_RCL_00000004", typeof(GBConnectionDesign.LanguageStrings.GBStrings), Width = 60)]
      [General.Core.QuantitySpecifications(General.Core.DataType.Force, false)]
      public Bentley.Structural.Units.Quantity V2 {
         get { return mV2; }
         set {
            // Guard that relies on the constructor having set the field to a non-null zero.
            if (mV2.Equals(value))
               return;
            mV2 = value;
         }
      }

      /// <exclude>Excluded</exclude>
      [General.Core.Indexing(2)]
      [Column("LABEL_RCL_00000005", typeof(GBConnectionDesign.LanguageStrings.GBStrings), Width = 60)]
      [General.Core.QuantitySpecifications(General.Core.DataType.Moment, false)]
      public Bentley.Structural.Units.Quantity M33 {
         get { return mM33; }
         set {
            // Moment column at index 2, closing the heading span.
            if (mM33.Equals(value))
               return;
            mM33 = value;
         }
      }
   }

   /// <exclude>Excluded</exclude>
   public class LoadsV2M3_VM {
      /// <summary>
      /// Fixed store for shear and moment rows.
      /// </summary>
      private readonly General.Core.SpreadSheetData<GBConnectionDesign.Connections.ILoadsV2M3Record> mData;

      /// <summary>
      /// Builds one new row per store record with `Description`, `V2` and `M33` copied in. An empty
      /// store yields an empty array.
      /// </summary>
      private LoadsV2M3Record_VM[] CreateRecords() {
         List<LoadsV2M3Record_VM> aTemp = new List<LoadsV2M3Record_VM>();
         foreach (GBConnectionDesign.Connections.ILoadsV2M3Record aRecord in mData) {
            LoadsV2M3Record_VM vmRecord = new LoadsV2M3Record_VM();
            vmRecord.Description = aRecord.Description;
            vmRecord.V2 = aRecord.V2;
            vmRecord.M33 = aRecord.M33;
            aTemp.Add(vmRecord);
         }
         return aTemp.ToArray();
      }

      /// <summary>
      /// Creates a new `LoadsV2M3Record` for each row in argument order, then hands the full array
      /// to the store.
      /// </summary>
      private void AssignRecords(LoadsV2M3Record_VM[] Records) {
         GBConnectionDesign.Connections.ILoadsV2M3Record[] aTemp = new GBConnectionDesign.Connections.ILoadsV2M3Record[Records.Length];
         int i = 0;
         foreach (LoadsV2M3Record_VM vmRecord in Records) {
            GBConnectionDesign.Connections.LoadsV2M3Record aRecord = new GBConnectionDesign.Connections.LoadsV2M3Record();
            aRecord.Description = vmRecord.Description;
            aRecord.V2 = vmRecord.V2;
            aRecord.M33 = vmRecord.M33;
            aTemp[i++] = aRecord;
         }
         // Whole-table replacement: the store holds exactly the rows passed in.
         mData.Data = aTemp;
      }

      /// <exclude>Excluded</exclude>
      public LoadsV2M3_VM(General.Core.SpreadSheetData<GBConnectionDesign.Connections.ILoadsV2M3Record> Data) {
         // The constructor requires a non-null store for later reads and writes.
         mData = Data;
      }

      /// <exclude>Excluded</exclude>
      public LoadsV2M3Record_VM[] Records {
         // Returns fresh copies on every access; assign the array back to save edits.
         get { return CreateRecords(); }
         set { AssignRecords(value); }
      }
   }

   /// <exclude>Excluded</exclude>
   [Serializable]
   [ColumnGroupHeading("LABEL_RCL_00000008", typeof(GBConnectionDesign.LanguageStrings.GBStrings), 1, 1)]
   public class LoadsV2Record_VM {
      /// <summary>
      /// Smallest row type: a description and one shear force. Its group heading's span of 1 to 1
      /// covers a single column.
      /// </summary>
      private string mDescription;
      private Bentley.Structural.Units.Quantity mV2;

      /// <exclude>Excluded</exclude>
      public LoadsV2Record_VM() {
         // Only the shear field needs a typed default; the description stays null until it is
         // assigned.
         mV2 = 0.0.FromDataType(General.Core.DataType.Force);
      }
      /// <exclude>Excluded</exclude>
      [General.Core.Indexing(0)]
      [Column("LABEL_RCL_00000002", typeof(GBConnectionDesign.LanguageStrings.GBStrings), Width = 110)]
      public string Description {
         get { return mDescription; }
         set {
            // Null-safe guard, the same as in the other row types.
            if (mDescription != null && mDescription.Equals(value))
               return;
            mDescription = value;
         }
      }

      /// <exclude>Excluded</exclude>
      [General.Core.Indexing(1)]
      [Column("LABEL_RCL_00000004", typeof(GBConnectionDesign.LanguageStrings.GBStrings), Width = 60)]
      [General.Core.QuantitySpecifications(General.Core.DataType.Force, false)]
      public Bentley.Structural.Units.Quantity V2 {
         get { return mV2; }
         set {
            // Equal shear values leave the field as it is.
            if (mV2.Equals(value))
               return;
            mV2 = value;
         }
      }
   }

   /// <exclude>Excluded</exclude>
   public class LoadsV2_VM {
      /// <summary>
      /// Store for single-shear rows, set once by the constructor.
      /// </summary>
      private readonly General.Core.SpreadSheetData<GBConnectionDesign.Connections.ILoadsV2Record> mData;

      /// <summary>
      /// Copies two values per record into new rows, in store order.
      /// </summary>
      private LoadsV2Record_VM[] CreateRecords() {
         List<LoadsV2Record_VM> aTemp = new List<LoadsV2Record_VM>();
         foreach (GBConnectionDesign.Connections.ILoadsV2Record aRecord in mData) {
            LoadsV2Record_VM vmRecord = new LoadsV2Record_VM();
            vmRecord.Description = aRecord.Description;
            vmRecord.V2 = aRecord.V2;
            aTemp.Add(vmRecord);
         }
         return aTemp.ToArray();
      }

      /// <summary>
      /// Builds new `LoadsV2Record` objects sized and ordered from the argument. A null argument
      /// throws at `Length`.
      /// </summary>
      private void AssignRecords(LoadsV2Record_VM[] Records) {
         GBConnectionDesign.Connections.ILoadsV2Record[] aTemp = new GBConnectionDesign.Connections.ILoadsV2Record[Records.Length];
         int i = 0;
         foreach (LoadsV2Record_VM vmRecord in Records) {
            GBConnectionDesign.Connections.LoadsV2Record aRecord = new GBConnectionDesign.Connections.LoadsV2Record();
            aRecord.Description = vmRecord.Description;
            aRecord.V2 = vmRecord.V2;
            aTemp[i++] = aRecord;
         }
         // Replaces the store's records with exactly the converted rows.
         mData.Data = aTemp;
      }

      /// <exclude>Excluded</exclude>
      public LoadsV2_VM(General.Core.SpreadSheetData<GBConnectionDesign.Connections.ILoadsV2Record> Data) {
         // No validation; a null store fails only when `Records` is used.
         mData = Data;
      }

      /// <exclude>Excluded</exclude>
      public LoadsV2Record_VM[] Records {
         // Each read builds new rows, and each write rebuilds the store, so partial edits require
         // reading, changing and assigning the whole array.
         get { return CreateRecords(); }
         set { AssignRecords(value); }
      }
   }
}
