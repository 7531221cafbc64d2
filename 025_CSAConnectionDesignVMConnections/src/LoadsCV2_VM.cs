/*
 * Converts ILoadsCV2Record entries from a SpreadSheetData into LoadsCV2Record_VM rows and back,
 * copying Description and V2. Every read makes new rows. Assignment builds new LoadsCV2Record
 * objects and replaces mData.Data in full, so edits to a returned row take effect only when the
 * array is assigned back.
 */
using System.Collections.Generic;
using CSAConnectionDesign.Connections;
using General.Core;

namespace CSAConnectionDesignVM.Connections
{
  public class LoadsCV2_VM
  {
    private readonly SpreadSheetData<ILoadsCV2Record> mData;

    private LoadsCV2Record_VM[] CreateRecords()
    {
      List<LoadsCV2Record_VM> loadsCv2RecordVmList = new List<LoadsCV2Record_VM>();
      foreach (ILoadsCV2Record loadsCv2Record in this.mData)
        loadsCv2RecordVmList.Add(new LoadsCV2Record_VM()
        {
          Description = loadsCv2Record.Description,
          V2 = loadsCv2Record.V2
        });
      return loadsCv2RecordVmList.ToArray();
    }

    private void AssignRecords(LoadsCV2Record_VM[] Records)
    {
      // A null array throws here without touching mData; an empty one sets an empty Data.
      ILoadsCV2Record[] data = new ILoadsCV2Record[Records.Length];
      int index = 0;
      foreach (LoadsCV2Record_VM record in Records)
        data[index++] = new LoadsCV2Record()
        {
          Description = record.Description,
          V2 = record.V2
        };
      this.mData.Data = data;
    }

    public LoadsCV2_VM(SpreadSheetData<ILoadsCV2Record> Data) => this.mData = Data;

    public LoadsCV2Record_VM[] Records
    {
      get => this.CreateRecords();
      set => this.AssignRecords(value);
    }
  }
}
