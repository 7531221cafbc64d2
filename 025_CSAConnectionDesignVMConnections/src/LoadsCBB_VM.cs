/*
 * Bridges a SpreadSheetData of ILoadsCBBRecord and an array of LoadsCBBRecord_VM rows. Reading
 * Records copies every stored record into a new view row, field by field. Assigning Records builds
 * a new LoadsCBBRecord per row and replaces the whole Data of the shared SpreadSheetData. Because
 * each read yields fresh copies, an edit to a returned row reaches mData only once the array is
 * assigned back through Records.
 */
using System.Collections.Generic;
using CSAConnectionDesign.Connections;
using General.Core;

namespace CSAConnectionDesignVM.Connections
{
  public class LoadsCBB_VM
  {
    private readonly SpreadSheetData<ILoadsCBBRecord> mData;

    private LoadsCBBRecord_VM[] CreateRecords()
    {
      List<LoadsCBBRecord_VM> loadsCbbRecordVmList = new List<LoadsCBBRecord_VM>();
      // Walks mData in its own order, giving one row per record, or an empty array when there are
      // none.
      foreach (ILoadsCBBRecord loadsCbbRecord in this.mData)
        loadsCbbRecordVmList.Add(new LoadsCBBRecord_VM()
        {
          Description = loadsCbbRecord.Description,
          Axial = loadsCbbRecord.Axial,
          V2 = loadsCbbRecord.V2,
          M33 = loadsCbbRecord.M33,
          LeftBeamAxial = loadsCbbRecord.LeftBeamAxial,
          LeftBeamV2 = loadsCbbRecord.LeftBeamV2,
          LeftBeamM3 = loadsCbbRecord.LeftBeamM3,
          ColAxial = loadsCbbRecord.ColAxial,
          ColV2 = loadsCbbRecord.ColV2,
          ColM3 = loadsCbbRecord.ColM3,
          ColM2 = loadsCbbRecord.ColM2,
          Brace1Axial = loadsCbbRecord.Brace1Axial,
          Brace2Axial = loadsCbbRecord.Brace2Axial,
          Brace3Axial = loadsCbbRecord.Brace3Axial,
          Brace4Axial = loadsCbbRecord.Brace4Axial
        });
      return loadsCbbRecordVmList.ToArray();
    }

    private void AssignRecords(LoadsCBBRecord_VM[] Records)
    {
      // Sized from Records.Length, so a null array throws here before mData changes. Each row
      // keeps its position in the output.
      ILoadsCBBRecord[] data = new ILoadsCBBRecord[Records.Length];
      int index = 0;
      foreach (LoadsCBBRecord_VM record in Records)
        data[index++] = new LoadsCBBRecord()
        {
          Description = record.Description,
          Axial = record.Axial,
          V2 = record.V2,
          M33 = record.M33,
          LeftBeamAxial = record.LeftBeamAxial,
          LeftBeamV2 = record.LeftBeamV2,
          LeftBeamM3 = record.LeftBeamM3,
          ColAxial = record.ColAxial,
          ColV2 = record.ColV2,
          ColM3 = record.ColM3,
          ColM2 = record.ColM2,
          Brace1Axial = record.Brace1Axial,
          Brace2Axial = record.Brace2Axial,
          Brace3Axial = record.Brace3Axial,
          Brace4Axial = record.Brace4Axial
        };
      // Replaces the data in one assignment instead of editing records in place; an empty input
      // gives an empty Data.
      this.mData.Data = data;
    }

    public LoadsCBB_VM(SpreadSheetData<ILoadsCBBRecord> Data) => this.mData = Data;

    public LoadsCBBRecord_VM[] Records
    {
      get => this.CreateRecords();
      set => this.AssignRecords(value);
    }
  }
}
