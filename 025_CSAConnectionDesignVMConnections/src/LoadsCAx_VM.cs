/*
 * Presents column compression loads as spreadsheet rows of a description, one axial force and a
 * load type key. LoadsCAxRecord_VM is the editable row, and LoadsCAx_VM copies between row arrays
 * and a shared SpreadSheetData store. Reading Records creates new rows from the stored records.
 * Assigning Records creates new LoadsCAxRecord objects and replaces the store's Data as a whole.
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
  [Serializable]
  [ColumnGroupHeading(nameof(CSAStrings.LABEL_DEP_00000004), typeof(CSAStrings), 0, 0)]
  [ColumnGroupHeading(nameof(CSAStrings.LABEL_DEP_00000005), typeof(CSAStrings), 1, 1)]
  public class LoadsCAxRecord_VM
  {
    private string mDescription;
    private Quantity mAxial;
    private int mLoadType;

    /// <summary>
    /// Only the axial force gets a typed zero, so LoadType starts at 0 and Description at null.
    /// </summary>
    public LoadsCAxRecord_VM()
    {
      mAxial = 0.0.FromDataType(DataType.Force);
    }
    /// <summary>
    /// Drop-down source for the Load column, matched to LoadType by the shared Indexing value. It
    /// offers Specified and Ultimate, each as an int key with its display text.
    /// </summary>
    [Indexing(ColCompressionLoadsColumnEnum.Load)]
    [ValuesList()]
    public static DisplayedKeyValuePair<int>[] LoadTypeItems()
    {
      return new DisplayedKeyValuePair<int>[] {new DisplayedKeyValuePair<int>((int)ColForceLoadTypeEnum.Specified, CSAStrings.DROPDOWN_DEP_00000001), new DisplayedKeyValuePair<int>((int)ColForceLoadTypeEnum.Ultimate, CSAStrings.DROPDOWN_DEP_00000003)};
    }
    
    [Indexing(ColCompressionLoadsColumnEnum.Description)]
    [Column(nameof(CSAStrings.LABEL_DEP_00000006), typeof(CSAStrings), Width = 110)]
    public string Description
    {
      get
      {
        return mDescription;
      }

      set
      {
        if (mDescription != null && mDescription.Equals(value))
          return;
        mDescription = value;
      }
    }

    [Indexing(ColCompressionLoadsColumnEnum.CCAxial)]
    [Column(nameof(CSAStrings.LABEL_DEP_00000007), typeof(CSAStrings), Width = 100)]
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

    /// <summary>
    /// Stores the int key picked from LoadTypeItems.
    /// </summary>
    [Indexing(ColCompressionLoadsColumnEnum.Load)]
    [Column(nameof(CSAStrings.LABEL_DEP_0000000C), typeof(CSAStrings), Width = 100)]
    public int LoadType
    {
      get
      {
        return mLoadType;
      }

      set
      {
        if (mLoadType.Equals(value))
          return;
        mLoadType = value;
      }
    }
  }

  public class LoadsCAx_VM
  {
    private readonly SpreadSheetData<ILoadsCAxRecord> mData;
    /// <summary>
    /// Copies each stored record into a new row, so the returned rows are not linked to the store.
    /// </summary>
    private LoadsCAxRecord_VM[] CreateRecords()
    {
      List<LoadsCAxRecord_VM> records = new List<LoadsCAxRecord_VM>();
      foreach (ILoadsCAxRecord record in mData)
      {
        var VM = new LoadsCAxRecord_VM();
        VM.Description = record.Description;
        VM.Axial = record.Axial;
        VM.LoadType = record.LoadType;
        records.Add(VM);
      }
      return records.ToArray();
    }

    /// <summary>
    /// Output keeps input order and length. The store changes only at the final assignment, so a
    /// null row aborts with the old data intact.
    /// </summary>
    private void AssignRecords(LoadsCAxRecord_VM[] Records)
    {
      var records = new ILoadsCAxRecord[Records.Length];
      var count = 0;
      foreach (var vmrecord in Records)
      {
        var record = new LoadsCAxRecord();

        record.Description = vmrecord.Description;
        record.Axial = vmrecord.Axial;
        record.LoadType = vmrecord.LoadType;

        records[count] = record;
        count++;
      }
      mData.Data = records;
    }

    public LoadsCAx_VM(SpreadSheetData<ILoadsCAxRecord> Data)
    {
      mData = Data;
    }

    public LoadsCAxRecord_VM[] Records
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
