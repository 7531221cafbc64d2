/*
 * Wraps a SpreadSheetData of coordinate records so that a grid can work with
 * heBoltsCoordinatesRecord_VM rows. Reading Records copies the XCoord and YCoord of every model
 * record into new rows, in enumeration order. Writing Records builds a new
 * heBoltsCoordinatesRecord per row at the same index and assigns the finished array to Data.
 */
#region DataMembers
namespace ENConnectionDesignVM.Connections
{
  using System.Collections.Generic;

  using General.Core;

  using ENConnectionDesign.Connections;

  
  /// <summary>
  /// This class is auto-generated
  /// Contains wrap for SpreadSheetData contained within an instance of ENConnectionDesign.Connections.heBoltsCoordinates
  /// </summary>
  public class heBoltsCoordinates_VM
  {
    private readonly SpreadSheetData<IheBoltsCoordinatesRecord> mData;

    private heBoltsCoordinatesRecord_VM[] CreateRecords()
    {
      List<heBoltsCoordinatesRecord_VM> results = new List<heBoltsCoordinatesRecord_VM>();
      foreach (IheBoltsCoordinatesRecord result in this.mData)
      {
        heBoltsCoordinatesRecord_VM record_VM = new heBoltsCoordinatesRecord_VM();
        record_VM.XCoord = result.XCoord;
        record_VM.YCoord = result.YCoord;
        results.Add(record_VM);
      }
      return results.ToArray();
    }
    
    private void AssignRecords(heBoltsCoordinatesRecord_VM[] Records)
    {
      IheBoltsCoordinatesRecord[] records = new IheBoltsCoordinatesRecord[Records.Length];
      int count = 0;
      foreach (heBoltsCoordinatesRecord_VM record in Records)
      {
        heBoltsCoordinatesRecord record_out = new heBoltsCoordinatesRecord();
        record_out.XCoord = record.XCoord;
        record_out.YCoord = record.YCoord;
        records[count] = record_out;
        count++;
      }
      // Data is assigned once, after every row has been converted.
      mData.Data = records;
    }
    
    /// <summary>
    /// Construct with underlying standard datatype SpreadSheetData of ENConnectionDesign.Connections.IheBoltsCoordinatesRecord
    /// </summary>
    /// <param name="Data">The data instance that underlies this wrapping object</param>
    public heBoltsCoordinates_VM(SpreadSheetData<IheBoltsCoordinatesRecord> Data)
    {
      this.mData = Data;
    }
    
    /// <summary>
    /// Each read builds new rows, so edits reach mData only when an array is assigned back; an
    /// empty table reads as a zero-length array.
    /// </summary>
    public heBoltsCoordinatesRecord_VM[] Records
    {
      get { return this.CreateRecords(); }
      set { this.AssignRecords(value); }
    }
  }
}
#endregion
