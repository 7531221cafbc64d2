/*
 * Named table of typed columns that all share one fixed row count, given at construction. Each
 * AddXColumn call validates the name, sizes the new column to that row count and registers it.
 * Columns are found again by name, without regard to case. Through ITable2, callers can walk the
 * columns with a typed callback or get them as a list. Equals and Clone both work column by
 * column.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Bentley.Structural.Units;
using Bentley.SXPlatform.Core.Resources;

namespace Bentley.SXPlatform.Core.DataRepository
  {


  public class CDataTable : ITable, ITable2
    {
    #region Private Methods

    private int ColumnCount
      {
      get { return mColumns.Count; }
      }

    /// <summary>
    /// Null or empty names throw. A name already present under any casing also throws, e.g. adding
    /// "width" after "Width".
    /// </summary>
    private void ValidateColumnName(string Name)
      {
      if (string.IsNullOrEmpty(Name))
        throw new Exception(LanguageStrings.ERROR_EMPTY_COLUMNNAME);
      if (mColumns.ContainsKey(Name))
        throw new Exception(string.Format(LanguageStrings.ERROR_ALREDY_EXIST_COLUMNNAME, Name));
      }

    #endregion //Private Methods

    /// <summary>
    /// Keys ignore case, so every lookup, HasColumn and the duplicate check treat "Width" and
    /// "WIDTH" as the same column.
    /// </summary>
    private readonly Dictionary<string, IDataColumn> mColumns = new Dictionary<string, IDataColumn>(StringComparer.OrdinalIgnoreCase);
    private readonly string mName;

    private readonly int mRowCount;


    public CDataTable(string Name, int RowCount)
      {
      mName = Name;
      mRowCount = RowCount;
      }

    public void Clear()
      {
      mColumns.Clear();
      }

    /// <summary>
    /// Builds a new table with the same name and row count, then fills it with each column's own
    /// Clone, keyed by that column's Name.
    /// </summary>
    public ITable Clone()
      {
      CDataTable result = new CDataTable(mName, mRowCount);
      foreach (IDataColumn column in mColumns.Values)
        result.mColumns.Add(column.Name, column.Clone());
      return result;
      }

    public IIntDataColumn AddIntColumn(string Name)
      {
      ValidateColumnName(Name);
      CDataIntColumn result = new CDataIntColumn(Name, mRowCount);
      mColumns.Add(Name, result);
      return result;
      }

    public IBoolDataColumn AddBoolColumn(string Name)
      {
      ValidateColumnName(Name);
      CDataBoolColumn result = new CDataBoolColumn(Name, mRowCount);
      mColumns.Add(Name, result);
      return result;
      }

    public IStringDataColumn AddStringColumn(string Name)
      {
      ValidateColumnName(Name);
      CDataStringColumn result = new CDataStringColumn(Name, mRowCount);
      mColumns.Add(Name, result);
      return result;
      }

    public IDoubleDataColumn AddDoubleColumn(string Name)
      {
      ValidateColumnName(Name);
      CDataDoubleColumn result = new CDataDoubleColumn(Name, mRowCount);
      mColumns.Add(Name, result);
      return result;
      }

    /// <summary>
    /// Returns null when no column has that name. It also returns null when the column exists with
    /// another type, because the as cast fails. The Int, Bool and Double lookups below work the
    /// same way.
    /// </summary>
    public IStringDataColumn StringColumn(string Name)
      {
      if (mColumns.ContainsKey(Name))
        return mColumns[Name] as IStringDataColumn;
      return null;
      }

    public IIntDataColumn IntColumn(string Name)
      {
      if (mColumns.ContainsKey(Name))
        return mColumns[Name] as IIntDataColumn;
      return null;
      }

    public IBoolDataColumn BoolColumn(string Name)
      {
      if (mColumns.ContainsKey(Name))
        return mColumns[Name] as IBoolDataColumn;
      return null;
      }

    public IDoubleDataColumn DoubleColumn(string Name)
      {
      if (mColumns.ContainsKey(Name))
        return mColumns[Name] as IDoubleDataColumn;
      return null;
      }

    /// <summary>
    /// Checks name and type together, so a string column named "Width" gives false when asked about
    /// EColumnType.Double.
    /// </summary>
    public bool HasColumn(string Name, EColumnType Type)
      {
      return mColumns.ContainsKey(Name) && mColumns[Name].Type == Type;
      }

    public int RecordCount => mRowCount;

    public string Name => mName;

    int ITable2.ColumnCount => mColumns.Count;

    int ITable2.RecordCount2 => RecordCount;

    /// <summary>
    /// Passes each column to the callback setter that matches its Type. A column whose Type matches
    /// none of the four cases is skipped.
    /// </summary>
    void ITable2.ForeachColumns(ITableColumnsCallback ColumnsCallback)
      {
      foreach (IDataColumn dataColumn in this)
        {
        switch (dataColumn.Type)
          {
          case EColumnType.Double:
            ColumnsCallback.SetDoubleColumn((dataColumn as IDoubleDataColumn));
            break;

          case EColumnType.Int:
            ColumnsCallback.SetIntColumn((dataColumn as IIntDataColumn));
            break;

          case EColumnType.String:
            ColumnsCallback.SetStringColumn((dataColumn as IStringDataColumn));
            break;

          case EColumnType.Bool:
            ColumnsCallback.SetBoolColumn((dataColumn as IBoolDataColumn));
            break;
          default:
            break;
          }
        }
      }

    IDataColumnList ITable2.GetDataColumnList()
      {
      var result = new DataColumnList();
      foreach (IDataColumn dataColumn in this)
        result.Add(dataColumn);
      return result;
      }


    /// <summary>
    /// Tables are equal when they have the same runtime type, column count and row count, and
    /// EqualContents holds for their column dictionaries. The table name is not compared.
    /// </summary>
    public override bool Equals(object Obj)
      {
      if (Obj == null)
        return false;
      if (ReferenceEquals(this, Obj))
        return true;
      if (GetType() != Obj.GetType())
        return false;
      var obj = Obj as CDataTable;
      if (mColumns.Count != obj.mColumns.Count)
        return false;
      if (mRowCount != obj.mRowCount)
        return false;
      return mColumns.EqualContents(obj.mColumns);
      }

    public override int GetHashCode()
      {
      return mColumns.GetHashCode();
      }

    /// <summary>
    /// Enumerates the column objects in dictionary order; ForeachColumns and GetDataColumnList both
    /// walk the columns through this.
    /// </summary>
    public IEnumerator GetEnumerator()
      {
      return mColumns.Values.GetEnumerator();
      }

    }
  }
