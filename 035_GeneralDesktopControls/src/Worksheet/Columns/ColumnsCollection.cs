/*
 * Holds the worksheet's ordinary data columns in insertion order. It also keeps an id column and a
 * comment column, which are stored apart and are not enumerated or counted in the width total.
 * TotalWidth is cached. Add and Clear invalidate it, and each added column gets a width-changed
 * callback that invalidates it too, so the sum is recomputed only on the next read after a change.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using General.ControlsBuilder;
using General.ControlsBuilder.Worksheet;

namespace General.DesktopControls.Worksheet.Columns
{
    internal class ColumnsCollection : IEnumerable<DataColumn>
    {
        /// <summary>
        /// Fixed width given to the comment column that AddCommentsColumn creates.
        /// </summary>
        private const double COMMENT_WIDTH = 12.5;

        private IdColumn m_idColumn;
        private CommentColumn m_commentColumn;

        private readonly Collection<DataColumn> m_columns;

        /// <summary>
        /// Cached sum of the data columns' widths. It is meaningful only while mTotalWidthValid is
        /// true; NaN marks that it has never been computed.
        /// </summary>
        private double mTotalWidth = double.NaN;
        private bool mTotalWidthValid;
        private void POnColumnWidthChanged()
        {
            InvalidateTotalWidth();
        }

        private void InvalidateTotalWidth()
        {
            mTotalWidthValid = false;
        }

        private IDynamicPropertyLinker<string> CreateLinkedCommentData(string propertyName)
        {
            return new DynamicPropertyLinker(propertyName);
        }

        public ColumnsCollection()
        {
            m_columns = new Collection<DataColumn>();
        }

        /// <summary>
        /// Replaces any previous id column. The id column is not added to m_columns, so it is not
        /// enumerated and not counted in TotalWidth; IdColumnWidth reports it separately.
        /// </summary>
        public void AddIdColumn(IdColumn Column)
        {
            m_idColumn = Column;
        }

        public void Add(DataColumn Column)
        {
            m_columns.Add(Column);
            // Assigning the callback replaces whatever the column had before, so a column holds
            // one width-changed listener at a time and it invalidates this collection's cache.
            Column.OnWidthChanged = POnColumnWidthChanged;
            InvalidateTotalWidth();
        }

        /// <summary>
        /// Replaces any existing comment column with a new one of fixed width COMMENT_WIDTH. It
        /// lives outside m_columns, like the id column.
        /// </summary>
        public void AddCommentsColumn(string name, IDynamicPropertyLinker<ICommentInfo> dataLinker)
        {
            m_commentColumn = new CommentColumn(name, COMMENT_WIDTH, string.Empty, dataLinker);
        }
        
        /// <summary>
        /// Removes the data columns and the id column but keeps the comment column.
        /// </summary>
        public void Clear()
        {
            m_columns.Clear();
            m_idColumn = null;
            InvalidateTotalWidth();
        }

        public DataColumn this[int Index]
        {
            get { return m_columns[Index]; }
        }

        public int Count
        {
            get { return m_columns.Count; }
        }

        /// <summary>
        /// Lazily sums the widths of the data columns only. For example, columns of 50 and 30 give
        /// 80 until an add, a clear or a width change marks the sum stale.
        /// </summary>
        public double TotalWidth
        {
            get 
            {
                if (!mTotalWidthValid)
                {
                    double total = 0;

                    foreach (DataColumn col in m_columns)
                    {
                        total += col.Width;
                    }

                    mTotalWidth = total;
                    mTotalWidthValid = true;
                }
                return mTotalWidth; 
            }
        }

        /// <summary>
        /// Null when there are no data columns.
        /// </summary>
        public DataColumn Last
        {
            get
            {
                if (m_columns.Count > 0)
                {
                    return m_columns[m_columns.Count - 1];
                }

                return null;
            }
        }

        /// <summary>
        /// Zero when no id column is set, so layout code can add it without a null check.
        /// </summary>
        public double IdColumnWidth
        {
            get
            {
                if (m_idColumn != null) 
                {
                    return m_idColumn.Width;
                }

                return 0;
            }
        }

        public IdColumn IdColumn 
        {
            get { return m_idColumn; }
        }

        public CommentColumn CommentColumn
        {
            get { return m_commentColumn; }
        }

        /// <summary>
        /// Zero until AddCommentsColumn has been called.
        /// </summary>
        public double CommentColumnWidth
        {
            get
            {
                if (m_commentColumn == null)
                {
                    return 0;
                }

                return m_commentColumn.Width;
            }
        }

        public IEnumerator<DataColumn> GetEnumerator()
        {
            return m_columns.GetEnumerator();
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return m_columns.GetEnumerator();
        }
    }
}
