/*
 * A named table whose columns all share one row count, fixed at construction. Columns live in a
 * dictionary keyed by name without regard to case. The Add methods validate the name, create a
 * typed column with mRowCount slots and return it. The typed lookups return null when the name is
 * missing or names a column of another type. Clone copies every column through IDataColumn.Clone,
 * and the ITable2 members expose the column count and per-type dispatch.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace General.DataRepository
{
    public class CDataTable : ITable, ITable2
    {
        readonly string mName;
        readonly int mRowCount;

        /// <summary>
        /// OrdinalIgnoreCase makes "Width" and "width" the same column, both for lookups and for
        /// the duplicate check in ValidateColumnName.
        /// </summary>
        readonly Dictionary<string, IDataColumn> mColumns = new Dictionary<string, IDataColumn>(StringComparer.OrdinalIgnoreCase);

        private int ColumnCount
        {
            get
            {
                return mColumns.Count;
            }
        }

        /// <summary>
        /// Enumerates IDataColumn objects, not rows; ForeachColumns and GetDataColumnList both
        /// iterate through this enumerator.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            return mColumns.Values.GetEnumerator();
        }

        public CDataTable(string Name, int RowCount)
        {
            mName = Name;
            mRowCount = RowCount;
        }

        /// <summary>
        /// Removes only the columns; RecordCount keeps its constructed value.
        /// </summary>
        public void Clear()
        {
            mColumns.Clear();
        }

        public ITable Clone()
        {
            CDataTable clone = new CDataTable(mName, mRowCount);
            foreach (IDataColumn column in mColumns.Values)
            {
                // Writes straight into the clone's private dictionary and skips
                // ValidateColumnName, since the keys are already unique in this table.
                clone.mColumns.Add(column.Name, column.Clone());
            }
            return clone;
        }

        /// <summary>
        /// Throws for a null or empty name, and for a name already present in any casing. It runs
        /// before each Add, so the dictionary's own Add never meets a duplicate key.
        /// </summary>
        private void ValidateColumnName(string Name)
        {
            if (string.IsNullOrEmpty(Name))
                throw new Exception(ErrorMessages.ERROR_EMPTY_COLUMNNAME);
            if (mColumns.ContainsKey(Name))
                throw new Exception(string.Format(ErrorMessages.ERROR_ALREDY_EXIST_COLUMNNAME, Name));
        }

        public IIntDataColumn AddIntColumn(string Name)
        {
            ValidateColumnName(Name);
            CDataIntColumn column = new CDataIntColumn(Name, mRowCount);
            mColumns.Add(Name, column);
            return column;
        }

        public IBoolDataColumn AddBoolColumn(string Name)
        {
            ValidateColumnName(Name);
            CDataBoolColumn column = new CDataBoolColumn(Name, mRowCount);
            mColumns.Add(Name, column);
            return column;
        }

        public IStringDataColumn AddStringColumn(string Name)
        {
            ValidateColumnName(Name);
            CDataStringColumn column = new CDataStringColumn(Name, mRowCount);
            mColumns.Add(Name, column);
            return column;
        }

        public IDoubleDataColumn AddDoubleColumn(string Name)
        {
            ValidateColumnName(Name);
            CDataDoubleColumn column = new CDataDoubleColumn(Name, mRowCount);
            mColumns.Add(Name, column);
            return column;
        }

        /// <summary>
        /// Returns null both when the name is absent and when it names a column of another type,
        /// because the "as" cast then fails.
        /// </summary>
        public IStringDataColumn StringColumn(string Name)
        {
            if (mColumns.ContainsKey(Name))
            {
                return mColumns[Name] as IStringDataColumn;
            }
            return null;
        }

        public IIntDataColumn IntColumn(string Name)
        {
            if (mColumns.ContainsKey(Name))
            {
                return mColumns[Name] as IIntDataColumn;
            }
            return null;
        }

        public IBoolDataColumn BoolColumn(string Name)
        {
            if (mColumns.ContainsKey(Name))
            {
                return mColumns[Name] as IBoolDataColumn;
            }
            return null;
        }

        public IDoubleDataColumn DoubleColumn(string Name)
        {
            if (mColumns.ContainsKey(Name))
            {
                return mColumns[Name] as IDoubleDataColumn;
            }
            return null;
        }

        /// <summary>
        /// True only when the name exists and its column has exactly this EColumnType.
        /// </summary>
        public bool HasColumn(string Name, EColumnType Type)
        {
            return mColumns.ContainsKey(Name) && mColumns[Name].Type == Type;
        }

        public int RecordCount { get { return mRowCount; } }
        public string Name { get { return mName; } }

        /// <summary>
        /// Tables are equal when they match in runtime type, column count and row count, and
        /// DictionaryTools.EqualContents accepts their columns. The table name is not compared.
        /// </summary>
        public override bool Equals(object Obj)
        {
            if (Obj == null) return false;

            if (ReferenceEquals(this, Obj)) return true;

            if (GetType() != Obj.GetType()) return false;

            CDataTable other = Obj as CDataTable;

            if (mColumns.Count != other.mColumns.Count) return false;

            if (mRowCount != other.mRowCount) return false;

            return DictionaryTools.EqualContents(mColumns, other.mColumns);
        }

        public override int GetHashCode()
        {
            return mColumns.GetHashCode();
        }

        int ITable2.ColumnCount { get { return mColumns.Count; } }

        int ITable2.RecordCount2 { get { return RecordCount; } }

        /// <summary>
        /// Calls one setter per column according to its Type, in dictionary enumeration order; the
        /// default branch ignores any other value.
        /// </summary>
        void ITable2.ForeachColumns(ITableColumnsCallback ColumnsCallback)
        {
            foreach (IDataColumn column in this)
            {
                switch (column.Type)
                {
                    case EColumnType.Double:
                        ColumnsCallback.SetDoubleColumn(column as IDoubleDataColumn);
                        break;
                    case EColumnType.Int:
                        ColumnsCallback.SetIntColumn(column as IIntDataColumn);
                        break;
                    case EColumnType.String:
                        ColumnsCallback.SetStringColumn(column as IStringDataColumn);
                        break;
                    case EColumnType.Bool:
                        ColumnsCallback.SetBoolColumn(column as IBoolDataColumn);
                        break;
                    default:
                        break;
                }

            }
        }

        /// <summary>
        /// Builds a separate snapshot list: adding columns later does not change it, but the column
        /// objects themselves are shared.
        /// </summary>
        IDataColumnList ITable2.GetDataColumnList()
        {
            DataColumnList list = new DataColumnList();
            foreach (IDataColumn column in this)
            {
                list.Add(column);
            }
            return list;
        }

    }

}
