/*
 * Converts between the ILoadsCM3AxRecord entries held in a SpreadSheetData and LoadsCM3AxRecord_VM
 * rows, copying Description, Axial, M33, M22 and LoadType each way. Reading Records builds new
 * rows on every call. Assigning it builds new LoadsCM3AxRecord objects and replaces mData.Data as
 * a whole, so a change to a returned row stays local until the array is assigned back.
 */
using System.Collections.Generic;
using CSAConnectionDesign.Connections;
using General.Core;

namespace CSAConnectionDesignVM.Connections
{
  public class LoadsCM3Ax_VM
  {
    private readonly SpreadSheetData<ILoadsCM3AxRecord> mData;

    private LoadsCM3AxRecord_VM[] CreateRecords()
    {
      List<LoadsCM3AxRecord_VM> loadsCm3AxRecordVmList = new List<LoadsCM3AxRecord_VM>();
      foreach (ILoadsCM3AxRecord loadsCm3AxRecord in this.mData)
        loadsCm3AxRecordVmList.Add(new LoadsCM3AxRecord_VM()
        {
          Description = loadsCm3AxRecord.Description,
          Axial = loadsCm3AxRecord.Axial,
          M33 = loadsCm3AxRecord.M33,
          M22 = loadsCm3AxRecord.M22,
          LoadType = loadsCm3AxRecord.LoadType
        });
      return loadsCm3AxRecordVmList.ToArray();
    }

    private void AssignRecords(LoadsCM3AxRecord_VM[] Records)
    {
      // A null array throws here, before mData is touched; the order of the rows is kept.
      ILoadsCM3AxRecord[] data = new ILoadsCM3AxRecord[Records.Length];
      int index = 0;
      foreach (LoadsCM3AxRecord_VM record in Records)
        data[index++] = new LoadsCM3AxRecord()
        {
          Description = record.Description,
          Axial = record.Axial,
          M33 = record.M33,
          M22 = record.M22,
          LoadType = record.LoadType
        };
      this.mData.Data = data;
    }

    public LoadsCM3Ax_VM(SpreadSheetData<ILoadsCM3AxRecord> Data) => this.mData = Data;

    public LoadsCM3AxRecord_VM[] Records
    {
      get => this.CreateRecords();
      set => this.AssignRecords(value);
    }
  }
}
