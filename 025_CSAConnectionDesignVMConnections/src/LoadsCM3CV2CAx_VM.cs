/*
 * Maps ILoadsCM3CV2CAxRecord entries in a SpreadSheetData to LoadsCM3CV2CAxRecord_VM rows and
 * back, copying Description, Axial, M33 and V22. Each read of Records yields new rows. Each
 * assignment builds new LoadsCM3CV2CAxRecord objects and replaces the whole mData.Data, so a
 * change to a returned row counts only after the array is assigned back.
 */
using System.Collections.Generic;
using CSAConnectionDesign.Connections;
using General.Core;

namespace CSAConnectionDesignVM.Connections
{
  public class LoadsCM3CV2CAx_VM
  {
    private readonly SpreadSheetData<ILoadsCM3CV2CAxRecord> mData;

    private LoadsCM3CV2CAxRecord_VM[] CreateRecords()
    {
      List<LoadsCM3CV2CAxRecord_VM> cv2CaxRecordVmList = new List<LoadsCM3CV2CAxRecord_VM>();
      foreach (ILoadsCM3CV2CAxRecord cv2CaxRecord in this.mData)
        cv2CaxRecordVmList.Add(new LoadsCM3CV2CAxRecord_VM()
        {
          Description = cv2CaxRecord.Description,
          Axial = cv2CaxRecord.Axial,
          M33 = cv2CaxRecord.M33,
          V22 = cv2CaxRecord.V22
        });
      return cv2CaxRecordVmList.ToArray();
    }

    private void AssignRecords(LoadsCM3CV2CAxRecord_VM[] Records)
    {
      // The output keeps the input order; a null array throws at Length and leaves mData as it
      // was.
      ILoadsCM3CV2CAxRecord[] data = new ILoadsCM3CV2CAxRecord[Records.Length];
      int index = 0;
      foreach (LoadsCM3CV2CAxRecord_VM record in Records)
        data[index++] = new LoadsCM3CV2CAxRecord()
        {
          Description = record.Description,
          Axial = record.Axial,
          M33 = record.M33,
          V22 = record.V22
        };
      this.mData.Data = data;
    }

    public LoadsCM3CV2CAx_VM(SpreadSheetData<ILoadsCM3CV2CAxRecord> Data) => this.mData = Data;

    public LoadsCM3CV2CAxRecord_VM[] Records
    {
      get => this.CreateRecords();
      set => this.AssignRecords(value);
    }
  }
}
