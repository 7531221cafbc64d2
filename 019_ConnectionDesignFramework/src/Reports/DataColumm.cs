/*
 * Provides report table columns and the row-indexed data views behind them. DataColumm holds a
 * title, an optional super title, a declared column type and a column object of any type. Its Data
 * property picks a view class by the declared type each time it is read, creating a new view on
 * every access. The views keep a reference to their column or array and read it on each index, so
 * they follow later changes to it. QuantityData and StringData route their explicit indexers
 * through an abstract GetItem that subclasses implement.
 */
using System;
using Bentley.Structural.Units;
using General.Core;

namespace ConnectionDesignFramework.Reports
{
  public class DataColumm<T> : IDataColumn
  {
    private readonly string mTitle;
    private readonly string mSuperTitle;
    private readonly EColumnDataType mDataType;
    private readonly T mColumn;

    public DataColumm(string Title, string SuperTitle, EColumnDataType DataType, T Column)
    {
      mTitle = Title;
      mSuperTitle = SuperTitle;
      mDataType = DataType;
      mColumn = Column;
    }

    string IDataColumn.Title
    {
      get
      {
        return mTitle;
      }
    }

    string IDataColumn.SuperTitle { get { return mSuperTitle; } }

    EColumnDataType IDataColumn.DataType
    {
      get
      {
        return mDataType;
      }
    }

    object IDataColumn.Data
    {
      get
      {
        // The declared type, not the runtime type of the column, chooses the view. Quantity and
        // String also accept a plain string array. Any other object for these two, or an unlisted
        // declared type, gives null.
        switch (mDataType)
        {
        case EColumnDataType.Integer:
          return new IntegerData(mColumn as IIntColumn);
        case EColumnDataType.Double:
          return new DoubleData(mColumn as IDoubleColumn);
        case EColumnDataType.Quantity:
          if (mColumn is IQuantityColumn)
            return new QuantityColumnReferenceData(mColumn as IQuantityColumn);
          else if (mColumn is string[])
            return new StringArrayData(mColumn as string[]);
          else
            return null;
        case EColumnDataType.String:
          if (mColumn is IStringColumn)
            return new StringColumnReferenceData(mColumn as IStringColumn);
          else if (mColumn is string[])
            return new StringArrayData(mColumn as string[]);
          else
            return null;
        case EColumnDataType.Boolean:
          return new BooleanData(mColumn as IBoolColumn);

        default:
          return null;
        }
      }
    }
  }

  public class DoubleData : IDoubleData
  {
    private readonly IDoubleColumn mData;

    public DoubleData(IDoubleColumn Data)
    {
      mData = Data;
    }

    public double this[int Row]
    {
      get { return mData[Row]; }
    }
  }

  public class QuantityColumnReferenceData : QuantityData
  {
    private readonly IQuantityColumn mData;

    protected override string GetItem(int Row)
    {
      // Quantity values are formatted with the element's own ToString.
      return mData[Row].ToString();
    }

    public QuantityColumnReferenceData(IQuantityColumn Data)
    {
      mData = Data;
    }
  }

  public abstract class QuantityData : IQuantityData
  {
    protected abstract string GetItem(int Row);

    string IQuantityData.this[int Row]
    {
      get
      {
        return GetItem(Row);
      }
    }
  }

  public class IntegerData : IIntegerData
  {
    private readonly IIntColumn mData;

    public IntegerData(IIntColumn Data)
    {
      mData = Data;
    }

    public int this[int Row]
    {
      get { return mData[Row]; }
    }
  }

  public class StringArrayData : StringData
  {
    private readonly string[] mData;

    protected override string GetItem(int Row)
    {
      return mData[Row];
    }

    public StringArrayData(string[] Data)
    {
      mData = Data;
    }
  }

  public class StringColumnReferenceData : StringData
  {
    private readonly IStringColumn mData;

    protected override string GetItem(int Row)
    {
      return mData[Row];
    }

    public StringColumnReferenceData(IStringColumn Data)
    {
      mData = Data;
    }
  }

  public abstract class StringData : IStringData
  {
    protected abstract string GetItem(int Row);

    string IStringData.this[int Row]
    {
      get
      {
        return GetItem(Row);
      }
    }
  }

  /// <summary>
  /// Same boolean view as BooleanData, but over a plain array instead of a column.
  /// </summary>
  public class BooleanDataColumn : IBooleanData
  {
    private readonly bool[] mData;

    public BooleanDataColumn(bool[] Data)
    {
      mData = Data;
    }

    public bool this[int Row]
    {
      get { return mData[Row]; }
    }
  }
}
