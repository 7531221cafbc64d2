/*
 * Lets connection load tables be edited as spreadsheet-style rows and saved back. Each wrapper
 * holds one SpreadSheetData instance. Reading Records enumerates it and copies every stored
 * record, field by field, into a newly built row view model. Writing Records builds new concrete
 * records from the rows, in the same order, and replaces the whole Data array at once. Row classes
 * tag each property with a column index, a label resource and a width, and each quantity as a
 * force or a moment; group headings cover ranges of those indexes. Edits reach the stored data
 * only when the edited array is assigned back to Records.
 */
using System;
using System.Collections.Generic;
using NZSConnectionDesignVM;
using General.Core;
using NZSConnectionDesign;
using NZSConnectionDesign.Connections;
using NZSConnectionDesign.LanguageStrings;
using General.ControlsBuilder.Annotations;
using Bentley.Structural.Units;

namespace NZSConnectionDesignVM.Connections
{
  /// <summary>
  /// Wraps the chord-and-branch load table: right and left chord values, axial and two moments for
  /// each of six branches, two point loads and a load type. Callers read rows from Records, edit
  /// them and assign the array back.
  /// </summary>
  public class LoadsChordBranches_VM
  {
    /// <summary>
    /// Holds the reference passed to the constructor. It is readonly, so this wrapper always works
    /// on the same instance, and only that instance's Data is swapped.
    /// </summary>
    private readonly SpreadSheetData<ILoadsChordBranchesRecord> mData;

    /// <summary>
    /// Builds one new row view model per stored record, in enumeration order, and copies every
    /// property across. An empty table gives an empty array, not null. Each call builds new
    /// objects, so two reads of Records return separate arrays, and changing a returned row does
    /// not alter mData.
    /// </summary>
    private LoadsChordBranchesRecord_VM[] CreateRecords()
    {
      List<LoadsChordBranchesRecord_VM> lRecords = new List<LoadsChordBranchesRecord_VM>();
      foreach (ILoadsChordBranchesRecord lRecord in mData)
      {
        // The row is constructed before the copy, so any defaults its constructor sets are
        // replaced by the stored values below.
        LoadsChordBranchesRecord_VM lRecord_VM = new LoadsChordBranchesRecord_VM();
        // This copy list and the one in AssignRecords must name the same 28 properties. A property
        // added to only one list is silently lost on a round trip through Records.
        lRecord_VM.Description = lRecord.Description;
        lRecord_VM.RightChordAxial = lRecord.RightChordAxial;
        lRecord_VM.RightChordMoment = lRecord.RightChordMoment;
        lRecord_VM.RightChordShear = lRecord.RightChordShear;
        lRecord_VM.LeftChordAxial = lRecord.LeftChordAxial;
        lRecord_VM.LeftChordMoment = lRecord.LeftChordMoment;
        lRecord_VM.LeftChordShear = lRecord.LeftChordShear;
        lRecord_VM.Branch1Axial = lRecord.Branch1Axial;
        lRecord_VM.Branch1InPlaneMoment = lRecord.Branch1InPlaneMoment;
        lRecord_VM.Branch1OutOfPlaneMoment = lRecord.Branch1OutOfPlaneMoment;
        lRecord_VM.Branch2Axial = lRecord.Branch2Axial;
        lRecord_VM.Branch2InPlaneMoment = lRecord.Branch2InPlaneMoment;
        lRecord_VM.Branch2OutOfPlaneMoment = lRecord.Branch2OutOfPlaneMoment;
        lRecord_VM.Branch3Axial = lRecord.Branch3Axial;
        lRecord_VM.Branch3InPlaneMoment = lRecord.Branch3InPlaneMoment;
        lRecord_VM.Branch3OutOfPlaneMoment = lRecord.Branch3OutOfPlaneMoment;
        lRecord_VM.Branch4Axial = lRecord.Branch4Axial;
        lRecord_VM.Branch4InPlaneMoment = lRecord.Branch4InPlaneMoment;
        lRecord_VM.Branch4OutOfPlaneMoment = lRecord.Branch4OutOfPlaneMoment;
        lRecord_VM.Branch5Axial = lRecord.Branch5Axial;
        lRecord_VM.Branch5InPlaneMoment = lRecord.Branch5InPlaneMoment;
        lRecord_VM.Branch5OutOfPlaneMoment = lRecord.Branch5OutOfPlaneMoment;
        lRecord_VM.Branch6Axial = lRecord.Branch6Axial;
        lRecord_VM.Branch6InPlaneMoment = lRecord.Branch6InPlaneMoment;
        lRecord_VM.Branch6OutOfPlaneMoment = lRecord.Branch6OutOfPlaneMoment;
        lRecord_VM.PointLoadVert = lRecord.PointLoadVert;
        lRecord_VM.PointLoadHorz = lRecord.PointLoadHorz;
        lRecord_VM.LoadType = lRecord.LoadType;
        lRecords.Add(lRecord_VM);
      }
      // The list is only a growable buffer while the count is unknown; Records exposes an array.
      return lRecords.ToArray();
    }

    /// <summary>
    /// Replaces the stored table with concrete records built from the given rows. Records must not
    /// be null, because its Length sizes the new array. Every element must also be non-null,
    /// because each one is read property by property.
    /// </summary>
    private void AssignRecords(LoadsChordBranchesRecord_VM[] Records)
    {
      // An empty Records array gives a zero-length array here, which then becomes an empty stored
      // table.
      ILoadsChordBranchesRecord[] lNewRecords = new ILoadsChordBranchesRecord[Records.Length];
      // lCounter follows the foreach position, so lNewRecords[i] comes from Records[i] and row
      // order is kept. It ends equal to Records.Length, so every slot is filled.
      int lCounter = 0;
      foreach (LoadsChordBranchesRecord_VM lRecord_VM in Records)
      {
        // A concrete LoadsChordBranchesRecord is built per row, so the stored table never holds
        // the view-model objects themselves.
        LoadsChordBranchesRecord lRecord = new LoadsChordBranchesRecord();
        lRecord.Description = lRecord_VM.Description;
        lRecord.RightChordAxial = lRecord_VM.RightChordAxial;
        lRecord.RightChordMoment = lRecord_VM.RightChordMoment;
        lRecord.RightChordShear = lRecord_VM.RightChordShear;
        lRecord.LeftChordAxial = lRecord_VM.LeftChordAxial;
        lRecord.LeftChordMoment = lRecord_VM.LeftChordMoment;
        lRecord.LeftChordShear = lRecord_VM.LeftChordShear;
        lRecord.Branch1Axial = lRecord_VM.Branch1Axial;
        lRecord.Branch1InPlaneMoment = lRecord_VM.Branch1InPlaneMoment;
        lRecord.Branch1OutOfPlaneMoment = lRecord_VM.Branch1OutOfPlaneMoment;
        lRecord.Branch2Axial = lRecord_VM.Branch2Axial;
        lRecord.Branch2InPlaneMoment = lRecord_VM.Branch2InPlaneMoment;
        lRecord.Branch2OutOfPlaneMoment = lRecord_VM.Branch2OutOfPlaneMoment;
        lRecord.Branch3Axial = lRecord_VM.Branch3Axial;
        lRecord.Branch3InPlaneMoment = lRecord_VM.Branch3InPlaneMoment;
        lRecord.Branch3OutOfPlaneMoment = lRecord_VM.Branch3OutOfPlaneMoment;
        lRecord.Branch4Axial = lRecord_VM.Branch4Axial;
        lRecord.Branch4InPlaneMoment = lRecord_VM.Branch4InPlaneMoment;
        lRecord.Branch4OutOfPlaneMoment = lRecord_VM.Branch4OutOfPlaneMoment;
        lRecord.Branch5Axial = lRecord_VM.Branch5Axial;
        lRecord.Branch5InPlaneMoment = lRecord_VM.Branch5InPlaneMoment;
        lRecord.Branch5OutOfPlaneMoment = lRecord_VM.Branch5OutOfPlaneMoment;
        lRecord.Branch6Axial = lRecord_VM.Branch6Axial;
        lRecord.Branch6InPlaneMoment = lRecord_VM.Branch6InPlaneMoment;
        lRecord.Branch6OutOfPlaneMoment = lRecord_VM.Branch6OutOfPlaneMoment;
        lRecord.PointLoadVert = lRecord_VM.PointLoadVert;
        lRecord.PointLoadHorz = lRecord_VM.PointLoadHorz;
        lRecord.LoadType = lRecord_VM.LoadType;
        lNewRecords[lCounter] = lRecord;
        lCounter++;
      }
      // Data is assigned once, after every row has converted. If a row throws partway through, the
      // stored table keeps its previous contents.
      mData.Data = lNewRecords;
    }

    /// <summary>
    /// There is no null check: a null Data is stored as given and fails only on the first read or
    /// write of Records.
    /// </summary>
    public LoadsChordBranches_VM(SpreadSheetData<ILoadsChordBranchesRecord> Data)
    {
      mData = Data;
    }

    /// <summary>
    /// Each get builds a fresh copy and each set overwrites the whole stored table. Editing a row
    /// obtained from get does not write through until the array is set again.
    /// </summary>
    public LoadsChordBranchesRecord_VM[] Records
    {
      get { return CreateRecords(); }
      set { AssignRecords(value); }
    }
  }


  #region Record_VM

  /// <summary>
  /// One editable row holding a description, an axial force, a moment M33 and a load type. The
  /// heading's last two arguments, 1 and 2, match the Indexing values of Axial and M33, so both
  /// columns sit under that one label.
  /// </summary>
  [Serializable]
	[ColumnGroupHeading("LABEL_CAR_00000042", typeof(NZSStrings), 1, 2)]
  public class LoadsCM3AxRecord_VM
  {
    private string mDescription;
    private Quantity mAxial;
    private Quantity mM33;
    /// <summary>
    /// Holds a key from LoadTypeItems. A new row leaves it at 0, which is the first listed key.
    /// </summary>
    private int mLoadType;

    /// <summary>
    /// Supplies the dropdown choices for the column with Indexing 3, which is LoadType. Only keys 0
    /// and 2 are offered, each with a localized label, but the LoadType setter accepts any int.
    /// </summary>
    [ValuesList]
    [Indexing(3)]
    public static DisplayedKeyValuePair<int>[] LoadTypeItems()
    {
      return new DisplayedKeyValuePair<int>[]
      {
        new DisplayedKeyValuePair<int>(0, NZSStrings.DROPDOWN_CAR_00000064),
        new DisplayedKeyValuePair<int>(2, NZSStrings.DROPDOWN_CAR_00000065)
      };
    }


    #region Constructors

    /// <summary>
    /// Both quantities start at zero, tagged with the same data type as their
    /// QuantitySpecifications: Force for Axial and Moment for M33. Description stays null and
    /// LoadType stays 0.
    /// </summary>
    public LoadsCM3AxRecord_VM()
    {
      mAxial = 0D.FromDataType(DataType.Force);
      mM33 = 0D.FromDataType(DataType.Moment);
    }

    #endregion


    #region Properties

    [Indexing(0)]
    [Column("LABEL_CAR_0000017F", typeof(NZSStrings), Width = 110)]
    public string Description
    {
      get { return mDescription; }
      set
      {
        // The null test keeps Equals from being called on a null field. When the field is null,
        // any incoming value is assigned, null included.
        if (mDescription != null && mDescription.Equals(value))
          return;
        mDescription = value;
      }
    }

    [Indexing(1)]
    [Column("LABEL_CAR_00000180", typeof(NZSStrings), Width = 60)]
    [QuantitySpecifications(DataType.Force)]
    public Quantity Axial
    {
      get { return mAxial; }
      set
      {
        // Equality is decided by Quantity.Equals. An equal value returns early and leaves the
        // field as it was.
        if (mAxial.Equals(value))
          return;
        mAxial = value;
      }
    }

    [Indexing(2)]
    [Column("LABEL_CAR_00000184", typeof(NZSStrings), Width = 60)]
    [QuantitySpecifications(DataType.Moment)]
    public Quantity M33
    {
      get { return mM33; }
      set
      {
        if (mM33.Equals(value))
          return;
        mM33 = value;
      }
    }


    [Indexing(3)]
    [Column("LABEL_CAR_0000018D", typeof(NZSStrings), Width = 100)]
    public int LoadType
    {
      get { return mLoadType; }
      set
      {
        // This is plain int equality with no range check, so values other than 0 and 2 are stored
        // as given.
        if (mLoadType.Equals(value))
          return;
        mLoadType = value;
      }
    }


    #endregion
  }

  /// <summary>
  /// Uses the same read-copy and write-replace scheme as LoadsChordBranches_VM, for the four-value
  /// CM3Ax table.
  /// </summary>
  public class LoadsCM3Ax_VM
  {
    private readonly SpreadSheetData<ILoadsCM3AxRecord> mData;

    private LoadsCM3AxRecord_VM[] CreateRecords()
    {
      List<LoadsCM3AxRecord_VM> lRecords = new List<LoadsCM3AxRecord_VM>();
      foreach (ILoadsCM3AxRecord lRecord in mData)
      {
        LoadsCM3AxRecord_VM lRecord_VM = new LoadsCM3AxRecord_VM();
        lRecord_VM.Description = lRecord.Description;
        // The row constructor's zero Axial is replaced here. When the stored value equals it, the
        // setter returns early and the constructor's zero stays.
        lRecord_VM.Axial = lRecord.Axial;
        lRecord_VM.M33 = lRecord.M33;

        lRecord_VM.LoadType = lRecord.LoadType;
        lRecords.Add(lRecord_VM);
      }
      return lRecords.ToArray();
    }

    private void AssignRecords(LoadsCM3AxRecord_VM[] Records)
    {
      ILoadsCM3AxRecord[] lNewRecords = new ILoadsCM3AxRecord[Records.Length];
      int lCounter = 0;
      foreach (LoadsCM3AxRecord_VM lRecord_VM in Records)
      {
        // Rows become LoadsCM3AxRecord instances held through the ILoadsCM3AxRecord interface.
        LoadsCM3AxRecord lRecord = new LoadsCM3AxRecord();
        lRecord.Description = lRecord_VM.Description;
        lRecord.Axial = lRecord_VM.Axial;
        lRecord.M33 = lRecord_VM.M33;
        lRecord.LoadType = lRecord_VM.LoadType;
        lNewRecords[lCounter] = lRecord;
        lCounter++;
      }
      // Replaces the stored table in a single assignment, after every row has converted.
      mData.Data = lNewRecords;
    }

    public LoadsCM3Ax_VM(SpreadSheetData<ILoadsCM3AxRecord> Data)
    {
      mData = Data;
    }

    public LoadsCM3AxRecord_VM[] Records
    {
      get { return CreateRecords(); }
      set { AssignRecords(value); }
    }
  }
	
	/// <summary>
	/// Row with a description, an axial force, a moment M33 and a force V22, and no load type. The
	/// first heading covers only index 0, the Description column. The second covers indexes 1 to 3:
	/// Axial, M33 and V22.
	/// </summary>
	[Serializable]
	[ColumnGroupHeading("LABEL_CAR_0000017E", typeof(NZSStrings), 0, 0)]
	[ColumnGroupHeading("LABEL_CAR_00000042", typeof(NZSStrings), 1, 3)]
  public class LoadsCM3CV2CAxRecord_VM
  {
    private string mDescription;
    private Quantity mAxial;
    private Quantity mM33;
    private Quantity mV22;

    #region Constructors

    /// <summary>
    /// Each zero's data type mirrors its property's QuantitySpecifications. V22 is Force like
    /// Axial, and M33 is Moment, so a type change on a property must be made here too.
    /// </summary>
    public LoadsCM3CV2CAxRecord_VM()
    {
      mAxial = 0D.FromDataType(DataType.Force);
      mM33 = 0D.FromDataType(DataType.Moment);
      mV22 = 0D.FromDataType(DataType.Force);
    }

    #endregion


    #region Properties

    [Indexing(0)]
    [Column("LABEL_CAR_0000017F", typeof(NZSStrings), Width = 110)]
    public string Description
    {
      get { return mDescription; }
      set
      {
        if (mDescription != null && mDescription.Equals(value))
          return;
        mDescription = value;
      }
    }

    [Indexing(1)]
    [Column("LABEL_CAR_00000180", typeof(NZSStrings), Width = 60)]
    [QuantitySpecifications(DataType.Force)]
    public Quantity Axial
    {
      get { return mAxial; }
      set
      {
        if (mAxial.Equals(value))
          return;
        mAxial = value;
      }
    }

    [Indexing(2)]
    [Column("LABEL_CAR_00000184", typeof(NZSStrings), Width = 60)]
    [QuantitySpecifications(DataType.Moment)]
    public Quantity M33
    {
      get { return mM33; }
      set
      {
        if (mM33.Equals(value))
          return;
        mM33 = value;
      }
    }

    [Indexing(3)]
    [Column("LABEL_CAR_00000181", typeof(NZSStrings), Width = 60)]
    [QuantitySpecifications(DataType.Force)]
    public Quantity V22
    {
      get { return mV22; }
      set
      {
        if (mV22.Equals(value))
          return;
        mV22 = value;
      }
    }

    #endregion
  }

  /// <summary>
  /// Neither direction copies a LoadType, because this row type has none.
  /// </summary>
  public class LoadsCM3CV2CAx_VM
  {
    private readonly SpreadSheetData<ILoadsCM3CV2CAxRecord> mData;

    private LoadsCM3CV2CAxRecord_VM[] CreateRecords()
    {
      List<LoadsCM3CV2CAxRecord_VM> lRecords = new List<LoadsCM3CV2CAxRecord_VM>();
      foreach (ILoadsCM3CV2CAxRecord lRecord in mData)
      {
        LoadsCM3CV2CAxRecord_VM lRecord_VM = new LoadsCM3CV2CAxRecord_VM();
        lRecord_VM.Description = lRecord.Description;
        lRecord_VM.Axial = lRecord.Axial;
        lRecord_VM.M33 = lRecord.M33;
        // V22 is copied after M33. Both lists must keep each value paired with its same-named
        // property.
        lRecord_VM.V22 = lRecord.V22;
        lRecords.Add(lRecord_VM);
      }
      return lRecords.ToArray();
    }

    private void AssignRecords(LoadsCM3CV2CAxRecord_VM[] Records)
    {
      ILoadsCM3CV2CAxRecord[] lNewRecords = new ILoadsCM3CV2CAxRecord[Records.Length];
      int lCounter = 0;
      foreach (LoadsCM3CV2CAxRecord_VM lRecord_VM in Records)
      {
        LoadsCM3CV2CAxRecord lRecord = new LoadsCM3CV2CAxRecord();
        lRecord.Description = lRecord_VM.Description;
        lRecord.Axial = lRecord_VM.Axial;
        lRecord.M33 = lRecord_VM.M33;
        lRecord.V22 = lRecord_VM.V22;
        lNewRecords[lCounter] = lRecord;
        lCounter++;
      }
      mData.Data = lNewRecords;
    }

    public LoadsCM3CV2CAx_VM(SpreadSheetData<ILoadsCM3CV2CAxRecord> Data)
    {
      mData = Data;
    }

    public LoadsCM3CV2CAxRecord_VM[] Records
    {
      get { return CreateRecords(); }
      set { AssignRecords(value); }
    }
  }
	
	/// <summary>
	/// Row holding N, V and M quantities for two sides, suffixed _2 and _1. Indexes 1 to 3 hold the
	/// _2 values under the first heading, and indexes 4 to 6 hold the _1 values under the second,
	/// so the _2 group comes first.
	/// </summary>
	[Serializable]
	[ColumnGroupHeading("LABEL_CAR_00000041", typeof(NZSStrings), 1, 3)]
	[ColumnGroupHeading("LABEL_CAR_00000042", typeof(NZSStrings), 4, 6)]
  public class LoadsHSSMitredKneeRecord_VM
  {
    private string mDescription;
    private Quantity mNx_2;
    private Quantity mVx_2;
    private Quantity mMx_2;
    private Quantity mNx_1;
    private Quantity mVx_1;
    private Quantity mMx_1;

    #region Constructors

    /// <summary>
    /// N and V values start as zero Force and the two M values as zero Moment, matching each
    /// property's QuantitySpecifications.
    /// </summary>
    public LoadsHSSMitredKneeRecord_VM()
    {
      mNx_2 = 0D.FromDataType(DataType.Force);
      mVx_2 = 0D.FromDataType(DataType.Force);
      mMx_2 = 0D.FromDataType(DataType.Moment);
      mNx_1 = 0D.FromDataType(DataType.Force);
      mVx_1 = 0D.FromDataType(DataType.Force);
      mMx_1 = 0D.FromDataType(DataType.Moment);
    }

    #endregion


    #region Properties

    [Indexing(0)]
    [Column("LABEL_CAR_0000017F", typeof(NZSStrings), Width = 110)]
    public string Description
    {
      get { return mDescription; }
      set
      {
        if (mDescription != null && mDescription.Equals(value))
          return;
        mDescription = value;
      }
    }

    [Indexing(1)]
    [Column("LABEL_CAR_00000188", typeof(NZSStrings), Width = 60)]
    [QuantitySpecifications(DataType.Force)]
    public Quantity Nx_2
    {
      get { return mNx_2; }
      set
      {
        if (mNx_2.Equals(value))
          return;
        mNx_2 = value;
      }
    }

    [Indexing(2)]
    [Column("LABEL_CAR_00000189", typeof(NZSStrings), Width = 60)]
    [QuantitySpecifications(DataType.Force)]
    public Quantity Vx_2
    {
      get { return mVx_2; }
      set
      {
        if (mVx_2.Equals(value))
          return;
        mVx_2 = value;
      }
    }

    [Indexing(3)]
    [Column("LABEL_CAR_0000018B", typeof(NZSStrings), Width = 60)]
    [QuantitySpecifications(DataType.Moment)]
    public Quantity Mx_2
    {
      get { return mMx_2; }
      set
      {
        if (mMx_2.Equals(value))
          return;
        mMx_2 = value;
      }
    }

    /// <summary>
    /// Nx_1 takes index 4, the first column of the second heading group. It uses the same label
    /// resource as Nx_1 in LoadsMitredKneeRecord_VM.
    /// </summary>
    [Indexing(4)]
    [Column("LABEL_CAR_00000185", typeof(NZSStrings), Width = 60)]
    [QuantitySpecifications(DataType.Force)]
    public Quantity Nx_1
    {
      get { return mNx_1; }
      set
      {
        if (mNx_1.Equals(value))
          return;
        mNx_1 = value;
      }
    }

    [Indexing(5)]
    [Column("LABEL_CAR_00000186", typeof(NZSStrings), Width = 60)]
    [QuantitySpecifications(DataType.Force)]
    public Quantity Vx_1
    {
      get { return mVx_1; }
      set
      {
        if (mVx_1.Equals(value))
          return;
        mVx_1 = value;
      }
    }

    [Indexing(6)]
    [Column("LABEL_CAR_0000018A", typeof(NZSStrings), Width = 60)]
    [QuantitySpecifications(DataType.Moment)]
    public Quantity Mx_1
    {
      get { return mMx_1; }
      set
      {
        if (mMx_1.Equals(value))
          return;
        mMx_1 = value;
      }
    }

    #endregion
    }

  /// <summary>
  /// Copies Description and all six quantities in each direction. Every one is a Quantity, so the
  /// compiler will not catch a swapped _1 and _2 pair; each must match its same-named record
  /// property.
  /// </summary>
  public class LoadsHSSMitredKnee_VM
  {
    private readonly SpreadSheetData<ILoadsHSSMitredKneeRecord> mData;

    private LoadsHSSMitredKneeRecord_VM[] CreateRecords()
    {
      List<LoadsHSSMitredKneeRecord_VM> lRecords = new List<LoadsHSSMitredKneeRecord_VM>();
      foreach (ILoadsHSSMitredKneeRecord lRecord in mData)
      {
        LoadsHSSMitredKneeRecord_VM lRecord_VM = new LoadsHSSMitredKneeRecord_VM();
        lRecord_VM.Description = lRecord.Description;
        lRecord_VM.Nx_2 = lRecord.Nx_2;
        lRecord_VM.Vx_2 = lRecord.Vx_2;
        lRecord_VM.Mx_2 = lRecord.Mx_2;
        lRecord_VM.Nx_1 = lRecord.Nx_1;
        lRecord_VM.Vx_1 = lRecord.Vx_1;
        lRecord_VM.Mx_1 = lRecord.Mx_1;
        lRecords.Add(lRecord_VM);
      }
      return lRecords.ToArray();
    }

    /// <summary>
    /// Records must be non-null and hold no null rows, as in the other wrappers. The stored table
    /// is replaced only after the loop completes.
    /// </summary>
    private void AssignRecords(LoadsHSSMitredKneeRecord_VM[] Records)
    {
      ILoadsHSSMitredKneeRecord[] lNewRecords = new ILoadsHSSMitredKneeRecord[Records.Length];
      int lCounter = 0;
      foreach (LoadsHSSMitredKneeRecord_VM lRecord_VM in Records)
      {
        LoadsHSSMitredKneeRecord lRecord = new LoadsHSSMitredKneeRecord();
        lRecord.Description = lRecord_VM.Description;
        lRecord.Nx_2 = lRecord_VM.Nx_2;
        lRecord.Vx_2 = lRecord_VM.Vx_2;
        lRecord.Mx_2 = lRecord_VM.Mx_2;
        lRecord.Nx_1 = lRecord_VM.Nx_1;
        lRecord.Vx_1 = lRecord_VM.Vx_1;
        lRecord.Mx_1 = lRecord_VM.Mx_1;
        lNewRecords[lCounter] = lRecord;
        lCounter++;
      }
      mData.Data = lNewRecords;
    }

    public LoadsHSSMitredKnee_VM(SpreadSheetData<ILoadsHSSMitredKneeRecord> Data)
    {
      mData = Data;
    }

    public LoadsHSSMitredKneeRecord_VM[] Records
    {
      get { return CreateRecords(); }
      set { AssignRecords(value); }
    }
  }
	
	/// <summary>
	/// Same shape as LoadsCM3AxRecord_VM, with a description, a force, a moment and a load type
	/// with the same dropdown keys. Here the quantities are named Nx and Mx and use other label
	/// resources. The first heading covers only Description, and the second covers indexes 1 and 2.
	/// </summary>
	[Serializable]
	[ColumnGroupHeading("LABEL_CAR_0000017E", typeof(NZSStrings), 0, 0)]
	[ColumnGroupHeading("LABEL_CAR_00000041", typeof(NZSStrings), 1, 2)]
  public class LoadsM3AxRecord_VM
  {
    private string mDescription;
    private Quantity mNx;
    private Quantity mMx;
    private int mLoadType;

    /// <summary>
    /// Repeats the LoadsCM3AxRecord_VM list, so a change to the allowed keys must be made in both.
    /// </summary>
    [ValuesList]
    [Indexing(3)]
    public static DisplayedKeyValuePair<int>[] LoadTypeItems()
    {
      return new DisplayedKeyValuePair<int>[]
      {
        new DisplayedKeyValuePair<int>(0, NZSStrings.DROPDOWN_CAR_00000064),
        new DisplayedKeyValuePair<int>(2, NZSStrings.DROPDOWN_CAR_00000065)
      };
    }


    #region Constructors

    /// <summary>
    /// Nx is zeroed as Force and Mx as Moment, matching their QuantitySpecifications.
    /// </summary>
    public LoadsM3AxRecord_VM()
    {
      mNx = 0D.FromDataType(DataType.Force);
      mMx = 0D.FromDataType(DataType.Moment);
    }

    #endregion


    #region Properties

    [Indexing(0)]
    [Column("LABEL_CAR_0000017F", typeof(NZSStrings), Width = 110)]
    public string Description
    {
      get { return mDescription; }
      set
      {
        if (mDescription != null && mDescription.Equals(value))
          return;
        mDescription = value;
      }
    }

    [Indexing(1)]
    [Column("LABEL_CAR_0000018E", typeof(NZSStrings), Width = 60)]
    [QuantitySpecifications(DataType.Force)]
    public Quantity Nx
    {
      get { return mNx; }
      set
      {
        if (mNx.Equals(value))
          return;
        mNx = value;
      }
    }

    [Indexing(2)]
    [Column("LABEL_CAR_0000018F", typeof(NZSStrings), Width = 60)]
    [QuantitySpecifications(DataType.Moment)]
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


    [Indexing(3)]
    [Column("LABEL_CAR_0000018D", typeof(NZSStrings), Width = 100)]
    public int LoadType
    {
      get { return mLoadType; }
      set
      {
        if (mLoadType.Equals(value))
          return;
        mLoadType = value;
      }
    }


    #endregion
  }

  /// <summary>
  /// Round-trips Description, Nx, Mx and LoadType. LoadType is copied as a plain int, so a stored
  /// code other than 0 or 2 comes back unchanged after a read and write.
  /// </summary>
  public class LoadsM3Ax_VM
  {
    private readonly SpreadSheetData<ILoadsM3AxRecord> mData;

    private LoadsM3AxRecord_VM[] CreateRecords()
    {
      List<LoadsM3AxRecord_VM> lRecords = new List<LoadsM3AxRecord_VM>();
      foreach (ILoadsM3AxRecord lRecord in mData)
      {
        LoadsM3AxRecord_VM lRecord_VM = new LoadsM3AxRecord_VM();
        lRecord_VM.Description = lRecord.Description;
        lRecord_VM.Nx = lRecord.Nx;
        lRecord_VM.Mx = lRecord.Mx;
        lRecord_VM.LoadType = lRecord.LoadType;
        lRecords.Add(lRecord_VM);
      }
      return lRecords.ToArray();
    }

    /// <summary>
    /// Builds LoadsM3AxRecord objects in the same order as the rows and then swaps the whole Data
    /// array. A null array or a null row throws before anything is stored.
    /// </summary>
    private void AssignRecords(LoadsM3AxRecord_VM[] Records)
    {
      ILoadsM3AxRecord[] lNewRecords = new ILoadsM3AxRecord[Records.Length];
      int lCounter = 0;
      foreach (LoadsM3AxRecord_VM lRecord_VM in Records)
      {
        LoadsM3AxRecord lRecord = new LoadsM3AxRecord();
        lRecord.Description = lRecord_VM.Description;
        lRecord.Nx = lRecord_VM.Nx;
        lRecord.Mx = lRecord_VM.Mx;
        lRecord.LoadType = lRecord_VM.LoadType;
        lNewRecords[lCounter] = lRecord;
        lCounter++;
      }
      mData.Data = lNewRecords;
    }

    public LoadsM3Ax_VM(SpreadSheetData<ILoadsM3AxRecord> Data)
    {
      mData = Data;
    }

    public LoadsM3AxRecord_VM[] Records
    {
      get { return CreateRecords(); }
      set { AssignRecords(value); }
    }
  }
	
	/// <summary>
	/// Row with one set of values: Nx_1, Vx_1 and a single moment Mx, all under one heading
	/// covering indexes 1 to 3. It has no load type and no _2 values.
	/// </summary>
	[Serializable]
	[ColumnGroupHeading("LABEL_CAR_00000041", typeof(NZSStrings), 1, 3)]
  public class LoadsMitredKneeRecord_VM
  {
    private string mDescription;
    private Quantity mNx_1;
    private Quantity mVx_1;
    private Quantity mMx;

    #region Constructors

    /// <summary>
    /// The two forces start as zero Force and the moment as zero Moment. Description is left null
    /// until it is assigned.
    /// </summary>
    public LoadsMitredKneeRecord_VM()
    {
      mNx_1 = 0D.FromDataType(DataType.Force);
      mVx_1 = 0D.FromDataType(DataType.Force);
      mMx = 0D.FromDataType(DataType.Moment);
    }

    #endregion


    #region Properties

    [Indexing(0)]
    [Column("LABEL_CAR_0000017F", typeof(NZSStrings), Width = 110)]
    public string Description
    {
      get { return mDescription; }
      set
      {
        if (mDescription != null && mDescription.Equals(value))
          return;
        mDescription = value;
      }
    }

    [Indexing(1)]
    [Column("LABEL_CAR_00000185", typeof(NZSStrings), Width = 60)]
    [QuantitySpecifications(DataType.Force)]
    public Quantity Nx_1
    {
      get { return mNx_1; }
      set
      {
        if (mNx_1.Equals(value))
          return;
        mNx_1 = value;
      }
    }

    [Indexing(2)]
    [Column("LABEL_CAR_00000186", typeof(NZSStrings), Width = 60)]
    [QuantitySpecifications(DataType.Force)]
    public Quantity Vx_1
    {
      get { return mVx_1; }
      set
      {
        if (mVx_1.Equals(value))
          return;
        mVx_1 = value;
      }
    }

    /// <summary>
    /// Mx shares its name with LoadsM3AxRecord_VM.Mx but uses a different label resource,
    /// LABEL_CAR_00000187, so the two columns are labeled separately.
    /// </summary>
    [Indexing(3)]
    [Column("LABEL_CAR_00000187", typeof(NZSStrings), Width = 60)]
    [QuantitySpecifications(DataType.Moment)]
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

    #endregion
    }
  #endregion
}
