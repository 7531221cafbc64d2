/*
 * Adapts a boolean column to the report's read-only, row-indexed boolean data interface.
 */
using General.Core;

namespace ConnectionDesignFramework.Reports
{
  public class BooleanData : IBooleanData
  {
    private readonly IBoolColumn mData;

    public BooleanData(IBoolColumn Data)
    {
      mData = Data;
    }

    bool IBooleanData.this[int Row]
    {
      get { return mData[Row]; }
    }
  }
}
