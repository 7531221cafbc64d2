/*
 * Gives four spreadsheet tables a view-model form: for each one a serializable row class holds the
 * columns as Quantity or string fields, and a wrapper converts between those rows and the model
 * records inside a SpreadSheetData. Reading a wrapper's Records enumerates the SpreadSheetData and
 * copies every field into new row objects. Writing Records builds one concrete model record per
 * row, in the same order, and hands the whole array to Data. The SpreadSheetData given to the
 * constructor is the wrapper's only state, so nothing is cached between reads and writes.
 * Attributes on the rows carry label keys, widths, indexes and the DataType of each Quantity
 * column.
 */
#region RecordMembers
namespace ENConnectionDesignVM.Connections
{
  using General.ControlsBuilder.Annotations;
  using General.Core;
  using system = System;
  using Bentley.Structural.Units;
  using ENConnectionDesign.LanguageStrings;

  /// <summary>
  /// This class is auto-generated
  /// </summary>
  [ColumnGroupHeadingAttribute("LABEL_SCR_00000001", typeof(ENStrings), 0, 1)]
  [system.Serializable]
  public class heBPAnchorGeometryRecord_VM
  {
    /// <summary>
    /// Both coordinates start as zero built with DataType.Length_XSMALL, the same type that the
    /// QuantitySpecifications on XCoord and YCoord name. A fresh row therefore already holds values
    /// of its columns' kind, and the first setter call has a stored value to compare against.
    /// </summary>
    public heBPAnchorGeometryRecord_VM()
    {
      this.mXCoord = 0d.FromDataType(DataType.Length_XSMALL);
      this.mYCoord = 0d.FromDataType(DataType.Length_XSMALL);
    }
    private Quantity mXCoord;

    /// <summary>
    /// Auto-generated property associated with XCoord
    /// </summary>
    [Indexing(0)]
    [ColumnAttribute("LABEL_SCR_00000002", typeof(ENStrings))]
    [QuantitySpecifications(DataType.Length_XSMALL, false)]
    public Quantity XCoord
    {
      get
      {
        return this.mXCoord;
      }
      set
      {

        // Stores value only when Equals reports a difference; assigning an equal Quantity keeps
        // the one already stored. Neither branch has any other side effect.
        if (!this.mXCoord.Equals(value))
          {
            this.mXCoord = value;
          }

      }
    }
    private Quantity mYCoord;

    /// <summary>
    /// Auto-generated property associated with YCoord
    /// </summary>
    [Indexing(1)]
    [ColumnAttribute("LABEL_SCR_00000003", typeof(ENStrings))]
    [QuantitySpecifications(DataType.Length_XSMALL, false)]
    public Quantity YCoord
    {
      get
      {
        return this.mYCoord;
      }
      set
      {

        // Same rule as XCoord: an equal value keeps the stored one, any other value replaces it.
        if (!this.mYCoord.Equals(value))
          {
            this.mYCoord = value;
          }

      }
    }
  }
}
#endregion

#region DataMembers
namespace ENConnectionDesignVM.Connections
{
  using System.Collections.Generic;
  using General.Core;
  using ENConnectionDesign.Connections;

  /// <summary>
  /// This class is auto-generated
  /// Contains wrap for SpreadSheetData contained within an instance of ENConnectionDesign.Connections.heBPAnchorGeometry
  /// </summary>
  public class heBPAnchorGeometry_VM
  {
    /// <summary>
    /// The model data this wrapper reads and writes. It is readonly, so a wrapper stays bound to
    /// the one SpreadSheetData passed to its constructor, and a change made through another
    /// reference to that object shows up on the next Records read.
    /// </summary>
    private readonly SpreadSheetData<IheBPAnchorGeometryRecord> mData;

    /// <summary>
    /// Builds a fresh array of rows from the current contents of mData, in enumeration order; an
    /// empty SpreadSheetData gives a zero-length array, not null. Example: two model records at
    /// (10, 0) and (0, 25) come back as two new rows holding those XCoord and YCoord values.
    /// </summary>
    private heBPAnchorGeometryRecord_VM[] CreateRecords()
    {
      List<heBPAnchorGeometryRecord_VM> results = new List<heBPAnchorGeometryRecord_VM>();
      // Each element of mData is read as an IheBPAnchorGeometryRecord and gets its own new row
      // object.
      foreach (IheBPAnchorGeometryRecord result in this.mData)
      {
        heBPAnchorGeometryRecord_VM record_VM = new heBPAnchorGeometryRecord_VM();
        record_VM.XCoord = result.XCoord;
        record_VM.YCoord = result.YCoord;
        results.Add(record_VM);
      }
      return results.ToArray();
    }
    
    /// <summary>
    /// Replaces the model data with one new heBPAnchorGeometryRecord per row, keeping row order: a
    /// three-row array yields a three-element array whose index 0 holds the first row's
    /// coordinates. An empty array hands Data a zero-length array, and a null array throws at
    /// Records.Length before mData is touched.
    /// </summary>
    private void AssignRecords(heBPAnchorGeometryRecord_VM[] Records)
    {
      IheBPAnchorGeometryRecord[] records = new IheBPAnchorGeometryRecord[Records.Length];
      // count follows the foreach position, so each converted record lands at the same index as
      // its row.
      int count = 0;
      foreach (heBPAnchorGeometryRecord_VM record in Records)
      {
        heBPAnchorGeometryRecord record_out = new heBPAnchorGeometryRecord();
        record_out.XCoord = record.XCoord;
        record_out.YCoord = record.YCoord;
        records[count] = record_out;
        count++;
      }
      // Only this final assignment touches mData, so the model gets all converted rows at once; an
      // exception while copying leaves Data as it was.
      mData.Data = records;
    }

    /// <summary>
    /// Construct with underlying standard datatype SpreadSheetData of ENConnectionDesign.Connections.IheBPAnchorGeometryRecord
    /// </summary>
    /// <param name="Data">The data instance that underlies this wrapping object</param>
    public heBPAnchorGeometry_VM(SpreadSheetData<IheBPAnchorGeometryRecord> Data)
    {
      // Data is stored as given; with null, the first Records read or write throws a
      // NullReferenceException.
      this.mData = Data;
    }
    
    /// <summary>
    /// Each get rebuilds rows through CreateRecords, so two reads return different arrays. Editing
    /// a returned row changes nothing in mData until an array is assigned back here, which runs
    /// AssignRecords.
    /// </summary>
    public heBPAnchorGeometryRecord_VM[] Records
    {
      get { return this.CreateRecords(); }
      set { this.AssignRecords(value); }
    }
  }
}
#endregion



#region RecordMembers
namespace ENConnectionDesignVM.Connections
{
  using General.ControlsBuilder.Annotations;
  using General.Core;
  using system = System;
  using Bentley.Structural.Units;
  using ENConnectionDesign.LanguageStrings;

  /// <summary>
  /// This class is auto-generated
  /// </summary>
  [ColumnGroupHeadingAttribute("LABEL_SCR_0000000D", typeof(ENStrings), 0, 0)]
  [ColumnGroupHeadingAttribute("LABEL_SCR_00000006", typeof(ENStrings), 1, 5)]
  [system.Serializable]
  public class LoadsAxV2V3M2M3Record_VM
  {
    /// <summary>
    /// ColAxial, ColV2 and ColV3 start at zero of DataType.ForceAxial, and ColM22 and ColM33 at
    /// zero of DataType.MomntColumnAnalysis, each matching its property's QuantitySpecifications.
    /// Description is not set and starts null. The heading pairs 0–0 and 1–5 above line up with the
    /// Indexing values below: index 0 is Description, and 1 to 5 are ColAxial through ColM33.
    /// </summary>
    public LoadsAxV2V3M2M3Record_VM()
    {
      this.mColAxial = 0d.FromDataType(DataType.ForceAxial);
      this.mColV2 = 0d.FromDataType(DataType.ForceAxial);
      this.mColV3 = 0d.FromDataType(DataType.ForceAxial);
      this.mColM22 = 0d.FromDataType(DataType.MomntColumnAnalysis);
      this.mColM33 = 0d.FromDataType(DataType.MomntColumnAnalysis);
    }
    private string mDescription;

    /// <summary>
    /// Description of load
    /// </summary>
    [Indexing(0)]
    [ColumnAttribute("LABEL_SCR_00000007", typeof(ENStrings), Width = 110d)]
    public string Description
    {
      get
      {
        return this.mDescription;
      }
      set
      {
        // A null current value skips the comparison and always stores value; otherwise an equal
        // string returns early. Example: with "A1" stored, setting "A1" returns without a store,
        // while setting null stores null because "A1".Equals(null) is false.
        if ((this.mDescription != null))
          {
            if (this.mDescription.Equals(value) == true)
              {
                return;
              }
          }
        this.mDescription = value;
      }
    }
    private Quantity mColAxial;

    /// <summary>
    /// Auto-generated property associated with ColAxial
    /// </summary>
    [Indexing(1)]
    [ColumnAttribute("LABEL_SCR_00000008", typeof(ENStrings), Width = 60d)]
    [QuantitySpecifications(DataType.ForceAxial, false)]
    public Quantity ColAxial
    {
      get
      {
        return this.mColAxial;
      }
      set
      {

        if (!this.mColAxial.Equals(value))
          {
            this.mColAxial = value;
          }

      }
    }
    private Quantity mColV2;

    /// <summary>
    /// Auto-generated property associated with ColV2
    /// </summary>
    [Indexing(2)]
    [ColumnAttribute("LABEL_SCR_00000009", typeof(ENStrings), Width = 60d)]
    [QuantitySpecifications(DataType.ForceAxial, false)]
    public Quantity ColV2
    {
      get
      {
        return this.mColV2;
      }
      set
      {

        if (!this.mColV2.Equals(value))
          {
            this.mColV2 = value;
          }

      }
    }
    private Quantity mColV3;

    /// <summary>
    /// Auto-generated property associated with ColV3
    /// </summary>
    [Indexing(3)]
    [ColumnAttribute("LABEL_SCR_0000000E", typeof(ENStrings), Width = 60d)]
    [QuantitySpecifications(DataType.ForceAxial, false)]
    public Quantity ColV3
    {
      get
      {
        return this.mColV3;
      }
      set
      {

        if (!this.mColV3.Equals(value))
          {
            this.mColV3 = value;
          }

      }
    }
    private Quantity mColM22;

    /// <summary>
    /// Auto-generated property associated with ColM22
    /// </summary>
    [Indexing(4)]
    [ColumnAttribute("LABEL_SCR_0000000F", typeof(ENStrings), Width = 60d)]
    [QuantitySpecifications(DataType.MomntColumnAnalysis, false)]
    public Quantity ColM22
    {
      get
      {
        return this.mColM22;
      }
      set
      {

        if (!this.mColM22.Equals(value))
          {
            this.mColM22 = value;
          }

      }
    }
    private Quantity mColM33;

    /// <summary>
    /// Auto-generated property associated with ColM33
    /// </summary>
    [Indexing(5)]
    [ColumnAttribute("LABEL_SCR_0000000A", typeof(ENStrings), Width = 60d)]
    [QuantitySpecifications(DataType.MomntColumnAnalysis, false)]
    public Quantity ColM33
    {
      get
      {
        return this.mColM33;
      }
      set
      {

        if (!this.mColM33.Equals(value))
          {
            this.mColM33 = value;
          }

      }
    }
  }
}
#endregion

#region DataMembers
namespace ENConnectionDesignVM.Connections
{
  using System.Collections.Generic;
  using General.Core;
  using ENConnectionDesign.Connections;

  /// <summary>
  /// This class is auto-generated
  /// Contains wrap for SpreadSheetData contained within an instance of ENConnectionDesign.Connections.LoadsAxV2V3M2M3
  /// </summary>
  public class LoadsAxV2V3M2M3_VM
  {
    private readonly SpreadSheetData<ILoadsAxV2V3M2M3Record> mData;

    /// <summary>
    /// Copies all six columns from each model record into a new row, Description included. A model
    /// record whose Description is null yields a row whose Description is null, since a new row's
    /// setter always stores when nothing is held yet.
    /// </summary>
    private LoadsAxV2V3M2M3Record_VM[] CreateRecords()
    {
      List<LoadsAxV2V3M2M3Record_VM> results = new List<LoadsAxV2V3M2M3Record_VM>();
      foreach (ILoadsAxV2V3M2M3Record result in this.mData)
      {
        LoadsAxV2V3M2M3Record_VM record_VM = new LoadsAxV2V3M2M3Record_VM();
        record_VM.Description = result.Description;
        record_VM.ColAxial = result.ColAxial;
        record_VM.ColV2 = result.ColV2;
        record_VM.ColV3 = result.ColV3;
        record_VM.ColM22 = result.ColM22;
        record_VM.ColM33 = result.ColM33;
        results.Add(record_VM);
      }
      return results.ToArray();
    }
    
    /// <summary>
    /// Mirrors CreateRecords column for column: each row becomes a new LoadsAxV2V3M2M3Record
    /// carrying the same Description and five quantities, at the same index as its row.
    /// </summary>
    private void AssignRecords(LoadsAxV2V3M2M3Record_VM[] Records)
    {
      ILoadsAxV2V3M2M3Record[] records = new ILoadsAxV2V3M2M3Record[Records.Length];
      int count = 0;
      foreach (LoadsAxV2V3M2M3Record_VM record in Records)
      {
        LoadsAxV2V3M2M3Record record_out = new LoadsAxV2V3M2M3Record();
        record_out.Description = record.Description;
        record_out.ColAxial = record.ColAxial;
        record_out.ColV2 = record.ColV2;
        record_out.ColV3 = record.ColV3;
        record_out.ColM22 = record.ColM22;
        record_out.ColM33 = record.ColM33;
        records[count] = record_out;
        count++;
      }
      // Data receives the finished array in one assignment, and only after every row has been
      // converted.
      mData.Data = records;
    }
    
    /// <summary>
    /// Construct with underlying standard datatype SpreadSheetData of ENConnectionDesign.Connections.ILoadsAxV2V3M2M3Record
    /// </summary>
    /// <param name="Data">The data instance that underlies this wrapping object</param>
    public LoadsAxV2V3M2M3_VM(SpreadSheetData<ILoadsAxV2V3M2M3Record> Data)
    {
      // Data is kept as given; a null value surfaces as a NullReferenceException on the first
      // Records access.
      this.mData = Data;
    }
    
    /// <summary>
    /// Every read is a new snapshot built from mData; assigning an array is the only way rows flow
    /// back into the model.
    /// </summary>
    public LoadsAxV2V3M2M3Record_VM[] Records
    {
      get { return this.CreateRecords(); }
      set { this.AssignRecords(value); }
    }
  }
}
#endregion



#region RecordMembers
namespace ENConnectionDesignVM.Connections
{
  using General.ControlsBuilder.Annotations;
  using General.Core;
  using system = System;
  using Bentley.Structural.Units;
  using ENConnectionDesign.LanguageStrings;

  /// <summary>
  /// This class is auto-generated
  /// </summary>
  [ColumnGroupHeadingAttribute("LABEL_SCR_00000006", typeof(ENStrings), 1, 1)]
  [system.Serializable]
  public class LoadsCAxRecord_VM
  {
    /// <summary>
    /// Only the Axial column gets a starting value, zero of DataType.ForceAxial, and Description
    /// starts null. The single heading above spans index 1 to 1, which is Axial alone, so
    /// Description at index 0 has no group heading.
    /// </summary>
    public LoadsCAxRecord_VM()
    {
      this.mAxial = 0d.FromDataType(DataType.ForceAxial);
    }
    private string mDescription;

    /// <summary>
    /// Description of load
    /// </summary>
    [Indexing(0)]
    [ColumnAttribute("LABEL_SCR_00000007", typeof(ENStrings), Width = 110d)]
    public string Description
    {
      get
      {
        return this.mDescription;
      }
      set
      {
        if ((this.mDescription != null))
          {
            if (this.mDescription.Equals(value) == true)
              {
                return;
              }
          }
        this.mDescription = value;
      }
    }
    private Quantity mAxial;

    /// <summary>
    /// Auto-generated property associated with Axial
    /// </summary>
    [Indexing(1)]
    [ColumnAttribute("LABEL_SCR_00000008", typeof(ENStrings), Width = 60d)]
    [QuantitySpecifications(DataType.ForceAxial, false)]
    public Quantity Axial
    {
      get
      {
        return this.mAxial;
      }
      set
      {

        if (!this.mAxial.Equals(value))
          {
            this.mAxial = value;
          }

      }
    }
  }
}
#endregion

#region DataMembers
namespace ENConnectionDesignVM.Connections
{
  using System.Collections.Generic;
  using General.Core;
  using ENConnectionDesign.Connections;

  /// <summary>
  /// This class is auto-generated
  /// Contains wrap for SpreadSheetData contained within an instance of ENConnectionDesign.Connections.LoadsCAx
  /// </summary>
  public class LoadsCAx_VM
  {
    private readonly SpreadSheetData<ILoadsCAxRecord> mData;

    /// <summary>
    /// Two-column version of the same copy: for each model record one new row with its Description
    /// and Axial, in enumeration order. A table of zero records gives a zero-length array.
    /// </summary>
    private LoadsCAxRecord_VM[] CreateRecords()
    {
      List<LoadsCAxRecord_VM> results = new List<LoadsCAxRecord_VM>();
      foreach (ILoadsCAxRecord result in this.mData)
      {
        LoadsCAxRecord_VM record_VM = new LoadsCAxRecord_VM();
        record_VM.Description = result.Description;
        record_VM.Axial = result.Axial;
        results.Add(record_VM);
      }
      return results.ToArray();
    }
    
    /// <summary>
    /// Converts rows into new LoadsCAxRecord objects with the same Description and Axial. The
    /// output array is sized from Records.Length up front, so the loop fills every slot exactly
    /// once.
    /// </summary>
    private void AssignRecords(LoadsCAxRecord_VM[] Records)
    {
      ILoadsCAxRecord[] records = new ILoadsCAxRecord[Records.Length];
      int count = 0;
      foreach (LoadsCAxRecord_VM record in Records)
      {
        LoadsCAxRecord record_out = new LoadsCAxRecord();
        record_out.Description = record.Description;
        record_out.Axial = record.Axial;
        records[count] = record_out;
        count++;
      }
      mData.Data = records;
    }
    
    /// <summary>
    /// Construct with underlying standard datatype SpreadSheetData of ENConnectionDesign.Connections.ILoadsCAxRecord
    /// </summary>
    /// <param name="Data">The data instance that underlies this wrapping object</param>
    public LoadsCAx_VM(SpreadSheetData<ILoadsCAxRecord> Data)
    {
      this.mData = Data;
    }
    
    /// <summary>
    /// Two reads return separate arrays whose rows match in content but are distinct objects; to
    /// change the model, edit a returned array and assign it back.
    /// </summary>
    public LoadsCAxRecord_VM[] Records
    {
      get { return this.CreateRecords(); }
      set { this.AssignRecords(value); }
    }
  }
}
#endregion



#region RecordMembers
namespace ENConnectionDesignVM.Connections
{
  using General.ControlsBuilder.Annotations;
  using General.Core;
  using system = System;
  using Bentley.Structural.Units;
  using ENConnectionDesign.LanguageStrings;

  /// <summary>
  /// This class is auto-generated
  /// </summary>
  [ColumnGroupHeadingAttribute("LABEL_SCR_0000000D", typeof(ENStrings), 0, 0)]
  [ColumnGroupHeadingAttribute("LABEL_SCR_00000004", typeof(ENStrings), 1, 3)]
  [ColumnGroupHeadingAttribute("LABEL_SCR_00000005", typeof(ENStrings), 4, 6)]
  [ColumnGroupHeadingAttribute("LABEL_SCR_00000006", typeof(ENStrings), 7, 8)]
  [ColumnGroupHeadingAttribute("LABEL_SCR_00000010", typeof(ENStrings), 9, 9)]
  [ColumnGroupHeadingAttribute("LABEL_SCR_00000011", typeof(ENStrings), 10, 10)]
  [ColumnGroupHeadingAttribute("LABEL_SCR_00000012", typeof(ENStrings), 11, 11)]
  [ColumnGroupHeadingAttribute("LABEL_SCR_00000013", typeof(ENStrings), 12, 12)]
  [system.Serializable]
  public class LoadsCBBRecord_VM
  {
    /// <summary>
    /// All twelve Quantity columns start at zero. They use DataType.ForceAxial, except M33 and
    /// LeftBeamM3, which use DataType.MomntColumnAnalysis, each matching its property's
    /// QuantitySpecifications. Description starts null and LoadType starts at 0. The heading ranges
    /// above line up with the Indexing values: 0 is Description, 1 to 3 are Axial, V2 and M33, 4 to
    /// 6 the LeftBeam columns, 7 to 8 ColAxial and ColV2, and 9 to 12 one brace column each.
    /// LoadType at 13 falls outside every range.
    /// </summary>
    public LoadsCBBRecord_VM()
    {
      this.mAxial = 0d.FromDataType(DataType.ForceAxial);
      this.mV2 = 0d.FromDataType(DataType.ForceAxial);
      this.mM33 = 0d.FromDataType(DataType.MomntColumnAnalysis);
      this.mLeftBeamAxial = 0d.FromDataType(DataType.ForceAxial);
      this.mLeftBeamV2 = 0d.FromDataType(DataType.ForceAxial);
      this.mLeftBeamM3 = 0d.FromDataType(DataType.MomntColumnAnalysis);
      this.mColAxial = 0d.FromDataType(DataType.ForceAxial);
      this.mColV2 = 0d.FromDataType(DataType.ForceAxial);
      this.mBrace1Axial = 0d.FromDataType(DataType.ForceAxial);
      this.mBrace2Axial = 0d.FromDataType(DataType.ForceAxial);
      this.mBrace3Axial = 0d.FromDataType(DataType.ForceAxial);
      this.mBrace4Axial = 0d.FromDataType(DataType.ForceAxial);
    }
    /// <summary>
    /// Carries the same Indexing(13) as LoadType and returns two key/display pairs, with keys 0 and
    /// 2 and display text from ENStrings. A new array is built on each call.
    /// </summary>
    [ValuesListAttribute()]
    [Indexing(13)]
    public static DisplayedKeyValuePair<int>[] LoadTypeItems()
    {
      return new DisplayedKeyValuePair<int>[] { new DisplayedKeyValuePair<int>(0, ENStrings.DROPDOWN_SCR_00000001), new DisplayedKeyValuePair<int>(2, ENStrings.DROPDOWN_SCR_00000002) };
    }

    private string mDescription;

    /// <summary>
    /// Description of load
    /// </summary>
    [Indexing(0)]
    [ColumnAttribute("LABEL_SCR_00000007", typeof(ENStrings), Width = 110d)]
    public string Description
    {
      get
      {
        return this.mDescription;
      }
      set
      {
        // Same rule as the other Description setters: a stored null always gives way to the new
        // value, and an equal non-null string returns early.
        if ((this.mDescription != null))
          {
            if (this.mDescription.Equals(value) == true)
              {
                return;
              }
          }
        this.mDescription = value;
      }
    }
    private Quantity mAxial;

    /// <summary>
    /// Auto-generated property associated with Axial
    /// </summary>
    [Indexing(1)]
    [ColumnAttribute("LABEL_SCR_00000008", typeof(ENStrings), Width = 50d)]
    [QuantitySpecifications(DataType.ForceAxial, false)]
    public Quantity Axial
    {
      get
      {
        return this.mAxial;
      }
      set
      {

        if (!this.mAxial.Equals(value))
          {
            this.mAxial = value;
          }

      }
    }
    private Quantity mV2;

    /// <summary>
    /// Auto-generated property associated with V2
    /// </summary>
    [Indexing(2)]
    [ColumnAttribute("LABEL_SCR_00000009", typeof(ENStrings), Width = 50d)]
    [QuantitySpecifications(DataType.ForceAxial, false)]
    public Quantity V2
    {
      get
      {
        return this.mV2;
      }
      set
      {

        if (!this.mV2.Equals(value))
          {
            this.mV2 = value;
          }

      }
    }
    private Quantity mM33;

    /// <summary>
    /// Auto-generated property associated with M33
    /// </summary>
    [Indexing(3)]
    [ColumnAttribute("LABEL_SCR_0000000A", typeof(ENStrings), Width = 50d)]
    [QuantitySpecifications(DataType.MomntColumnAnalysis, false)]
    public Quantity M33
    {
      get
      {
        return this.mM33;
      }
      set
      {

        if (!this.mM33.Equals(value))
          {
            this.mM33 = value;
          }

      }
    }
    private Quantity mLeftBeamAxial;

    /// <summary>
    /// Auto-generated property associated with LeftBeamAxial
    /// </summary>
    [Indexing(4)]
    [ColumnAttribute("LABEL_SCR_00000008", typeof(ENStrings), Width = 50d)]
    [QuantitySpecifications(DataType.ForceAxial, false)]
    public Quantity LeftBeamAxial
    {
      get
      {
        return this.mLeftBeamAxial;
      }
      set
      {

        if (!this.mLeftBeamAxial.Equals(value))
          {
            this.mLeftBeamAxial = value;
          }

      }
    }
    private Quantity mLeftBeamV2;

    /// <summary>
    /// Auto-generated property associated with LeftBeamV2
    /// </summary>
    [Indexing(5)]
    [ColumnAttribute("LABEL_SCR_00000009", typeof(ENStrings), Width = 50d)]
    [QuantitySpecifications(DataType.ForceAxial, false)]
    public Quantity LeftBeamV2
    {
      get
      {
        return this.mLeftBeamV2;
      }
      set
      {

        if (!this.mLeftBeamV2.Equals(value))
          {
            this.mLeftBeamV2 = value;
          }

      }
    }
    private Quantity mLeftBeamM3;

    /// <summary>
    /// Auto-generated property associated with LeftBeamM3
    /// </summary>
    [Indexing(6)]
    [ColumnAttribute("LABEL_SCR_0000000A", typeof(ENStrings), Width = 50d)]
    [QuantitySpecifications(DataType.MomntColumnAnalysis, false)]
    public Quantity LeftBeamM3
    {
      get
      {
        return this.mLeftBeamM3;
      }
      set
      {

        if (!this.mLeftBeamM3.Equals(value))
          {
            this.mLeftBeamM3 = value;
          }

      }
    }
    private Quantity mColAxial;

    /// <summary>
    /// Auto-generated property associated with ColAxial
    /// </summary>
    [Indexing(7)]
    [ColumnAttribute("LABEL_SCR_00000008", typeof(ENStrings), Width = 50d)]
    [QuantitySpecifications(DataType.ForceAxial, false)]
    public Quantity ColAxial
    {
      get
      {
        return this.mColAxial;
      }
      set
      {

        if (!this.mColAxial.Equals(value))
          {
            this.mColAxial = value;
          }

      }
    }
    private Quantity mColV2;

    /// <summary>
    /// Auto-generated property associated with ColV2
    /// </summary>
    [Indexing(8)]
    [ColumnAttribute("LABEL_SCR_00000009", typeof(ENStrings), Width = 50d)]
    [QuantitySpecifications(DataType.ForceAxial, false)]
    public Quantity ColV2
    {
      get
      {
        return this.mColV2;
      }
      set
      {

        if (!this.mColV2.Equals(value))
          {
            this.mColV2 = value;
          }

      }
    }
    private Quantity mBrace1Axial;

    /// <summary>
    /// Auto-generated property associated with Brace1Axial
    /// </summary>
    [Indexing(9)]
    [ColumnAttribute("LABEL_SCR_00000008", typeof(ENStrings), Width = 50d)]
    [QuantitySpecifications(DataType.ForceAxial, false)]
    public Quantity Brace1Axial
    {
      get
      {
        return this.mBrace1Axial;
      }
      set
      {

        if (!this.mBrace1Axial.Equals(value))
          {
            this.mBrace1Axial = value;
          }

      }
    }
    private Quantity mBrace2Axial;

    /// <summary>
    /// Auto-generated property associated with Brace2Axial
    /// </summary>
    [Indexing(10)]
    [ColumnAttribute("LABEL_SCR_00000008", typeof(ENStrings), Width = 50d)]
    [QuantitySpecifications(DataType.ForceAxial, false)]
    public Quantity Brace2Axial
    {
      get
      {
        return this.mBrace2Axial;
      }
      set
      {

        if (!this.mBrace2Axial.Equals(value))
          {
            this.mBrace2Axial = value;
          }

      }
    }
    private Quantity mBrace3Axial;

    /// <summary>
    /// Auto-generated property associated with Brace3Axial
    /// </summary>
    [Indexing(11)]
    [ColumnAttribute("LABEL_SCR_00000008", typeof(ENStrings), Width = 50d)]
    [QuantitySpecifications(DataType.ForceAxial, false)]
    public Quantity Brace3Axial
    {
      get
      {
        return this.mBrace3Axial;
      }
      set
      {

        if (!this.mBrace3Axial.Equals(value))
          {
            this.mBrace3Axial = value;
          }

      }
    }

    private Quantity mBrace4Axial;

    /// <summary>
    /// Auto-generated property associated with Brace4Axial
    /// </summary>
    [Indexing(12)]
    [ColumnAttribute("LABEL_SCR_00000008", typeof(ENStrings), Width = 50d)]
    [QuantitySpecifications(DataType.ForceAxial, false)]
    public Quantity Brace4Axial
    {
      get
      {
        return this.mBrace4Axial;
      }
      set
      {

        if (!this.mBrace4Axial.Equals(value))
          {
            this.mBrace4Axial = value;
          }

      }
    }
    /// <summary>
    /// The setter below accepts any int, so values other than the listed keys 0 and 2 are stored as
    /// given. A new row holds 0, which is the first listed key.
    /// </summary>
    private int mLoadType;

    /// <summary>
    /// Auto-generated property associated with LoadType
    /// </summary>
    [Indexing(13)]
    [ColumnAttribute("LABEL_SCR_00000014", typeof(ENStrings), Width = 100d)]
    public int LoadType
    {
      get
      {
        return this.mLoadType;
      }
      set
      {

        if (!this.mLoadType.Equals(value))
          {
            this.mLoadType = value;
          }

      }
    }
  }
}
#endregion

#region DataMembers
namespace ENConnectionDesignVM.Connections
{
  using System.Collections.Generic;
  using General.Core;
  using ENConnectionDesign.Connections;

  /// <summary>
  /// This class is auto-generated
  /// Contains wrap for SpreadSheetData contained within an instance of ENConnectionDesign.Connections.LoadsCBB
  /// </summary>
  public class LoadsCBB_VM
  {
    private readonly SpreadSheetData<ILoadsCBBRecord> mData;

    /// <summary>
    /// Copies all fourteen columns from each model record into a new row: Description, the twelve
    /// quantities and LoadType.
    /// </summary>
    private LoadsCBBRecord_VM[] CreateRecords()
    {
      List<LoadsCBBRecord_VM> results = new List<LoadsCBBRecord_VM>();
      foreach (ILoadsCBBRecord result in this.mData)
      {
        LoadsCBBRecord_VM record_VM = new LoadsCBBRecord_VM();
        record_VM.Description = result.Description;
        record_VM.Axial = result.Axial;
        record_VM.V2 = result.V2;
        record_VM.M33 = result.M33;
        record_VM.LeftBeamAxial = result.LeftBeamAxial;
        record_VM.LeftBeamV2 = result.LeftBeamV2;
        record_VM.LeftBeamM3 = result.LeftBeamM3;
        record_VM.ColAxial = result.ColAxial;
        record_VM.ColV2 = result.ColV2;
        record_VM.Brace1Axial = result.Brace1Axial;
        record_VM.Brace2Axial = result.Brace2Axial;
        record_VM.Brace3Axial = result.Brace3Axial;
        record_VM.Brace4Axial = result.Brace4Axial;
        record_VM.LoadType = result.LoadType;
        results.Add(record_VM);
      }
      return results.ToArray();
    }
    
    /// <summary>
    /// Builds one LoadsCBBRecord per row with the same fourteen values, and LoadType passes through
    /// as a plain int. Example: two rows with LoadType 0 and 2 become model records at indexes 0
    /// and 1 carrying 0 and 2.
    /// </summary>
    private void AssignRecords(LoadsCBBRecord_VM[] Records)
    {
      ILoadsCBBRecord[] records = new ILoadsCBBRecord[Records.Length];
      int count = 0;
      foreach (LoadsCBBRecord_VM record in Records)
      {
        LoadsCBBRecord record_out = new LoadsCBBRecord();
        record_out.Description = record.Description;
        record_out.Axial = record.Axial;
        record_out.V2 = record.V2;
        record_out.M33 = record.M33;
        record_out.LeftBeamAxial = record.LeftBeamAxial;
        record_out.LeftBeamV2 = record.LeftBeamV2;
        record_out.LeftBeamM3 = record.LeftBeamM3;
        record_out.ColAxial = record.ColAxial;
        record_out.ColV2 = record.ColV2;
        record_out.Brace1Axial = record.Brace1Axial;
        record_out.Brace2Axial = record.Brace2Axial;
        record_out.Brace3Axial = record.Brace3Axial;
        record_out.Brace4Axial = record.Brace4Axial;
        record_out.LoadType = record.LoadType;
        records[count] = record_out;
        count++;
      }
      // This is the one write to the model, made after every row has been converted.
      mData.Data = records;
    }
    
    /// <summary>
    /// Construct with underlying standard datatype SpreadSheetData of ENConnectionDesign.Connections.ILoadsCBBRecord
    /// </summary>
    /// <param name="Data">The data instance that underlies this wrapping object</param>
    public LoadsCBB_VM(SpreadSheetData<ILoadsCBBRecord> Data)
    {
      this.mData = Data;
    }
    
    /// <summary>
    /// Reads rebuild rows from mData each time; writes replace the model's records with converted
    /// copies of the assigned rows.
    /// </summary>
    public LoadsCBBRecord_VM[] Records
    {
      get { return this.CreateRecords(); }
      set { this.AssignRecords(value); }
    }
  }
}
#endregion
