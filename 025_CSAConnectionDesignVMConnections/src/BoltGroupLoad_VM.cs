/*
 * Presents bolt group load cases as spreadsheet rows. BoltGroupLoadRecord_VM is one editable row
 * holding a description, two eccentricities, shear, angle and axial force. BoltGroupLoad_VM copies
 * between a shared SpreadSheetData store and arrays of those rows. Reading Records builds a fresh
 * row for each stored record, while writing Records builds new BoltGroupLoadRecord objects and
 * replaces the store's whole Data array. Rows are detached copies, so an edit to a returned row
 * reaches the store only when an array is assigned back.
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
  /// <summary>
  /// One grid row. The Indexing attribute on each property ties it to a LoadColumnEnum column, and
  /// QuantitySpecifications gives the unit kind used to show the quantity.
  /// </summary>
  [Serializable]
  [ColumnGroupHeading(nameof(CSAStrings.LABEL_SER_00000020), typeof(CSAStrings), 1, 2)]
  [ColumnGroupHeading(nameof(CSAStrings.LABEL_GON_0000001C), typeof(CSAStrings), 3, 4)]
  [ColumnGroupHeading(nameof(CSAStrings.LABEL_DEP_00000007), typeof(CSAStrings), 5, 5)]
  public class BoltGroupLoadRecord_VM
  {
    private string mDescription;
    private Quantity mEccentricityX;
    private Quantity mEccentricityZ;
    private Quantity mShear;
    private Quantity mAngle;
    private Quantity mAxial;

    /// <summary>
    /// Starts every quantity at a typed zero: Station for the eccentricities, then force and angle.
    /// A new row therefore shows zeros of the right kind, while the description stays null.
    /// </summary>
    public BoltGroupLoadRecord_VM()
    {
      mEccentricityX = 0.0.FromDataType(DataType.Station);
      mEccentricityZ = 0.0.FromDataType(DataType.Station);
      mShear = 0.0.FromDataType(DataType.Force);
      mAngle = 0.0.FromDataType(DataType.Angle);
      mAxial = 0.0.FromDataType(DataType.Force);
    }
    [Indexing(LoadColumnEnum.Description)]
    [Column(nameof(CSAStrings.LABEL_DEP_00000006), typeof(CSAStrings), Width = 110)]
    public string Description
    {
      get
      {
        return mDescription;
      }

      set
      {
        // An equal string is skipped, but while the field is still null any incoming value is
        // stored.
        if (mDescription != null && mDescription.Equals(value))
          return;
        mDescription = value;
      }
    }

    [Indexing(LoadColumnEnum.EccentricityX)]
    [Column(nameof(CSAStrings.LABEL_GON_00000001), typeof(CSAStrings), Width = 80)]
    [QuantitySpecifications(DataType.Station)]
    public Quantity EccentricityX
    {
      get
      {
        return mEccentricityX;
      }

      set
      {
        // A same-value write returns early, and every quantity setter below follows this pattern.
        if (mEccentricityX.Equals(value))
          return;
        mEccentricityX = value;
      }
    }

    [Indexing(LoadColumnEnum.EccentricityZ)]
    [Column(nameof(CSAStrings.LABEL_GON_00000002), typeof(CSAStrings), Width = 80)]
    [QuantitySpecifications(DataType.Station)]
    public Quantity EccentricityZ
    {
      get
      {
        return mEccentricityZ;
      }

      set
      {
        if (mEccentricityZ.Equals(value))
          return;
        mEccentricityZ = value;
      }
    }

    [Indexing(LoadColumnEnum.Shear)]
    [Column(nameof(CSAStrings.LABEL_DEP_0000000F), typeof(CSAStrings), Width = 60)]
    [QuantitySpecifications(DataType.Force)]
    public Quantity Shear
    {
      get
      {
        return mShear;
      }

      set
      {
        if (mShear.Equals(value))
          return;
        mShear = value;
      }
    }

    [Indexing(LoadColumnEnum.Angle)]
    [Column(nameof(CSAStrings.LABEL_DEP_00000054), typeof(CSAStrings), Width = 60)]
    [QuantitySpecifications(DataType.Angle)]
    public Quantity Angle
    {
      get
      {
        return mAngle;
      }

      set
      {
        if (mAngle.Equals(value))
          return;
        mAngle = value;
      }
    }

    [Indexing(LoadColumnEnum.Axial)]
    [Column(nameof(CSAStrings.LABEL_DEP_0000000E), typeof(CSAStrings), Width = 60)]
    [QuantitySpecifications(DataType.Force)]
    public Quantity Axial
    {
      get
      {
        return mAxial;
      }

      set
      {
        if (mAxial.Equals(value))
          return;
        mAxial = value;
      }
    }
  }

  /// <summary>
  /// Adapter between the grid and the load data that keeps no rows of its own, only the store
  /// passed in.
  /// </summary>
  public class BoltGroupLoad_VM
  {
    private readonly SpreadSheetData<IBoltGroupLoadRecord> mData;
    /// <summary>
    /// Walks the store in its enumeration order and copies each field into a new row, so two reads
    /// of Records return distinct objects. An empty store gives an empty array.
    /// </summary>
    private BoltGroupLoadRecord_VM[] CreateRecords()
    {
      List<BoltGroupLoadRecord_VM> records = new List<BoltGroupLoadRecord_VM>();
      foreach (IBoltGroupLoadRecord record in mData)
      {
        var VM = new BoltGroupLoadRecord_VM();
        VM.Description = record.Description;
        VM.EccentricityX = record.EccentricityX;
        VM.EccentricityZ = record.EccentricityZ;
        VM.Shear = record.Shear;
        VM.Angle = record.Angle;
        VM.Axial = record.Axial;
        records.Add(VM);
      }
      return records.ToArray();
    }

    /// <summary>
    /// Fills an array of the same length in input order, so row i becomes record i. An empty array
    /// clears the store, and a null array or null row throws before the store is touched.
    /// </summary>
    private void AssignRecords(BoltGroupLoadRecord_VM[] Records)
    {
      var records = new IBoltGroupLoadRecord[Records.Length];
      var count = 0;
      foreach (var vmrecord in Records)
      {
        var record = new BoltGroupLoadRecord();

        record.Description = vmrecord.Description;
        record.EccentricityX = vmrecord.EccentricityX;
        record.EccentricityZ = vmrecord.EccentricityZ;
        record.Shear = vmrecord.Shear;
        record.Angle = vmrecord.Angle;
        record.Axial = vmrecord.Axial;

        records[count] = record;
        count++;
      }
      // The whole set is swapped in one assignment only after every row has been converted.
      mData.Data = records;
    }

    public BoltGroupLoad_VM(SpreadSheetData<IBoltGroupLoadRecord> Data)
    {
      mData = Data;
    }

    /// <summary>
    /// Both getter and setter do a full copy, so assign a complete edited array rather than
    /// changing rows in place.
    /// </summary>
    public BoltGroupLoadRecord_VM[] Records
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
