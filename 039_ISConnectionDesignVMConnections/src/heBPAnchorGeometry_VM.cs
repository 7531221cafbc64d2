/*
 * Adapts a SpreadSheetData of IheBPAnchorGeometryRecord to arrays of heBPAnchorGeometryRecord_VM.
 * Reading Records copies each stored record's coordinates into a new row object. Writing Records
 * builds new heBPAnchorGeometryRecord objects in the same order and replaces the stored data with
 * them.
 */
using System.Collections.Generic;
using System.Linq;
using General.Core;
using ISConnectionDesign.Connections;

namespace ISConnectionDesignVM.Connections
{
  public class heBPAnchorGeometry_VM
  {
    #region Private properties

    private readonly SpreadSheetData<IheBPAnchorGeometryRecord> mData;

    #endregion

    #region Private methods

    /// <summary>
    /// Returns a fresh array on every read, so edits to the returned rows are kept only if the
    /// array is set back through Records.
    /// </summary>
    private heBPAnchorGeometryRecord_VM[] CreateRecords()
    {
      List<heBPAnchorGeometryRecord_VM> Result = new List<heBPAnchorGeometryRecord_VM>();
      foreach (IheBPAnchorGeometryRecord Record in this.mData)
      {
        heBPAnchorGeometryRecord_VM RecordVM = new heBPAnchorGeometryRecord_VM();
        RecordVM.XCoord = Record.XCoord;
        RecordVM.YCoord = Record.YCoord;
        Result.Add(RecordVM);
      }
      return Result.ToArray();
    }

    private void AssignRecords(heBPAnchorGeometryRecord_VM[] Records)
    {
      // A null array fails when Length is read; an empty one leaves mData.Data empty.
      IheBPAnchorGeometryRecord[] Result = new IheBPAnchorGeometryRecord[Records.Length];
      int i = 0;
      foreach (heBPAnchorGeometryRecord_VM Record in Records)
      {
        IheBPAnchorGeometryRecord RecordVM = new heBPAnchorGeometryRecord();
        RecordVM.XCoord = Record.XCoord;
        RecordVM.YCoord = Record.YCoord;
        Result[i] = RecordVM;
        i++;
      }
      // The stored data is replaced as a whole, not merged with existing records.
      mData.Data = Result;
    }

    #endregion

    #region Constructor

    public heBPAnchorGeometry_VM(SpreadSheetData<IheBPAnchorGeometryRecord> Data)
    {
      mData = Data;
    }

    #endregion

    #region Public properties

    public heBPAnchorGeometryRecord_VM[] Records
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
