/*
 * Precomputes a rectangle for each visible cell, stored column by column, with columns side by
 * side by width and rows top to bottom at a fixed cell height. Lookups by cell point and the grid
 * extents read directly from this table.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using General.DesktopControls.Worksheet.Columns;

namespace General.DesktopControls.Worksheet.Drawing
{
    internal class VisualCellsGeometry : IEnumerable
    {
        /// <summary>
        /// One array per column, in the order of the columns passed in, each holding RowCount cell
        /// rectangles.
        /// </summary>
        private readonly List<CellGeometry[]> mColumnCellsList;

        /// <summary>
        /// Column widths are read once here, so later width changes need a new instance. For widths
        /// 50 and 30 with 3 rows 20 high, the second column's cells start at x=50 and at y=0, 20
        /// and 40.
        /// </summary>
        public VisualCellsGeometry(int RowCount, DataColumn[] Columns, double CellHeight)
        {
            double xos = 0.0;
            mColumnCellsList = new List<CellGeometry[]>(Columns.Length);

            foreach (DataColumn col in Columns)
            {
                double yos = 0.0;
                CellGeometry[] geometry = new CellGeometry[RowCount];
                for (int j = 0; j < RowCount; j++)
                {
                    geometry[j] = new CellGeometry(xos, yos, col.Width, CellHeight);
                    yos += CellHeight;
                }

                mColumnCellsList.Add(geometry);
                xos += col.Width;
            }
        }

        public int ColumnCount
        {
            get 
            {
                if (mColumnCellsList != null)
                {
                    return mColumnCellsList.Count;
                }

                return 0;
            }
        }

        /// <summary>
        /// Reads the first cell of the last column, so at least one column and one row must exist.
        /// </summary>
        public double GridWidth
        {
            get { return mColumnCellsList[mColumnCellsList.Count - 1][0].X1; }
        }

        /// <summary>
        /// Reads the last cell of the first column, so the table must not be empty.
        /// </summary>
        public double GridHeight
        {
            get { return mColumnCellsList[0][mColumnCellsList[0].Length - 1].Y1; }
        }

        /// <summary>
        /// Only the upper bounds are checked, so coordinates must be non-negative. A point past the
        /// last column or row gives CellGeometry.CreateNull().
        /// </summary>
        public CellGeometry CellGeometryFrom(CellPoint CellPoint)
        {
            if (CellPoint.X < mColumnCellsList.Count)
            {
                CellGeometry[] cellsGeometry = mColumnCellsList[CellPoint.X];
                if (CellPoint.Y < cellsGeometry.Length)
                {
                    return cellsGeometry[CellPoint.Y];
                }
            }

            return CellGeometry.CreateNull();
        }

        /// <summary>
        /// Enumerates the per-column arrays, not individual cells.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            return mColumnCellsList.GetEnumerator();
        }
    }
}
