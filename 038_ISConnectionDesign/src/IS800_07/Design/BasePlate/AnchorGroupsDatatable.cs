/*
 * Holds an immutable weld size and strength pair, and presents anchor-group results as a
 * four-column report table. The table builds each column on request from the arrays given at
 * construction: a 1-based row number, two quantity columns taken from each row of values, and the
 * anchor strings.
 */
using System;

using ConnectionDesignFramework.Reports;

namespace ISConnectionDesign.IS800_07.Design.BasePlate
{
    /// <summary>
    /// Both values are set only by the constructor and cannot change afterwards.
    /// </summary>
    public struct WeldDesignInfo
    {
        private readonly double m_size;
        private readonly double m_fu;

        public WeldDesignInfo(double size, double fu)
        {
            m_size = size;
            m_fu = fu;
        }

        public double Size => m_size;

        public double Fu => m_fu;
    }

    public class AnchorGroupsDatatable : IDataTable
    {
        private const int COLUMN_COUNT = 4;

        private readonly string[] mTitles;
        private readonly Bentley.Structural.Units.Quantity[][] mValues;
        private readonly string[] mAnchors;

        private Bentley.Structural.Units.Quantity[] GetQuantityColumn(int ColumnIndex)
        {
            // Column index 1 reads position 0 of each row and index 2 reads position 1, so every
            // row needs at least two quantities.
            int Position = ColumnIndex - 1;
            Bentley.Structural.Units.Quantity[] Column = new Bentley.Structural.Units.Quantity[mValues.Length];
            for (int Count = 0; Count < mValues.Length; Count++)
                Column[Count] = mValues[Count][Position];

            return Column;
        }

        private int[] GetIDColumn()
        {
            int[] Column = new int[mValues.Length];
            // Row numbers start at one, so three rows give 1, 2, 3.
            for (int Count = 0; Count < mValues.Length; Count++)
                Column[Count] = Count + 1;

            return Column;
        }

        private IDataColumn GetDataColumn(int Index)
        {
            switch (Index)
            {
                case 0:
                    return new DesignDataColumm<int[]>(mTitles[Index], EColumnDataType.Integer, GetIDColumn());
                case 1:
                case 2:
                    return new DesignDataColumm<Bentley.Structural.Units.Quantity[]>(mTitles[Index], EColumnDataType.Quantity, GetQuantityColumn(Index));
                case 3:
                    // The anchor array is passed on as given; its length is not compared with
                    // RowCount.
                    return new DesignDataColumm<string[]>(mTitles[Index], EColumnDataType.String, mAnchors);
                default:
                    // Indexes outside 0 to 3 give null.
                    return null;
            }
        }

        /// <summary>
        /// The arrays are kept by reference, and Titles needs four entries for the indexer to work.
        /// </summary>
        public AnchorGroupsDatatable(string[] Titles, Bentley.Structural.Units.Quantity[][] Values, string[] Anchors)
        {
            mTitles = Titles;
            mValues = Values;
            mAnchors = Anchors;
        }

        public int ColumnCount => COLUMN_COUNT;

        public int RowCount => mValues.Length;

        public IDataColumn this[int Index] => GetDataColumn(Index);
    }
}
