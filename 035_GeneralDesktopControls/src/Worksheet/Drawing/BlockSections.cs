/*
 * Combines several selection areas so they can be queried as one IBlock. It keeps a list of
 * committed areas and a separate list of temporary ones, and every query checks both. Each area is
 * shifted by the current scroll column and row before testing, so callers pass visible-grid
 * coordinates and must keep ScrollColumnPosition and ScrollRowPosition in step with the view.
 * ClearTemp drops only the temporary areas, which lets an in-progress selection be replaced while
 * committed areas stay. Clear drops both lists.
 */
using System.Collections.Generic;

namespace General.DesktopControls.Worksheet.Drawing
{
    /// <summary>
    /// Clase que agrupa varios content block por mor de hacerlos comportarse como uno
    /// </summary>
    internal class BlockSections : IBlock
    {
        /// <summary>
        /// Committed areas in absolute cell coordinates; only Clear empties this list.
        /// </summary>
        private List<BlockArea> m_blockArea;
        /// <summary>
        /// Temporary areas, checked alongside the committed ones by every query; both Clear and
        /// ClearTemp empty it.
        /// </summary>
        private List<BlockArea> m_blockAreaTemp;
        /// <summary>
        /// First visible column and row, subtracted from each area on every query; both are zero
        /// until set.
        /// </summary>
        private int m_scrollColumnPosition;
        private int m_scrollRowPosition;

        /// <summary>
        /// Constructor
        /// </summary>
        public BlockSections()
        {
            m_blockArea = new List<BlockArea>();
            m_blockAreaTemp = new List<BlockArea>();
        }

        /// <summary>
        /// Indica si un punto esta contenido en uno de los bloques que componen la coleccion
        /// </summary>
        public bool Contains(int x, int y)
        {
            // Returns true at the first area that covers the point, and false when there are no
            // areas. Example: an area from (10,4) to (12,6), with scroll column 8 and scroll row
            // 3, becomes (2,1) to (4,3) and so covers visible cell (3,2).
            foreach (var blockArea in m_blockArea)
            {
                BlockRect RealRect = blockArea.CalculateRect(m_scrollColumnPosition,m_scrollRowPosition);
                if (RealRect.Contains(x, y))
                {
                    return true;
                }
            }
            foreach (var blockArea in m_blockAreaTemp)
            {
                if (blockArea.CalculateRect(m_scrollColumnPosition, m_scrollRowPosition).Contains(x, y))
                {
                    return true;
                }
            }
            return false;
        }

        public bool ContainsVertically(int y)
        {
            // Matches any area whose row span, after the scroll row is subtracted, includes y;
            // columns are ignored.
            foreach (var blockArea in m_blockArea)
            {
                var RealRect = blockArea.CalculateRect(m_scrollColumnPosition, m_scrollRowPosition);
                if (RealRect.ContainsVertically(y))
                {
                    return true;
                }
            }
            foreach (var blockArea in m_blockAreaTemp)
            {
                if (blockArea.CalculateRect(m_scrollColumnPosition, m_scrollRowPosition).ContainsVertically(y))
                {
                    return true;
                }
            }
            return false;
        }

        public bool ContainsHorizontally(int x)
        {
            // Matches any area whose column span, after the scroll column is subtracted, includes
            // x; rows are ignored.
            foreach (var blockArea in m_blockArea)
            {
                var RealRect = blockArea.CalculateRect(m_scrollColumnPosition, m_scrollRowPosition);
                if (RealRect.ContainsHorizontally(x))
                {
                    return true;
                }
            }
            foreach (var blockArea in m_blockAreaTemp)
            {
                if (blockArea.CalculateRect(m_scrollColumnPosition, m_scrollRowPosition).ContainsHorizontally(x))
                {
                    return true;
                }
            }
            return false;
        }
        public int PointCount
        {
            get
            {
                // Sums the cell count of each area in both lists; a cell covered by two areas adds
                // 2.
                int pointCount = 0;
                foreach (var blockArea in m_blockArea)
                {
                    var RealRect = blockArea.CalculateRect(m_scrollColumnPosition,m_scrollRowPosition);
                    pointCount += RealRect.ColumnCount * RealRect.RowCount;
                }
                foreach (var blockArea in m_blockAreaTemp)
                {
                    var RealRect = blockArea.CalculateRect(m_scrollColumnPosition, m_scrollRowPosition);
                    pointCount += RealRect.ColumnCount * RealRect.RowCount;
                }
                return pointCount;
            }
        }

        public void Add(BlockArea blockArea)
        {
            m_blockArea.Add(blockArea);
        }

        public void AddTemp(BlockArea blockAreaTemp)
        {
            m_blockAreaTemp.Add(blockAreaTemp);
        }

        public void Clear()
        {
            m_blockArea.Clear();
            m_blockAreaTemp.Clear();
        }

        public void ClearTemp()
        {
            m_blockAreaTemp.Clear();
        }
        public int ScrollColumnPosition
        {
            get { return this.m_scrollColumnPosition; }
            set { this.m_scrollColumnPosition = value; }
        }
        public int ScrollRowPosition {
            get { return this.m_scrollRowPosition; }
            set { this.m_scrollRowPosition = value; }
        }
        public int TempSize
        {
            get
            {
                return m_blockAreaTemp.Capacity;
            }
        }
        public int CollectionsCount
        {
            get
            {
                // Counts areas in both lists, not cells.
                int treeCounter = 0;
                treeCounter = m_blockArea.Count;
                treeCounter += m_blockAreaTemp.Count;
                return treeCounter;
            }
        }
    }
}
