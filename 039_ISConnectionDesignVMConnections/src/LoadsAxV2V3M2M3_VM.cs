/*
 * Adapts a SpreadSheetData of ILoadsAxV2V3M2M3Record to arrays of LoadsAxV2V3M2M3Record_VM for a
 * grid. Reading Records builds a new array of row objects from the stored data each time. Writing
 * Records replaces the stored data with new LoadsAxV2V3M2M3Record objects built from the given
 * rows, keeping their order.
 */
using System.Collections.Generic;
using System.Linq;
using ConnectionDesignFramework.Framework;
using ISConnectionDesign.Connections;
using General.Core;

namespace ISConnectionDesignVM.Connections
{
  public class LoadsAxV2V3M2M3_VM
  {
    #region Private properties

    private readonly SpreadSheetData<ILoadsAxV2V3M2M3Record> mData;

    #endregion

    #region Private methods

    /// <summary>
    /// Each call returns fresh row objects, so changes made to them reach mData only when the array
    /// is assigned back through Records.
    /// </summary>
    private LoadsAxV2V3M2M3Record_VM[] CreateRecords()
    {
      List<LoadsAxV2V3M2M3Record_VM> Result = new List<LoadsAxV2V3M2M3Record_VM>();
      foreach (ILoadsAxV2V3M2M3Record Record in this.mData)
      {
        LoadsAxV2V3M2M3Record_VM RecordVM = new LoadsAxV2V3M2M3Record_VM();
        RecordVM.Description = Record.Description;
        RecordVM.ColAxial = Record.ColAxial;
        RecordVM.ColV2 = Record.ColV2;
        RecordVM.ColV3 = Record.ColV3;
        RecordVM.ColM22 = Record.ColM22;
        RecordVM.ColM33 = Record.ColM33;
        RecordVM.LoadType = Record.LoadType;
        Result.Add(RecordVM);
      }
      return Result.ToArray();
    }

    private void AssignRecords(LoadsAxV2V3M2M3Record_VM[] Records)
    {
      // Records must not be null, because its Length is read first; an empty array leaves
      // mData.Data as an empty array.
      ILoadsAxV2V3M2M3Record[] Result = new ILoadsAxV2V3M2M3Record[Records.Length];
      int i = 0;
      foreach (LoadsAxV2V3M2M3Record_VM Record in Records)
      {
        ILoadsAxV2V3M2M3Record RecordVM = new LoadsAxV2V3M2M3Record();
        RecordVM.Description = Record.Description;
        RecordVM.ColAxial = Record.ColAxial;
        RecordVM.ColV2 = Record.ColV2;
        RecordVM.ColV3 = Record.ColV3;
        RecordVM.ColM22 = Record.ColM22;
        RecordVM.ColM33 = Record.ColM33;
        RecordVM.LoadType = Record.LoadType;
        Result[i] = RecordVM;
        i++;
      }
      // The whole array replaces mData.Data at once instead of updating the existing records.
      mData.Data = Result;
    }

    #endregion

    #region Constructor

    public LoadsAxV2V3M2M3_VM(SpreadSheetData<ILoadsAxV2V3M2M3Record> Data)
    {
      mData = Data;
    }

    #endregion

    #region Public properties

    public LoadsAxV2V3M2M3Record_VM[] Records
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

    #endregion
  }
}
