/*
 * Registry of tables keyed by name without regard to case. New creates a CDataTable and registers
 * it, and the indexer looks tables up by name. CopyTo replaces another registry's contents with
 * clones of these tables.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Bentley.SXPlatform.Core.DataRepository
  {


  public class CDataTables : ITables
    {
    private readonly Dictionary<string, ITable> mTables = new Dictionary<string, ITable>(StringComparer.OrdinalIgnoreCase);

    #region Private Methods

    /// <summary>
    /// Dictionary.Add throws ArgumentException when the name, ignoring case, is already registered,
    /// so New never replaces an existing table.
    /// </summary>
    private CDataTable NewTable(string Name, int RecordCount)
      {
      CDataTable result = new CDataTable(Name, RecordCount);
      AddTable(Name, result);
      return result;
      }

    private void AddTable(string Name, ITable Table)
      {
      mTables.Add(Name, Table);
      }


    #endregion //Private Methods

    #region ITables Members

    public void Clear()
      {
      mTables.Clear();
      }

    /// <summary>
    /// Other is cleared first, so afterwards it holds only clones of this registry's tables, under
    /// the same keys.
    /// </summary>
    public void CopyTo(CDataTables Other)
      {
      Other.Clear();
      foreach (var dataTable in mTables)
        Other.AddTable(dataTable.Key, dataTable.Value.Clone());
      }

    public override bool Equals(object Obj)
      {
      if (Obj == null)
        return false;
      if (ReferenceEquals(this, Obj))
        return true;
      if (GetType() != Obj.GetType())
        return false;
      var obj = Obj as CDataTables;
      return mTables.EqualContents(obj.mTables);
      }

    public override int GetHashCode()
      {
      return mTables.GetHashCode();
      }

    ITable ITables.New(string Name, int RowCount)
      {
      return NewTable(Name, RowCount);
      }
    /// <summary>
    /// Gives null for an unknown name instead of throwing.
    /// </summary>
    ITable ITables.this[string Name]
      {
      get
        {
        if (mTables.ContainsKey(Name))
          return mTables[Name];
        return null;
        }
      }

    public IEnumerator GetEnumerator()
      {
      return mTables.Values.GetEnumerator();
      }

    #endregion //ITables Members
    }
  }
