/*
 * Presents an array of records as a report table by reflection. At construction, every public
 * instance property of T marked with DataTableColumnAttribute becomes a column. The columns are
 * sorted by the attribute's position. Each column reads its cells lazily by invoking the property
 * getter on the record at the requested row. The table keeps the array it was given, so cell
 * values follow later changes to its elements.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

using General.Core;

namespace ConnectionDesignFramework.Reports
{
  public class StructArrayDataTable<T> : IDataTable
  {
    private readonly T[] mRecords;
    private readonly Column[] mColumns;

    public StructArrayDataTable(T[] Records)
    {
      mRecords = Records;
      mColumns = CollectColumns();
    }
    
    public int ColumnCount { get { return mColumns.Length; } }

    public int RowCount { get { return mRecords.Length; } }

    public IDataColumn this[int Index] { get { return mColumns[Index]; } }
    
    #region Utilities
    private Column[] CollectColumns()
    {
      PropertyInfo[] propertyinfos = typeof(T).GetProperties(BindingFlags.Instance | BindingFlags.Public);

      List<Column> columns = new List<Column>();

      foreach (PropertyInfo info in propertyinfos)
      {
        DataTableColumnAttribute attribute = Attribute.GetCustomAttribute(info, typeof(DataTableColumnAttribute), false) as DataTableColumnAttribute;
        
        if (attribute != null)
        {
          DataTableColumnTopHeadingAttribute topHeading = Attribute.GetCustomAttribute(info, typeof(DataTableColumnTopHeadingAttribute), false) as DataTableColumnTopHeadingAttribute;
          string superTitle = null;
          if (topHeading != null)
          {
            // A top heading with a blank title falls back to the property name; without that
            // attribute the super title stays null.
            superTitle = string.IsNullOrWhiteSpace(topHeading.TopTitle) ? info.Name : topHeading.TopTitle;
          }
          // Blank or missing titles, including those from the position-only constructor, fall back
          // to the property name.
          string title = string.IsNullOrWhiteSpace(attribute.Title) ? info.Name : attribute.Title;

          columns.Add(new Column(info.PropertyType, attribute.Position, title, superTitle, attribute.DataType, info.GetGetMethod(), mRecords));
        }
      }
        
      Column[] result = columns.ToArray();
      // Sorts ascending by Position through Column.CompareTo; Array.Sort is not stable, so columns
      // with equal positions may come out in any order.
      Array.Sort(result);
      
      return result;
    }

    /// <summary>
    /// The getter runs on every read, and for a struct T the element is boxed, so the getter sees a
    /// copy. The cast unboxes the result, which matches because Column picks a view whose D is the
    /// property's own type.
    /// </summary>
    private class ColumnData<D>
    {
      private readonly MethodInfo mGetMethod;
      private readonly T[] mRecords;
      public ColumnData(MethodInfo GetMethod, T[] Records)
      {
        mGetMethod = GetMethod;
        mRecords = Records;
      }
      
      public D this[int Row]
      {
        get
        {
          return (D)mGetMethod.Invoke(mRecords[Row], null);
        }
      }
    }

    private class BooleanColumnData : ColumnData<bool>, IBooleanData
    {
      public BooleanColumnData(MethodInfo GetMethod, T[] Records) : base(GetMethod, Records)
      {
      }
    }
    
    private class DoubleColumnData : ColumnData<double>, IDoubleData
    {
      public DoubleColumnData(MethodInfo GetMethod, T[] Records) : base(GetMethod, Records)
      {
      }
    }

    private class StringColumnData : ColumnData<string>, IStringData
    {
      public StringColumnData(MethodInfo GetMethod, T[] Records) : base(GetMethod, Records)
      {
      }
    }

    private class IntegerColumnData : ColumnData<int>, IIntegerData
    {
      public IntegerColumnData(MethodInfo GetMethod, T[] Records) : base(GetMethod, Records)
      {
      }
    }
    
    /// <summary>
    /// Reads the double, converts it with FromDataType for the column's data type and formats the
    /// result as text.
    /// </summary>
    private class QuantityColumnData : IQuantityData
    {
      private readonly DataType mDataType;
      private readonly MethodInfo mGetMethod;
      private readonly T[] mRecords;
      
      public QuantityColumnData(MethodInfo GetMethod, T[] Records, DataType DataType)
      {
        mGetMethod = GetMethod;
        mRecords = Records;
        mDataType = DataType;
      }

      public string this[int Row]
      {
        get
        {
          return ((double)mGetMethod.Invoke(mRecords[Row], null)).FromDataType(mDataType).ToString();
        }
      }
    }

    /// <summary>
    /// One reflected column, whose property type chooses its view and reported type. int, bool and
    /// string map directly. double becomes Quantity when the attribute names a data type, and
    /// Double otherwise. Any other property type gets null data and leaves DataType at the enum's
    /// default.
    /// </summary>
    private class Column : IDataColumn, IComparable
    {
      
      private readonly object mData;
      private readonly int mPosition;

      public Column(Type Type, int Position, string Title, string SuperTitle, DataType DataType, MethodInfo GetMethod, T[] Records)
      {
        mPosition = Position;

        this.Title = Title;
        this.SuperTitle = SuperTitle;
        
        if (Type == typeof(int))
        {
          this.DataType = EColumnDataType.Integer;

          mData = new IntegerColumnData(GetMethod, Records);
        }
        else if (Type == typeof(bool))
        {
          this.DataType = EColumnDataType.Boolean;

          mData = new BooleanColumnData(GetMethod, Records);
        }
        else if (Type == typeof(string))
        {
          this.DataType = EColumnDataType.String;

          mData = new StringColumnData(GetMethod, Records);
        }
        else if (Type == typeof(double))
        {
          if (DataType != DataType.None)
          {
            this.DataType = EColumnDataType.Quantity;

            mData = new QuantityColumnData(GetMethod, Records, DataType);
          }
          else
          {
            this.DataType = EColumnDataType.Double;

            mData = new DoubleColumnData(GetMethod, Records);
          }
        }
        else
          mData = null;
      }

      public string Title { get; private set; }

      public string SuperTitle { get; private set; }

      public EColumnDataType DataType { get; private set; }

      public object Data { get { return mData; } }
      
      /// <summary>
      /// The sign comes from the position difference: positions 5 and 2 give 3, so position 2 sorts
      /// first.
      /// </summary>
      public int CompareTo(object obj)
      {
        Column castObject = obj as Column;

        return mPosition - castObject.mPosition;
      }

      /// <summary>
      /// Debug text: position 2, title "Size" and type Integer give [2] "Size" of type "Integer".
      /// </summary>
      public override string ToString()
      {
        return string.Format("[{0}] \"{1}\" of type \"{2}\"", mPosition, Title, DataType);
      }
    }
    #endregion
  }
}
